/*
 * Makes asynchronous calls to the svcInv service, each operation built from the same chain over
 * ClientBase<svcInv>. A public XAsync method creates three delegates on first use and passes them,
 * with its arguments boxed into an object array, to base.InvokeAsync. OnBeginX unpacks that array
 * by position and calls the explicit svcInv.BeginX, which forwards to the channel. OnEndX calls
 * svcInv.EndX and wraps the result in a one-element array, and OnXCompleted turns the completion
 * state into typed event args and raises XCompleted. The delegate fields are shared by every call
 * of the same operation, and XAsync's argument order must match the indices OnBeginX reads.
 */
namespace RENVAREX.Silverlight.InvService {
    using System;
    using System.ComponentModel;
    using System.Windows;
    
    
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        /// <summary>
        /// Starts the call without blocking and returns at once. Each of the three delegate fields
        /// is created only on the first call (while it is still null) and then reused, so repeated
        /// calls do not allocate new delegates.
        /// </summary>
        public void GetInsrncdClncPercentAsync(decimal insrncId, decimal comIdDegree, object userState) {
            if ((this.onBeginGetInsrncdClncPercentDelegate == null)) {
                this.onBeginGetInsrncdClncPercentDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetInsrncdClncPercent);
            }
            if ((this.onEndGetInsrncdClncPercentDelegate == null)) {
                this.onEndGetInsrncdClncPercentDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetInsrncdClncPercent);
            }
            if ((this.onGetInsrncdClncPercentCompletedDelegate == null)) {
                this.onGetInsrncdClncPercentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInsrncdClncPercentCompleted);
            }
            // InvokeAsync runs the begin delegate with this array, calls the end delegate when the
            // channel finishes, and posts the completed callback through the caller's
            // synchronization context. Because of that posting, the completed event is raised on
            // the thread that started the call, for example the UI thread. The two decimals are
            // boxed in this order, insrncId then comIdDegree.
            base.InvokeAsync(this.onBeginGetInsrncdClncPercentDelegate, new object[] {
                        insrncId,
                        comIdDegree}, this.onEndGetInsrncdClncPercentDelegate, this.onGetInsrncdClncPercentCompletedDelegate, userState);
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// svcInv reference. The EditorBrowsable Advanced attribute hides it from basic
        /// IntelliSense. It passes the two date strings and vchrTypeId straight to the channel
        /// without checking or converting them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetInvInvoicesForTransferred(string fromDate, string toDate, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvInvoicesForTransferred(fromDate, toDate, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call tied to result has finished, then returns the collection the
        /// channel deserialized. If the call failed, the failure surfaces here, not in
        /// BeginGetInvInvoicesForTransferred.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity> svcInv.EndGetInvInvoicesForTransferred(System.IAsyncResult result) {
            return base.Channel.EndGetInvInvoicesForTransferred(result);
        }
        
        /// <summary>
        /// Reads inValues by the positions GetInvInvoicesForTransferredAsync filled: 0 is fromDate,
        /// 1 is toDate and 2 is vchrTypeId. The cast on index 2 unboxes, so it works only with a
        /// boxed decimal; a boxed int there would throw InvalidCastException. The typed Async
        /// parameter prevents that.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvInvoicesForTransferred(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fromDate = ((string)(inValues[0]));
            string toDate = ((string)(inValues[1]));
            decimal vchrTypeId = ((decimal)(inValues[2]));
            // The cast to svcInv is needed because BeginGetInvInvoicesForTransferred is
            // implemented explicitly and cannot be called on this directly.
            return ((svcInv)(this)).BeginGetInvInvoicesForTransferred(fromDate, toDate, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in an array because InvokeAsync carries results as
        /// object[]; the value ends up at Results[0] of the completion state.
        /// </summary>
        private object[] OnEndGetInvInvoicesForTransferred(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InwardTransferredVouchersEntity> retVal = ((svcInv)(this)).EndGetInvInvoicesForTransferred(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted callback after OnEndGetInvInvoicesForTransferred. If no handler is
        /// subscribed, nothing is raised, and the result, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnGetInvInvoicesForTransferredCompleted(object state) {
            if ((this.GetInvInvoicesForTransferredCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs built by InvokeAsync for this
                // call, so this direct cast is expected to succeed. Error, Cancelled and UserState
                // are copied through unchanged.
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvInvoicesForTransferredCompleted(this, new GetInvInvoicesForTransferredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; passes null userState, so handlers cannot tell this call apart
        /// from others started the same way.
        /// </summary>
        public void GetInvInvoicesForTransferredAsync(string fromDate, string toDate, decimal vchrTypeId) {
            this.GetInvInvoicesForTransferredAsync(fromDate, toDate, vchrTypeId, null);
        }
        
        /// <summary>
        /// userState is returned unchanged in the completed event args, so a caller that starts
        /// several overlapping calls can match each result to its request.
        /// </summary>
        public void GetInvInvoicesForTransferredAsync(string fromDate, string toDate, decimal vchrTypeId, object userState) {
            if ((this.onBeginGetInvInvoicesForTransferredDelegate == null)) {
                this.onBeginGetInvInvoicesForTransferredDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetInvInvoicesForTransferred);
            }
            if ((this.onEndGetInvInvoicesForTransferredDelegate == null)) {
                this.onEndGetInvInvoicesForTransferredDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetInvInvoicesForTransferred);
            }
            if ((this.onGetInvInvoicesForTransferredCompletedDelegate == null)) {
                this.onGetInvInvoicesForTransferredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvInvoicesForTransferredCompleted);
            }
            // The order fromDate, toDate, vchrTypeId here must stay in step with indices 0 to 2 in
            // OnBeginGetInvInvoicesForTransferred. Reordering one without the other would send
            // wrong values or fail the unboxing cast.
            base.InvokeAsync(this.onBeginGetInvInvoicesForTransferredDelegate, new object[] {
                        fromDate,
                        toDate,
                        vchrTypeId}, this.onEndGetInvInvoicesForTransferredDelegate, this.onGetInvInvoicesForTransferredCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards invIds and newVchrTypeId to the channel unchanged. Both go as plain strings, so
        /// this client does no parsing or checking of their content.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginSaveTransferredVouchers(string invIds, string newVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTransferredVouchers(invIds, newVchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int reply once the call for result has completed; a failed call throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        int svcInv.EndSaveTransferredVouchers(System.IAsyncResult result) {
            return base.Channel.EndSaveTransferredVouchers(result);
        }
        
        /// <summary>
        /// Index 0 is invIds and index 1 is newVchrTypeId, matching the array built in
        /// SaveTransferredVouchersAsync. Both casts are reference casts, so a null element passes
        /// through as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTransferredVouchers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string invIds = ((string)(inValues[0]));
            string newVchrTypeId = ((string)(inValues[1]));
            return ((svcInv)(this)).BeginSaveTransferredVouchers(invIds, newVchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// retVal is boxed into the one-element array, so handlers get it back as an object at
        /// Results[0].
        /// </summary>
        private object[] OnEndSaveTransferredVouchers(System.IAsyncResult result) {
            int retVal = ((svcInv)(this)).EndSaveTransferredVouchers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveTransferredVouchersCompleted only when a handler is attached; otherwise the
        /// int result and any error are discarded.
        /// </summary>
        private void OnSaveTransferredVouchersCompleted(object state) {
            if ((this.SaveTransferredVouchersCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTransferredVouchersCompleted(this, new SaveTransferredVouchersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveTransferredVouchersAsync(string invIds, string newVchrTypeId) {
            this.SaveTransferredVouchersAsync(invIds, newVchrTypeId, null);
        }
        
        /// <summary>
        /// Lazily builds the begin, end and completed delegates, then starts the call. The Async
        /// method itself does not return the int; it is delivered only through
        /// SaveTransferredVouchersCompleted.
        /// </summary>
        public void SaveTransferredVouchersAsync(string invIds, string newVchrTypeId, object userState) {
            if ((this.onBeginSaveTransferredVouchersDelegate == null)) {
                this.onBeginSaveTransferredVouchersDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginSaveTransferredVouchers);
            }
            if ((this.onEndSaveTransferredVouchersDelegate == null)) {
                this.onEndSaveTransferredVouchersDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndSaveTransferredVouchers);
            }
            if ((this.onSaveTransferredVouchersCompletedDelegate == null)) {
                this.onSaveTransferredVouchersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTransferredVouchersCompleted);
            }
            // The order invIds, newVchrTypeId must match OnBeginSaveTransferredVouchers.
            base.InvokeAsync(this.onBeginSaveTransferredVouchersDelegate, new object[] {
                        invIds,
                        newVchrTypeId}, this.onEndSaveTransferredVouchersDelegate, this.onSaveTransferredVouchersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments; only the callback and state go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginFillComboesOfferSettingsD(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesOfferSettingsD(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ObservableCollection of ListOfCombo items that the channel produced for the
        /// finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcInv.EndFillComboesOfferSettingsD(System.IAsyncResult result) {
            return base.Channel.EndFillComboesOfferSettingsD(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, because FillComboesOfferSettingsDAsync passes null
        /// instead of an array. This method never reads it, so the null is harmless.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesOfferSettingsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginFillComboesOfferSettingsD(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the collection as Results[0] for FillComboesOfferSettingsDCompletedEventArgs.
        /// </summary>
        private object[] OnEndFillComboesOfferSettingsD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcInv)(this)).EndFillComboesOfferSettingsD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips the event when no handler is attached, so a caller must subscribe before calling
        /// FillComboesOfferSettingsDAsync to receive the collection.
        /// </summary>
        private void OnFillComboesOfferSettingsDCompleted(object state) {
            if ((this.FillComboesOfferSettingsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesOfferSettingsDCompleted(this, new FillComboesOfferSettingsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FillComboesOfferSettingsDAsync() {
            this.FillComboesOfferSettingsDAsync(null);
        }
        
        /// <summary>
        /// Each of the three delegate fields is set only once, on first use, then reused for later
        /// calls.
        /// </summary>
        public void FillComboesOfferSettingsDAsync(object userState) {
            if ((this.onBeginFillComboesOfferSettingsDDelegate == null)) {
                this.onBeginFillComboesOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginFillComboesOfferSettingsD);
            }
            if ((this.onEndFillComboesOfferSettingsDDelegate == null)) {
                this.onEndFillComboesOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndFillComboesOfferSettingsD);
            }
            if ((this.onFillComboesOfferSettingsDCompletedDelegate == null)) {
                this.onFillComboesOfferSettingsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesOfferSettingsDCompleted);
            }
            // null is passed for the arguments because the operation has none;
            // OnBeginFillComboesOfferSettingsD relies on not reading inValues.
            base.InvokeAsync(this.onBeginFillComboesOfferSettingsDDelegate, null, this.onEndFillComboesOfferSettingsDDelegate, this.onFillComboesOfferSettingsDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards both collections and offerBonusQuantity to the channel. The collections are
        /// passed as references, and this client does not copy them before the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginSaveOfferSettingsD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD> obsOfferSettingsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, double offerBonusQuantity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOfferSettingsD(obsOfferSettingsD, obsDeletedEntitiesInfo, offerBonusQuantity, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a nullable decimal, so a null value is a possible result and is different
        /// from a failed call, which throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndSaveOfferSettingsD(System.IAsyncResult result) {
            return base.Channel.EndSaveOfferSettingsD(result);
        }
        
        /// <summary>
        /// Positions 0, 1 and 2 hold obsOfferSettingsD, obsDeletedEntitiesInfo and
        /// offerBonusQuantity. Index 2 is unboxed as double, so it must hold a boxed double; the
        /// typed parameter of SaveOfferSettingsDAsync ensures this.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOfferSettingsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD> obsOfferSettingsD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            double offerBonusQuantity = ((double)(inValues[2]));
            return ((svcInv)(this)).BeginSaveOfferSettingsD(obsOfferSettingsD, obsDeletedEntitiesInfo, offerBonusQuantity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing the nullable puts either a boxed decimal or null into Results[0], so handlers can
        /// get null back.
        /// </summary>
        private object[] OnEndSaveOfferSettingsD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndSaveOfferSettingsD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveOfferSettingsDCompleted with the boxed nullable decimal, or drops everything
        /// when no handler is attached.
        /// </summary>
        private void OnSaveOfferSettingsDCompleted(object state) {
            if ((this.SaveOfferSettingsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOfferSettingsDCompleted(this, new SaveOfferSettingsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the four-argument overload with a null userState.
        /// </summary>
        public void SaveOfferSettingsDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD> obsOfferSettingsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, double offerBonusQuantity) {
            this.SaveOfferSettingsDAsync(obsOfferSettingsD, obsDeletedEntitiesInfo, offerBonusQuantity, null);
        }
        
        /// <summary>
        /// Starts the save; the nullable decimal reply is delivered only through
        /// SaveOfferSettingsDCompleted.
        /// </summary>
        public void SaveOfferSettingsDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsD> obsOfferSettingsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, double offerBonusQuantity, object userState) {
            if ((this.onBeginSaveOfferSettingsDDelegate == null)) {
                this.onBeginSaveOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginSaveOfferSettingsD);
            }
            if ((this.onEndSaveOfferSettingsDDelegate == null)) {
                this.onEndSaveOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndSaveOfferSettingsD);
            }
            if ((this.onSaveOfferSettingsDCompletedDelegate == null)) {
                this.onSaveOfferSettingsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOfferSettingsDCompleted);
            }
            // The element order here must match the three indices read in
            // OnBeginSaveOfferSettingsD.
            base.InvokeAsync(this.onBeginSaveOfferSettingsDDelegate, new object[] {
                        obsOfferSettingsD,
                        obsDeletedEntitiesInfo,
                        offerBonusQuantity}, this.onEndSaveOfferSettingsDDelegate, this.onSaveOfferSettingsDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// offerId may be null; a null nullable is passed to the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetOfferSettingsD(System.Nullable<decimal> offerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfferSettingsD(offerId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection for the completed call; errors surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsDEntity> svcInv.EndGetOfferSettingsD(System.IAsyncResult result) {
            return base.Channel.EndGetOfferSettingsD(result);
        }
        
        /// <summary>
        /// Unboxing to Nullable&lt;decimal&gt; accepts both a boxed decimal and null. A null
        /// offerId from GetOfferSettingsDAsync boxes to null and comes back as a null offerId
        /// without throwing.
        /// </summary>
        private System.IAsyncResult OnBeginGetOfferSettingsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> offerId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcInv)(this)).BeginGetOfferSettingsD(offerId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection as Results[0].
        /// </summary>
        private object[] OnEndGetOfferSettingsD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsDEntity> retVal = ((svcInv)(this)).EndGetOfferSettingsD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetOfferSettingsDCompleted only if subscribed; otherwise the reply is lost.
        /// </summary>
        private void OnGetOfferSettingsDCompleted(object state) {
            if ((this.GetOfferSettingsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOfferSettingsDCompleted(this, new GetOfferSettingsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetOfferSettingsDAsync(System.Nullable<decimal> offerId) {
            this.GetOfferSettingsDAsync(offerId, null);
        }
        
        /// <summary>
        /// Delegates are created once and reused on every later call of this operation.
        /// </summary>
        public void GetOfferSettingsDAsync(System.Nullable<decimal> offerId, object userState) {
            if ((this.onBeginGetOfferSettingsDDelegate == null)) {
                this.onBeginGetOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetOfferSettingsD);
            }
            if ((this.onEndGetOfferSettingsDDelegate == null)) {
                this.onEndGetOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetOfferSettingsD);
            }
            if ((this.onGetOfferSettingsDCompletedDelegate == null)) {
                this.onGetOfferSettingsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfferSettingsDCompleted);
            }
            // The single-element array carries offerId at index 0, which OnBeginGetOfferSettingsD
            // reads back.
            base.InvokeAsync(this.onBeginGetOfferSettingsDDelegate, new object[] {
                        offerId}, this.onEndGetOfferSettingsDDelegate, this.onGetOfferSettingsDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the deletedEntitiesInfo collection reference to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginDeleteOfferSettingsD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteOfferSettingsD(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal reply can be null on success; a failed call throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndDeleteOfferSettingsD(System.IAsyncResult result) {
            return base.Channel.EndDeleteOfferSettingsD(result);
        }
        
        /// <summary>
        /// Index 0 holds deletedEntitiesInfo; the reference cast lets a null collection through as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteOfferSettingsD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcInv)(this)).BeginDeleteOfferSettingsD(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result, so Results[0] is null when the reply is null.
        /// </summary>
        private object[] OnEndDeleteOfferSettingsD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndDeleteOfferSettingsD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscribed handler, the reply and any error are dropped.
        /// </summary>
        private void OnDeleteOfferSettingsDCompleted(object state) {
            if ((this.DeleteOfferSettingsDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteOfferSettingsDCompleted(this, new DeleteOfferSettingsDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void DeleteOfferSettingsDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteOfferSettingsDAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete; its reply arrives only through DeleteOfferSettingsDCompleted.
        /// </summary>
        public void DeleteOfferSettingsDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteOfferSettingsDDelegate == null)) {
                this.onBeginDeleteOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginDeleteOfferSettingsD);
            }
            if ((this.onEndDeleteOfferSettingsDDelegate == null)) {
                this.onEndDeleteOfferSettingsDDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndDeleteOfferSettingsD);
            }
            if ((this.onDeleteOfferSettingsDCompletedDelegate == null)) {
                this.onDeleteOfferSettingsDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteOfferSettingsDCompleted);
            }
            // deletedEntitiesInfo at index 0 must line up with OnBeginDeleteOfferSettingsD.
            base.InvokeAsync(this.onBeginDeleteOfferSettingsDDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteOfferSettingsDDelegate, this.onDeleteOfferSettingsDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the string-to-string dictionary dic to the channel as it is; its keys and values
        /// are not checked here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginUpdateOfferSettings(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateOfferSettings(dic, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal reply for the finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndUpdateOfferSettings(System.IAsyncResult result) {
            return base.Channel.EndUpdateOfferSettings(result);
        }
        
        /// <summary>
        /// Index 0 holds dic, cast back to Dictionary&lt;string, string&gt;; a null dic passes
        /// through as null.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateOfferSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> dic = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((svcInv)(this)).BeginUpdateOfferSettings(dic, callback, asyncState);
        }
        
        /// <summary>
        /// Places the nullable result at Results[0], which is null when the reply is null.
        /// </summary>
        private object[] OnEndUpdateOfferSettings(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndUpdateOfferSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateOfferSettingsCompleted only when a handler exists.
        /// </summary>
        private void OnUpdateOfferSettingsCompleted(object state) {
            if ((this.UpdateOfferSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateOfferSettingsCompleted(this, new UpdateOfferSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void UpdateOfferSettingsAsync(System.Collections.Generic.Dictionary<string, string> dic) {
            this.UpdateOfferSettingsAsync(dic, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use, then starts the update call.
        /// </summary>
        public void UpdateOfferSettingsAsync(System.Collections.Generic.Dictionary<string, string> dic, object userState) {
            if ((this.onBeginUpdateOfferSettingsDelegate == null)) {
                this.onBeginUpdateOfferSettingsDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginUpdateOfferSettings);
            }
            if ((this.onEndUpdateOfferSettingsDelegate == null)) {
                this.onEndUpdateOfferSettingsDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndUpdateOfferSettings);
            }
            if ((this.onUpdateOfferSettingsCompletedDelegate == null)) {
                this.onUpdateOfferSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateOfferSettingsCompleted);
            }
            // The one-element array carries dic at index 0 for OnBeginUpdateOfferSettings.
            base.InvokeAsync(this.onBeginUpdateOfferSettingsDelegate, new object[] {
                        dic}, this.onEndUpdateOfferSettingsDelegate, this.onUpdateOfferSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards itmId to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetItmUnits(decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmUnits(itmId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Dictionary&lt;decimal, double&gt; from the channel for the finished call;
        /// errors surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, double> svcInv.EndGetItmUnits(System.IAsyncResult result) {
            return base.Channel.EndGetItmUnits(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed decimal, which the typed itmId parameter of GetItmUnitsAsync
        /// ensures.
        /// </summary>
        private System.IAsyncResult OnBeginGetItmUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmId = ((decimal)(inValues[0]));
            return ((svcInv)(this)).BeginGetItmUnits(itmId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the dictionary at Results[0] for GetItmUnitsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetItmUnits(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, double> retVal = ((svcInv)(this)).EndGetItmUnits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetItmUnitsCompleted if a handler is attached, otherwise drops the reply.
        /// </summary>
        private void OnGetItmUnitsCompleted(object state) {
            if ((this.GetItmUnitsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmUnitsCompleted(this, new GetItmUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetItmUnitsAsync(decimal itmId) {
            this.GetItmUnitsAsync(itmId, null);
        }
        
        /// <summary>
        /// Delegates are created once per client and reused for each later call.
        /// </summary>
        public void GetItmUnitsAsync(decimal itmId, object userState) {
            if ((this.onBeginGetItmUnitsDelegate == null)) {
                this.onBeginGetItmUnitsDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetItmUnits);
            }
            if ((this.onEndGetItmUnitsDelegate == null)) {
                this.onEndGetItmUnitsDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetItmUnits);
            }
            if ((this.onGetItmUnitsCompletedDelegate == null)) {
                this.onGetItmUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmUnitsCompleted);
            }
            // itmId at index 0 matches the read in OnBeginGetItmUnits.
            base.InvokeAsync(this.onBeginGetItmUnitsDelegate, new object[] {
                        itmId}, this.onEndGetItmUnitsDelegate, this.onGetItmUnitsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as BeginGetItmUnits but calls a separate channel operation,
        /// BeginGetItmUnitsForBarcode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetItmUnitsForBarcode(decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmUnitsForBarcode(itmId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Dictionary&lt;decimal, double&gt; reply of the ForBarcode operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, double> svcInv.EndGetItmUnitsForBarcode(System.IAsyncResult result) {
            return base.Channel.EndGetItmUnitsForBarcode(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as decimal, as filled by GetItmUnitsForBarcodeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetItmUnitsForBarcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmId = ((decimal)(inValues[0]));
            return ((svcInv)(this)).BeginGetItmUnitsForBarcode(itmId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary as Results[0].
        /// </summary>
        private object[] OnEndGetItmUnitsForBarcode(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, double> retVal = ((svcInv)(this)).EndGetItmUnitsForBarcode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips raising GetItmUnitsForBarcodeCompleted when nobody is subscribed.
        /// </summary>
        private void OnGetItmUnitsForBarcodeCompleted(object state) {
            if ((this.GetItmUnitsForBarcodeCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItmUnitsForBarcodeCompleted(this, new GetItmUnitsForBarcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetItmUnitsForBarcodeAsync(decimal itmId) {
            this.GetItmUnitsForBarcodeAsync(itmId, null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, separate from GetItmUnits, so the two operations
        /// raise different completed events.
        /// </summary>
        public void GetItmUnitsForBarcodeAsync(decimal itmId, object userState) {
            if ((this.onBeginGetItmUnitsForBarcodeDelegate == null)) {
                this.onBeginGetItmUnitsForBarcodeDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetItmUnitsForBarcode);
            }
            if ((this.onEndGetItmUnitsForBarcodeDelegate == null)) {
                this.onEndGetItmUnitsForBarcodeDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetItmUnitsForBarcode);
            }
            if ((this.onGetItmUnitsForBarcodeCompletedDelegate == null)) {
                this.onGetItmUnitsForBarcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmUnitsForBarcodeCompleted);
            }
            // itmId goes at index 0 for OnBeginGetItmUnitsForBarcode.
            base.InvokeAsync(this.onBeginGetItmUnitsForBarcodeDelegate, new object[] {
                        itmId}, this.onEndGetItmUnitsForBarcodeDelegate, this.onGetItmUnitsForBarcodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments and forwards only the callback and state to the channel,
        /// like BeginFillComboesOfferSettingsD.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginFillComboesPOSToSales(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesPOSToSales(callback, asyncState);
        }
    }
}

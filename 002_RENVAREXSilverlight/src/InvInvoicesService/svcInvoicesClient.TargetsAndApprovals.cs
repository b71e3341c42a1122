/*
 * Calls a remote invoices service from Silverlight without blocking, for serial lookups, supplier
 * targets, salesman cheque and invoice approvals, and commissions. Each operation follows the same
 * path: a public XAsync method packs its arguments into an object array and hands them, with three
 * cached delegates, to ClientBase.InvokeAsync. InvokeAsync calls OnBeginX, which unpacks the array
 * by position and starts the call through an explicit Begin method that forwards to base.Channel.
 * When the reply arrives, OnEndX finishes the call through the matching End method and wraps the
 * return value in a one-element array. OnXCompleted then receives the
 * InvokeAsyncCompletedEventArgs that InvokeAsync posts through the synchronization context it
 * captured, and raises the XCompleted event with a typed args object. The delegate fields belong
 * to each client instance and are created on first use, and the order of values in each packed
 * array must match the indexes read back in OnBeginX.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        /// <summary>
        /// Starts the serial lookup for vInvdId and returns at once. The outcome is reported later
        /// through the operation's completed event, which carries userState so a caller with
        /// several calls in flight can match each completion to its request. A null vInvdId is
        /// boxed as null in the argument array and reaches the service as a null nullable decimal.
        /// </summary>
        public void GetAllDItemsSerialsAsync(System.Nullable<decimal> vInvdId, object userState) {
            // Each of the three delegate fields is built only when it is still null, so the first
            // call on a client instance creates it and later calls on the same instance reuse it
            // instead of allocating new delegates.
            if ((this.onBeginGetAllDItemsSerialsDelegate == null)) {
                this.onBeginGetAllDItemsSerialsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetAllDItemsSerials);
            }
            if ((this.onEndGetAllDItemsSerialsDelegate == null)) {
                this.onEndGetAllDItemsSerialsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetAllDItemsSerials);
            }
            if ((this.onGetAllDItemsSerialsCompletedDelegate == null)) {
                // InvokeAsync posts this SendOrPostCallback through the synchronization context
                // captured when the call starts. The completed handler therefore runs on that
                // context, not on the thread that received the reply.
                this.onGetAllDItemsSerialsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDItemsSerialsCompleted);
            }
            // InvokeAsync runs the whole sequence. It calls the begin delegate with this array,
            // then the end delegate with the resulting IAsyncResult, and finally posts the
            // completion callback with the results, any error, the cancelled flag and userState.
            base.InvokeAsync(this.onBeginGetAllDItemsSerialsDelegate, new object[] {
                        vInvdId}, this.onEndGetAllDItemsSerialsDelegate, this.onGetAllDItemsSerialsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's begin method that only forwards to the channel
        /// ClientBase created. EditorBrowsableState.Advanced hides it from ordinary member lists,
        /// which steers callers toward the event-based GetItmSubFromSerialNumAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetItmSubFromSerialNum(string vSerialNum, System.Nullable<decimal> vStorIdDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromSerialNum(vSerialNum, vStorIdDetails, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginGetItmSubFromSerialNum and must receive the
        /// IAsyncResult that method returned. A fault from the service is thrown here, and
        /// InvokeAsync catches it and places it in the Error of the completed event args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetItmSubFromSerialNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromSerialNum(result);
        }
        
        /// <summary>
        /// Reads the array built by GetItmSubFromSerialNumAsync by position: index 0 is the serial
        /// number string and index 1 the nullable store detail id. For example,
        /// GetItmSubFromSerialNumAsync("SN1", 3m) packs { "SN1", 3m }, and this method passes "SN1"
        /// and 3 to the begin method. A null vStorIdDetails boxes to null and casts back to a null
        /// nullable decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetItmSubFromSerialNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSerialNum = ((string)(inValues[0]));
            System.Nullable<decimal> vStorIdDetails = ((System.Nullable<decimal>)(inValues[1]));
            // The cast to the interface is needed because the begin method is an explicit
            // interface implementation and cannot be reached through the class type.
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetItmSubFromSerialNum(vSerialNum, vStorIdDetails, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and wraps the returned dictionary in a one-element array, the shape
        /// InvokeAsync expects from an end delegate and passes on as Results.
        /// </summary>
        private object[] OnEndGetItmSubFromSerialNum(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetItmSubFromSerialNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs with the state InvokeAsync posts after the end delegate. If nothing is subscribed
        /// to GetItmSubFromSerialNumCompleted, the dictionary and any error are discarded without
        /// notice.
        /// </summary>
        private void OnGetItmSubFromSerialNumCompleted(object state) {
            if ((this.GetItmSubFromSerialNumCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs that InvokeAsync built, so
                // it is cast directly to that type.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's own event
                // args type, so subscribers get a typed view of the raw object array.
                this.GetItmSubFromSerialNumCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.GetItmSubFromSerialNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. Callers that start overlapping lookups need the three-argument
        /// overload to tell the completions apart.
        /// </summary>
        public void GetItmSubFromSerialNumAsync(string vSerialNum, System.Nullable<decimal> vStorIdDetails) {
            this.GetItmSubFromSerialNumAsync(vSerialNum, vStorIdDetails, null);
        }
        
        /// <summary>
        /// Starts the serial-number lookup. It packs vSerialNum first and vStorIdDetails second,
        /// matching the indexes OnBeginGetItmSubFromSerialNum reads.
        /// </summary>
        public void GetItmSubFromSerialNumAsync(string vSerialNum, System.Nullable<decimal> vStorIdDetails, object userState) {
            // The same lazy caching as the other operations: each delegate is created on the first
            // call and reused afterward.
            if ((this.onBeginGetItmSubFromSerialNumDelegate == null)) {
                this.onBeginGetItmSubFromSerialNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetItmSubFromSerialNum);
            }
            if ((this.onEndGetItmSubFromSerialNumDelegate == null)) {
                this.onEndGetItmSubFromSerialNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetItmSubFromSerialNum);
            }
            if ((this.onGetItmSubFromSerialNumCompletedDelegate == null)) {
                this.onGetItmSubFromSerialNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromSerialNumCompleted);
            }
            // Control returns to the caller immediately, and the dictionary result arrives later
            // through GetItmSubFromSerialNumCompleted.
            base.InvokeAsync(this.onBeginGetItmSubFromSerialNumDelegate, new object[] {
                        vSerialNum,
                        vStorIdDetails}, this.onEndGetItmSubFromSerialNumDelegate, this.onGetItmSubFromSerialNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the supplier target save to the channel, which serializes the entity as the
        /// request parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveDSuplierTarget(RENVAREX.Entities.INV.InvSuplierTarget vInvSuplierTarget, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDSuplierTarget(vInvSuplierTarget, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal the service sends back for the save. A service fault is
        /// thrown here and ends up in the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveDSuplierTarget(System.IAsyncResult result) {
            return base.Channel.EndSaveDSuplierTarget(result);
        }
        
        /// <summary>
        /// Index 0 holds the InvSuplierTarget passed to SaveDSuplierTargetAsync. A null entity
        /// passes through the cast as null and is sent that way.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDSuplierTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvSuplierTarget vInvSuplierTarget = ((RENVAREX.Entities.INV.InvSuplierTarget)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveDSuplierTarget(vInvSuplierTarget, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal is boxed into a one-element array. A null return boxes to null, so
        /// Results then holds one null entry.
        /// </summary>
        private object[] OnEndSaveDSuplierTarget(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveDSuplierTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDSuplierTargetCompleted on the context captured when the call started. With
        /// no subscriber, the outcome is dropped.
        /// </summary>
        private void OnSaveDSuplierTargetCompleted(object state) {
            if ((this.SaveDSuplierTargetCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDSuplierTargetCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.SaveDSuplierTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards null as userState, so the completed event's UserState is null for calls made
        /// this way.
        /// </summary>
        public void SaveDSuplierTargetAsync(RENVAREX.Entities.INV.InvSuplierTarget vInvSuplierTarget) {
            this.SaveDSuplierTargetAsync(vInvSuplierTarget, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then queues the save with the entity as the
        /// only array element.
        /// </summary>
        public void SaveDSuplierTargetAsync(RENVAREX.Entities.INV.InvSuplierTarget vInvSuplierTarget, object userState) {
            if ((this.onBeginSaveDSuplierTargetDelegate == null)) {
                this.onBeginSaveDSuplierTargetDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveDSuplierTarget);
            }
            if ((this.onEndSaveDSuplierTargetDelegate == null)) {
                this.onEndSaveDSuplierTargetDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveDSuplierTarget);
            }
            if ((this.onSaveDSuplierTargetCompletedDelegate == null)) {
                this.onSaveDSuplierTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDSuplierTargetCompleted);
            }
            // The entity is not checked on the client before the call, so whatever reference is
            // given, null included, is what the service receives.
            base.InvokeAsync(this.onBeginSaveDSuplierTargetDelegate, new object[] {
                        vInvSuplierTarget}, this.onEndSaveDSuplierTargetDelegate, this.onSaveDSuplierTargetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a collection of DeletedEntityInfo items to the channel as one delete request.
        /// An empty collection is sent as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteSuplierTarget(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSuplierTarget(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the supplier target delete and returns the service's nullable decimal. An
        /// exception here reaches subscribers as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteSuplierTarget(System.IAsyncResult result) {
            return base.Channel.EndDeleteSuplierTarget(result);
        }
        
        /// <summary>
        /// Reads the collection back from index 0 of the array packed by DeleteSuplierTargetAsync.
        /// The cast is to the exact ObservableCollection type, so the packed value must be that
        /// type or null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSuplierTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteSuplierTarget(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result in the one-element array that InvokeAsync passes on as Results.
        /// </summary>
        private object[] OnEndDeleteSuplierTarget(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteSuplierTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion state into DeleteSuplierTargetCompletedEventArgs, but only
        /// when a handler is attached.
        /// </summary>
        private void OnDeleteSuplierTargetCompleted(object state) {
            if ((this.DeleteSuplierTargetCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSuplierTargetCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.DeleteSuplierTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the overload that takes one.
        /// </summary>
        public void DeleteSuplierTargetAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteSuplierTargetAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking, using the same create-once delegate caching as every
        /// operation here.
        /// </summary>
        public void DeleteSuplierTargetAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteSuplierTargetDelegate == null)) {
                this.onBeginDeleteSuplierTargetDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginDeleteSuplierTarget);
            }
            if ((this.onEndDeleteSuplierTargetDelegate == null)) {
                this.onEndDeleteSuplierTargetDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndDeleteSuplierTarget);
            }
            if ((this.onDeleteSuplierTargetCompletedDelegate == null)) {
                this.onDeleteSuplierTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSuplierTargetCompleted);
            }
            // The collection reference is the single array element, and OnBeginDeleteSuplierTarget
            // reads it back at index 0.
            base.InvokeAsync(this.onBeginDeleteSuplierTargetDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteSuplierTargetDelegate, this.onDeleteSuplierTargetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the refresh with an account id and a date given as a string. The string is
        /// passed through untouched, so its format is whatever the service expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginRefreshSuplierItems(decimal accId, string date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshSuplierItems(accId, date, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the refresh and returns the service's nullable decimal, or throws the service fault
        /// for InvokeAsync to capture.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndRefreshSuplierItems(System.IAsyncResult result) {
            return base.Channel.EndRefreshSuplierItems(result);
        }
        
        /// <summary>
        /// Reads two values by position: index 0 is accId, unboxed to a non-nullable decimal, and
        /// index 1 is the date string. RefreshSuplierItemsAsync takes accId as a plain decimal, so
        /// index 0 holds a boxed decimal and the unboxing cast never meets null. For example,
        /// RefreshSuplierItemsAsync(12m, d) packs { 12m, d }, and this calls the begin method with
        /// 12 and d.
        /// </summary>
        private System.IAsyncResult OnBeginRefreshSuplierItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal accId = ((decimal)(inValues[0]));
            string date = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginRefreshSuplierItems(accId, date, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the refresh result into the single-element results array.
        /// </summary>
        private object[] OnEndRefreshSuplierItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndRefreshSuplierItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RefreshSuplierItemsCompleted when a handler is attached. Otherwise the result is
        /// lost.
        /// </summary>
        private void OnRefreshSuplierItemsCompleted(object state) {
            if ((this.RefreshSuplierItemsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.RefreshSuplierItemsCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.RefreshSuplierItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void RefreshSuplierItemsAsync(decimal accId, string date) {
            this.RefreshSuplierItemsAsync(accId, date, null);
        }
        
        /// <summary>
        /// Packs accId before date, the order OnBeginRefreshSuplierItems unpacks them.
        /// </summary>
        public void RefreshSuplierItemsAsync(decimal accId, string date, object userState) {
            if ((this.onBeginRefreshSuplierItemsDelegate == null)) {
                this.onBeginRefreshSuplierItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginRefreshSuplierItems);
            }
            if ((this.onEndRefreshSuplierItemsDelegate == null)) {
                this.onEndRefreshSuplierItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndRefreshSuplierItems);
            }
            if ((this.onRefreshSuplierItemsCompletedDelegate == null)) {
                this.onRefreshSuplierItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshSuplierItemsCompleted);
            }
            // Returns at once, and the refresh outcome arrives through
            // RefreshSuplierItemsCompleted.
            base.InvokeAsync(this.onBeginRefreshSuplierItemsDelegate, new object[] {
                        accId,
                        date}, this.onEndRefreshSuplierItemsDelegate, this.onRefreshSuplierItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the salesman cheque approval save to the channel with the entity as its
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveDSalesManChequesApprove(RENVAREX.Entities.INV.InvSalesManChequesApprove vInvSalesManChequesApprove, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDSalesManChequesApprove(vInvSalesManChequesApprove, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal for the cheque approval save. A fault thrown here
        /// becomes the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveDSalesManChequesApprove(System.IAsyncResult result) {
            return base.Channel.EndSaveDSalesManChequesApprove(result);
        }
        
        /// <summary>
        /// Index 0 holds the InvSalesManChequesApprove packed by SaveDSalesManChequesApproveAsync,
        /// and any other type at that position would fail the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDSalesManChequesApprove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvSalesManChequesApprove vInvSalesManChequesApprove = ((RENVAREX.Entities.INV.InvSalesManChequesApprove)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveDSalesManChequesApprove(vInvSalesManChequesApprove, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndSaveDSalesManChequesApprove(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveDSalesManChequesApprove(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDSalesManChequesApproveCompleted with typed args when subscribed, on the
        /// context captured at the start of the call.
        /// </summary>
        private void OnSaveDSalesManChequesApproveCompleted(object state) {
            if ((this.SaveDSalesManChequesApproveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDSalesManChequesApproveCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.SaveDSalesManChequesApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveDSalesManChequesApproveAsync(RENVAREX.Entities.INV.InvSalesManChequesApprove vInvSalesManChequesApprove) {
            this.SaveDSalesManChequesApproveAsync(vInvSalesManChequesApprove, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and queues the cheque approval save with the entity
        /// as its only argument.
        /// </summary>
        public void SaveDSalesManChequesApproveAsync(RENVAREX.Entities.INV.InvSalesManChequesApprove vInvSalesManChequesApprove, object userState) {
            if ((this.onBeginSaveDSalesManChequesApproveDelegate == null)) {
                this.onBeginSaveDSalesManChequesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveDSalesManChequesApprove);
            }
            if ((this.onEndSaveDSalesManChequesApproveDelegate == null)) {
                this.onEndSaveDSalesManChequesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveDSalesManChequesApprove);
            }
            if ((this.onSaveDSalesManChequesApproveCompletedDelegate == null)) {
                this.onSaveDSalesManChequesApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDSalesManChequesApproveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDSalesManChequesApproveDelegate, new object[] {
                        vInvSalesManChequesApprove}, this.onEndSaveDSalesManChequesApproveDelegate, this.onSaveDSalesManChequesApproveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the cheque approval delete, a DeletedEntityInfo collection, to the channel in a
        /// single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteSalesManChequesApprove(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalesManChequesApprove(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the cheque approval delete and returns the service's nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteSalesManChequesApprove(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalesManChequesApprove(result);
        }
        
        /// <summary>
        /// Index 0 is the collection from DeleteSalesManChequesApproveAsync, cast back to its
        /// ObservableCollection type.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSalesManChequesApprove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteSalesManChequesApprove(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndDeleteSalesManChequesApprove(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteSalesManChequesApprove(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteSalesManChequesApproveCompleted when subscribed. Without a handler, errors
        /// from this delete go unreported.
        /// </summary>
        private void OnDeleteSalesManChequesApproveCompleted(object state) {
            if ((this.DeleteSalesManChequesApproveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalesManChequesApproveCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.DeleteSalesManChequesApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DeleteSalesManChequesApproveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteSalesManChequesApproveAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call, then starts the delete with the collection
        /// as the only array element.
        /// </summary>
        public void DeleteSalesManChequesApproveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteSalesManChequesApproveDelegate == null)) {
                this.onBeginDeleteSalesManChequesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginDeleteSalesManChequesApprove);
            }
            if ((this.onEndDeleteSalesManChequesApproveDelegate == null)) {
                this.onEndDeleteSalesManChequesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndDeleteSalesManChequesApprove);
            }
            if ((this.onDeleteSalesManChequesApproveCompletedDelegate == null)) {
                this.onDeleteSalesManChequesApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalesManChequesApproveCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSalesManChequesApproveDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteSalesManChequesApproveDelegate, this.onDeleteSalesManChequesApproveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the salesman invoice approval save to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveDSalesManInvoicesApprove(RENVAREX.Entities.INV.InvSalesManInvoicesApprove vInvSalesManInvoicesApprove, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDSalesManInvoicesApprove(vInvSalesManInvoicesApprove, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal from the invoice approval save, or throws the fault that
        /// InvokeAsync routes into Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveDSalesManInvoicesApprove(System.IAsyncResult result) {
            return base.Channel.EndSaveDSalesManInvoicesApprove(result);
        }
        
        /// <summary>
        /// Index 0 holds the InvSalesManInvoicesApprove packed by
        /// SaveDSalesManInvoicesApproveAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDSalesManInvoicesApprove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvSalesManInvoicesApprove vInvSalesManInvoicesApprove = ((RENVAREX.Entities.INV.InvSalesManInvoicesApprove)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveDSalesManInvoicesApprove(vInvSalesManInvoicesApprove, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result in a one-element array.
        /// </summary>
        private object[] OnEndSaveDSalesManInvoicesApprove(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveDSalesManInvoicesApprove(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDSalesManInvoicesApproveCompleted with the copied results, error, cancelled
        /// flag and user state.
        /// </summary>
        private void OnSaveDSalesManInvoicesApproveCompleted(object state) {
            if ((this.SaveDSalesManInvoicesApproveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDSalesManInvoicesApproveCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.SaveDSalesManInvoicesApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveDSalesManInvoicesApproveAsync(RENVAREX.Entities.INV.InvSalesManInvoicesApprove vInvSalesManInvoicesApprove) {
            this.SaveDSalesManInvoicesApproveAsync(vInvSalesManInvoicesApprove, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and queues the invoice approval save.
        /// </summary>
        public void SaveDSalesManInvoicesApproveAsync(RENVAREX.Entities.INV.InvSalesManInvoicesApprove vInvSalesManInvoicesApprove, object userState) {
            if ((this.onBeginSaveDSalesManInvoicesApproveDelegate == null)) {
                this.onBeginSaveDSalesManInvoicesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginSaveDSalesManInvoicesApprove);
            }
            if ((this.onEndSaveDSalesManInvoicesApproveDelegate == null)) {
                this.onEndSaveDSalesManInvoicesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndSaveDSalesManInvoicesApprove);
            }
            if ((this.onSaveDSalesManInvoicesApproveCompletedDelegate == null)) {
                this.onSaveDSalesManInvoicesApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDSalesManInvoicesApproveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDSalesManInvoicesApproveDelegate, new object[] {
                        vInvSalesManInvoicesApprove}, this.onEndSaveDSalesManInvoicesApproveDelegate, this.onSaveDSalesManInvoicesApproveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the invoice approval delete collection to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDeleteSalesManInvoicesApprove(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalesManInvoicesApprove(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the invoice approval delete and returns the service's nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDeleteSalesManInvoicesApprove(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalesManInvoicesApprove(result);
        }
        
        /// <summary>
        /// Index 0 is the DeletedEntityInfo collection from DeleteSalesManInvoicesApproveAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSalesManInvoicesApprove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDeleteSalesManInvoicesApprove(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result for the completed event.
        /// </summary>
        private object[] OnEndDeleteSalesManInvoicesApprove(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDeleteSalesManInvoicesApprove(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteSalesManInvoicesApproveCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteSalesManInvoicesApproveCompleted(object state) {
            if ((this.DeleteSalesManInvoicesApproveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalesManInvoicesApproveCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.DeleteSalesManInvoicesApproveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DeleteSalesManInvoicesApproveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteSalesManInvoicesApproveAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Caches the delegates on the first call, then starts the invoice approval delete.
        /// </summary>
        public void DeleteSalesManInvoicesApproveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteSalesManInvoicesApproveDelegate == null)) {
                this.onBeginDeleteSalesManInvoicesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginDeleteSalesManInvoicesApprove);
            }
            if ((this.onEndDeleteSalesManInvoicesApproveDelegate == null)) {
                this.onEndDeleteSalesManInvoicesApproveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndDeleteSalesManInvoicesApprove);
            }
            if ((this.onDeleteSalesManInvoicesApproveCompletedDelegate == null)) {
                this.onDeleteSalesManInvoicesApproveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalesManInvoicesApproveCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSalesManInvoicesApproveDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteSalesManInvoicesApproveDelegate, this.onDeleteSalesManInvoicesApproveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the commission save to the channel with the InvCommission entity as its
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveCommission(RENVAREX.Entities.INV.InvCommission invCommission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCommission(invCommission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal for the commission save. A fault thrown here
        /// reaches subscribers as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveCommission(System.IAsyncResult result) {
            return base.Channel.EndSaveCommission(result);
        }
        
        /// <summary>
        /// Index 0 holds the InvCommission packed by the SaveCommissionAsync overload that takes a
        /// user state.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCommission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvCommission invCommission = ((RENVAREX.Entities.INV.InvCommission)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveCommission(invCommission, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the commission result into the single-element results array.
        /// </summary>
        private object[] OnEndSaveCommission(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveCommission(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCommissionCompleted with typed args. If no handler is attached, the result
        /// and any error are dropped.
        /// </summary>
        private void OnSaveCommissionCompleted(object state) {
            if ((this.SaveCommissionCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCommissionCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.SaveCommissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload that accepts one, for callers that do not
        /// need to tell completions apart.
        /// </summary>
        public void SaveCommissionAsync(RENVAREX.Entities.INV.InvCommission invCommission) {
            this.SaveCommissionAsync(invCommission, null);
        }
    }
}

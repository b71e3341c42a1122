/*
 * Asynchronous client calls for item, item-unit and invoice operations on the svcHospital4
 * service, built on the event-based pattern of WCF's ClientBase. Each operation has three layers.
 * A public XAsync method packs its arguments into an object array and hands three cached delegates
 * to base.InvokeAsync. OnBeginX unpacks that array and calls the explicit Begin method, which
 * forwards to the channel. OnEndX calls the matching End method and wraps the result in a
 * one-element array, and OnXCompleted turns the completion state into a typed XCompleted event.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        
        /// <summary>
        /// Wraps the single returned entity in a one-element array because InvokeAsync carries
        /// results as object[]; FindInvItemByNumCompletedEventArgs receives this array as Results.
        /// If EndFindInvItemByNum throws, the exception reaches the event's Error instead of a
        /// result.
        /// </summary>
        private object[] OnEndFindInvItemByNum(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndFindInvItemByNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts after the End step, so
        /// handlers run on the context InvokeAsync captured when the call started. With no handler
        /// attached, the result is dropped without notice.
        /// </summary>
        private void OnFindInvItemByNumCompleted(object state) {
            if ((this.FindInvItemByNumCompleted != null)) {
                // The state object is the base class's completed-event args; its Results, Error,
                // Cancelled and UserState are copied unchanged into the operation-specific args
                // type.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvItemByNumCompleted(this, new FindInvItemByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindInvItemByNumAsync(string itmNum, int itmType) {
            // Passing null as userState means callers cannot tell overlapping FindInvItemByNum
            // calls apart in the Completed handler.
            this.FindInvItemByNumAsync(itmNum, itmType, null);
        }
        
        /// <remarks/>
        public void FindInvItemByNumAsync(string itmNum, int itmType, object userState) {
            // The three delegates are created on first use and kept on the instance, so later
            // calls reuse them instead of allocating new ones; each check is independent, so one
            // null field is rebuilt without touching the others.
            if ((this.onBeginFindInvItemByNumDelegate == null)) {
                this.onBeginFindInvItemByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginFindInvItemByNum);
            }
            if ((this.onEndFindInvItemByNumDelegate == null)) {
                this.onEndFindInvItemByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndFindInvItemByNum);
            }
            if ((this.onFindInvItemByNumCompletedDelegate == null)) {
                this.onFindInvItemByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvItemByNumCompleted);
            }
            // The order in this array is a contract with OnBeginFindInvItemByNum, which reads
            // index 0 as the string and index 1 as the int; reordering one side without the other
            // breaks the unpacking.
            base.InvokeAsync(this.onBeginFindInvItemByNumDelegate, new object[] {
                        itmNum,
                        itmType}, this.onEndFindInvItemByNumDelegate, this.onFindInvItemByNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from IntelliSense by the Advanced flag; it
        /// forwards straight to the channel, so transport and fault errors surface from the
        /// channel, not from this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginFindInvItemById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindInvItemById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndFindInvItemById(System.IAsyncResult result) {
            return base.Channel.EndFindInvItemById(result);
        }
        
        /// <summary>
        /// Unboxes inValues[0] as decimal, which works only because FindInvItemByIdAsync takes a
        /// decimal and boxes it as one; a boxed int in that slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFindInvItemById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            // Casting this to the service interface is how the explicit Begin implementation above
            // is reached; it is not callable through the class type.
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginFindInvItemById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the found item-and-units entity as Results[0] for
        /// FindInvItemByIdCompletedEventArgs.
        /// </summary>
        private object[] OnEndFindInvItemById(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndFindInvItemById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindInvItemByIdCompleted on the captured context; if the call failed, Error is
        /// set and handlers must check it before reading the result.
        /// </summary>
        private void OnFindInvItemByIdCompleted(object state) {
            if ((this.FindInvItemByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvItemByIdCompleted(this, new FindInvItemByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindInvItemByIdAsync(decimal id) {
            // Convenience overload; userState is null, so the Completed handler sees a null
            // UserState.
            this.FindInvItemByIdAsync(id, null);
        }
        
        /// <remarks/>
        public void FindInvItemByIdAsync(decimal id, object userState) {
            // Delegates are cached per operation in instance fields; this trio serves only
            // FindInvItemById.
            if ((this.onBeginFindInvItemByIdDelegate == null)) {
                this.onBeginFindInvItemByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginFindInvItemById);
            }
            if ((this.onEndFindInvItemByIdDelegate == null)) {
                this.onEndFindInvItemByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndFindInvItemById);
            }
            if ((this.onFindInvItemByIdCompletedDelegate == null)) {
                this.onFindInvItemByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvItemByIdCompleted);
            }
            // The one-element array matches OnBeginFindInvItemById, which reads only inValues[0].
            base.InvokeAsync(this.onBeginFindInvItemByIdDelegate, new object[] {
                        id}, this.onEndFindInvItemByIdDelegate, this.onFindInvItemByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the item-type filter and the async plumbing unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListItems(int vItmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListItems(vItmType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListItems(System.IAsyncResult result) {
            return base.Channel.EndListItems(result);
        }
        
        /// <summary>
        /// Reads the single int from slot 0; for ListItemsAsync(3) the array is {3} and vItmType
        /// becomes 3.
        /// </summary>
        private System.IAsyncResult OnBeginListItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vItmType = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListItems(vItmType, callback, asyncState);
        }
        
        /// <summary>
        /// The returned ObservableCollection of items becomes Results[0] of
        /// ListItemsCompletedEventArgs.
        /// </summary>
        private object[] OnEndListItems(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListItems(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion is dispatched only when ListItemsCompleted has a subscriber.
        /// </summary>
        private void OnListItemsCompleted(object state) {
            if ((this.ListItemsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ListItemsCompleted(this, new ListItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListItemsAsync(int vItmType) {
            // Delegates to the userState overload with null.
            this.ListItemsAsync(vItmType, null);
        }
        
        /// <remarks/>
        public void ListItemsAsync(int vItmType, object userState) {
            // Lazy creation means the first ListItemsAsync call on an instance pays for building
            // the delegates and later calls reuse them.
            if ((this.onBeginListItemsDelegate == null)) {
                this.onBeginListItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListItems);
            }
            if ((this.onEndListItemsDelegate == null)) {
                this.onEndListItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListItems);
            }
            if ((this.onListItemsCompletedDelegate == null)) {
                this.onListItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListItemsCompleted);
            }
            // The int is boxed here and unboxed as int in OnBeginListItems; both sides must keep
            // the same type.
            base.InvokeAsync(this.onBeginListItemsDelegate, new object[] {
                        vItmType}, this.onEndListItemsDelegate, this.onListItemsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes three filter values in the order vLevel, vItmType, vItmMainId and passes them to
        /// the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListItemsLevel2(int vLevel, int vItmType, decimal vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListItemsLevel2(vLevel, vItmType, vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListItemsLevel2(System.IAsyncResult result) {
            return base.Channel.EndListItemsLevel2(result);
        }
        
        /// <summary>
        /// Unpacks by position. For ListItemsLevel2Async(2, 1, 5m) the array is {2, 1, 5m}, giving
        /// vLevel 2, vItmType 1 and vItmMainId 5.
        /// </summary>
        private System.IAsyncResult OnBeginListItemsLevel2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vLevel = ((int)(inValues[0]));
            int vItmType = ((int)(inValues[1]));
            // Slot 2 must hold a boxed decimal; the Async signature guarantees this, because an
            // int argument is converted to decimal before boxing.
            decimal vItmMainId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListItemsLevel2(vLevel, vItmType, vItmMainId, callback, asyncState);
        }
        
        /// <summary>
        /// The result here is a collection of item-with-units entities, unlike ListItems and
        /// ListItemsLevel, which return plain items.
        /// </summary>
        private object[] OnEndListItemsLevel2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListItemsLevel2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListItemsLevel2Completed with the wrapped collection, or with Error set if the
        /// End step threw.
        /// </summary>
        private void OnListItemsLevel2Completed(object state) {
            if ((this.ListItemsLevel2Completed != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ListItemsLevel2Completed(this, new ListItemsLevel2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListItemsLevel2Async(int vLevel, int vItmType, decimal vItmMainId) {
            // Passes null userState, so concurrent calls for different parent ids can only be
            // matched by the order of completion.
            this.ListItemsLevel2Async(vLevel, vItmType, vItmMainId, null);
        }
        
        /// <remarks/>
        public void ListItemsLevel2Async(int vLevel, int vItmType, decimal vItmMainId, object userState) {
            // The same three-delegate cache as the other operations, kept in
            // ListItemsLevel2-specific fields.
            if ((this.onBeginListItemsLevel2Delegate == null)) {
                this.onBeginListItemsLevel2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListItemsLevel2);
            }
            if ((this.onEndListItemsLevel2Delegate == null)) {
                this.onEndListItemsLevel2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListItemsLevel2);
            }
            if ((this.onListItemsLevel2CompletedDelegate == null)) {
                this.onListItemsLevel2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListItemsLevel2Completed);
            }
            // Array order is vLevel, vItmType, vItmMainId, which must match indices 0, 1 and 2 in
            // OnBeginListItemsLevel2.
            base.InvokeAsync(this.onBeginListItemsLevel2Delegate, new object[] {
                        vLevel,
                        vItmType,
                        vItmMainId}, this.onEndListItemsLevel2Delegate, this.onListItemsLevel2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two-argument variant without a parent id; it returns plain items rather than
        /// item-with-units entities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListItemsLevel(int vLevel, int vItmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListItemsLevel(vLevel, vItmType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListItemsLevel(System.IAsyncResult result) {
            return base.Channel.EndListItemsLevel(result);
        }
        
        /// <summary>
        /// For ListItemsLevelAsync(1, 2) the array is {1, 2}, so vLevel is 1 and vItmType is 2;
        /// swapping them in the Async method would silently query the wrong level.
        /// </summary>
        private System.IAsyncResult OnBeginListItemsLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vLevel = ((int)(inValues[0]));
            int vItmType = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListItemsLevel(vLevel, vItmType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the item collection as Results[0] for ListItemsLevelCompletedEventArgs.
        /// </summary>
        private object[] OnEndListItemsLevel(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListItemsLevel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatched on the context captured at call time; nothing happens if no handler is
        /// attached.
        /// </summary>
        private void OnListItemsLevelCompleted(object state) {
            if ((this.ListItemsLevelCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ListItemsLevelCompleted(this, new ListItemsLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListItemsLevelAsync(int vLevel, int vItmType) {
            // Convenience overload that passes null as userState.
            this.ListItemsLevelAsync(vLevel, vItmType, null);
        }
        
        /// <remarks/>
        public void ListItemsLevelAsync(int vLevel, int vItmType, object userState) {
            // The cached delegates are reused on every later ListItemsLevelAsync call on this
            // instance.
            if ((this.onBeginListItemsLevelDelegate == null)) {
                this.onBeginListItemsLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListItemsLevel);
            }
            if ((this.onEndListItemsLevelDelegate == null)) {
                this.onEndListItemsLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListItemsLevel);
            }
            if ((this.onListItemsLevelCompletedDelegate == null)) {
                this.onListItemsLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListItemsLevelCompleted);
            }
            // Packs vLevel first and vItmType second, the order OnBeginListItemsLevel reads them.
            base.InvokeAsync(this.onBeginListItemsLevelDelegate, new object[] {
                        vLevel,
                        vItmType}, this.onEndListItemsLevelDelegate, this.onListItemsLevelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the invoice id to the channel; the header entity comes back through
        /// EndFindInvInvoiceById.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginFindInvInvoiceById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindInvInvoiceById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvInvoices RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndFindInvInvoiceById(System.IAsyncResult result) {
            return base.Channel.EndFindInvInvoiceById(result);
        }
        
        /// <summary>
        /// Unboxes the decimal id from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginFindInvInvoiceById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginFindInvInvoiceById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Only the invoice header is returned here; its detail lines come from the separate
        /// FindInvInvoiceDById call.
        /// </summary>
        private object[] OnEndFindInvInvoiceById(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvInvoices retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndFindInvInvoiceById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindInvInvoiceByIdCompleted with the header as Results[0] or with the captured
        /// error.
        /// </summary>
        private void OnFindInvInvoiceByIdCompleted(object state) {
            if ((this.FindInvInvoiceByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvInvoiceByIdCompleted(this, new FindInvInvoiceByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindInvInvoiceByIdAsync(decimal id) {
            // Delegates with a null userState.
            this.FindInvInvoiceByIdAsync(id, null);
        }
        
        /// <remarks/>
        public void FindInvInvoiceByIdAsync(decimal id, object userState) {
            // Per-operation delegate cache for FindInvInvoiceById, filled on first use.
            if ((this.onBeginFindInvInvoiceByIdDelegate == null)) {
                this.onBeginFindInvInvoiceByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginFindInvInvoiceById);
            }
            if ((this.onEndFindInvInvoiceByIdDelegate == null)) {
                this.onEndFindInvInvoiceByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndFindInvInvoiceById);
            }
            if ((this.onFindInvInvoiceByIdCompletedDelegate == null)) {
                this.onFindInvInvoiceByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvInvoiceByIdCompleted);
            }
            // The single id is boxed as decimal to match the unboxing cast in
            // OnBeginFindInvInvoiceById.
            base.InvokeAsync(this.onBeginFindInvInvoiceByIdDelegate, new object[] {
                        id}, this.onEndFindInvInvoiceByIdDelegate, this.onFindInvInvoiceByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same kind of decimal id as FindInvInvoiceById but returns a collection of
        /// InvInvoicesD rather than one header.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginFindInvInvoiceDById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindInvInvoiceDById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndFindInvInvoiceDById(System.IAsyncResult result) {
            return base.Channel.EndFindInvInvoiceDById(result);
        }
        
        /// <summary>
        /// Reads the decimal id from slot 0 before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginFindInvInvoiceDById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginFindInvInvoiceDById(id, callback, asyncState);
        }
        
        /// <summary>
        /// The InvInvoicesD collection becomes Results[0] for
        /// FindInvInvoiceDByIdCompletedEventArgs.
        /// </summary>
        private object[] OnEndFindInvInvoiceDById(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndFindInvInvoiceDById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion is delivered only to subscribers of FindInvInvoiceDByIdCompleted.
        /// </summary>
        private void OnFindInvInvoiceDByIdCompleted(object state) {
            if ((this.FindInvInvoiceDByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvInvoiceDByIdCompleted(this, new FindInvInvoiceDByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FindInvInvoiceDByIdAsync(decimal id) {
            // Passes null userState; issuing this and FindInvInvoiceByIdAsync together for one id
            // needs no userState, because each has its own event.
            this.FindInvInvoiceDByIdAsync(id, null);
        }
        
        /// <remarks/>
        public void FindInvInvoiceDByIdAsync(decimal id, object userState) {
            // Lazy delegate setup for FindInvInvoiceDById, done once per instance.
            if ((this.onBeginFindInvInvoiceDByIdDelegate == null)) {
                this.onBeginFindInvInvoiceDByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginFindInvInvoiceDById);
            }
            if ((this.onEndFindInvInvoiceDByIdDelegate == null)) {
                this.onEndFindInvInvoiceDByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndFindInvInvoiceDById);
            }
            if ((this.onFindInvInvoiceDByIdCompletedDelegate == null)) {
                this.onFindInvInvoiceDByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvInvoiceDByIdCompleted);
            }
            // One-element array matching the single read in OnBeginFindInvInvoiceDById.
            base.InvokeAsync(this.onBeginFindInvInvoiceDByIdDelegate, new object[] {
                        id}, this.onEndFindInvInvoiceDByIdDelegate, this.onFindInvInvoiceDByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless service operation; only the callback and state reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListAllInvUnits(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllInvUnits(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListAllInvUnits(System.IAsyncResult result) {
            return base.Channel.EndListAllInvUnits(result);
        }
        
        /// <summary>
        /// inValues is ignored because ListAllInvUnitsAsync passes null, so no indexing happens
        /// here.
        /// </summary>
        private System.IAsyncResult OnBeginListAllInvUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListAllInvUnits(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the units collection as Results[0] for ListAllInvUnitsCompletedEventArgs.
        /// </summary>
        private object[] OnEndListAllInvUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListAllInvUnits(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllInvUnitsCompleted when a handler exists; otherwise the loaded units are
        /// discarded.
        /// </summary>
        private void OnListAllInvUnitsCompleted(object state) {
            if ((this.ListAllInvUnitsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllInvUnitsCompleted(this, new ListAllInvUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllInvUnitsAsync() {
            // Forwards to the userState overload with null.
            this.ListAllInvUnitsAsync(null);
        }
        
        /// <remarks/>
        public void ListAllInvUnitsAsync(object userState) {
            // Cached delegates for ListAllInvUnits, created on the first call.
            if ((this.onBeginListAllInvUnitsDelegate == null)) {
                this.onBeginListAllInvUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginListAllInvUnits);
            }
            if ((this.onEndListAllInvUnitsDelegate == null)) {
                this.onEndListAllInvUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndListAllInvUnits);
            }
            if ((this.onListAllInvUnitsCompletedDelegate == null)) {
                this.onListAllInvUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllInvUnitsCompleted);
            }
            // Null is passed as the argument array because the operation takes no inputs;
            // OnBeginListAllInvUnits never reads it.
            base.InvokeAsync(this.onBeginListAllInvUnitsDelegate, null, this.onEndListAllInvUnitsDelegate, this.onListAllInvUnitsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the invoice header, six detail collections and the procedure-doctor collection in
        /// one channel call. The list suffixes jump from 5 to 8, so each name must be kept in its
        /// fixed position.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSavePInvoices(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList1, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList3, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList4, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList5, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList8, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> vProcedureDrs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePInvoices(invoice, invoiceDList1, invoiceDList2, invoiceDList3, invoiceDList4, invoiceDList5, invoiceDList8, vProcedureDrs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSavePInvoices(System.IAsyncResult result) {
            return base.Channel.EndSavePInvoices(result);
        }
        
        /// <summary>
        /// Unpacks eight positional values: slot 0 is the header, slots 1 to 5 are invoiceDList1 to
        /// invoiceDList5, slot 6 is invoiceDList8 and slot 7 is vProcedureDrs. Reference-type casts
        /// accept null, so an absent list arrives at the channel as null rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginSavePInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInvoices invoice = ((RENVAREX.Entities.INV.InvInvoices)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList1 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList2 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList3 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList4 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList5 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[5]));
            // invoiceDList8 sits at index 6, not 8, because positions follow the packing order in
            // SavePInvoicesAsync rather than the name suffix.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList8 = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD>)(inValues[6]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> vProcedureDrs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs>)(inValues[7]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSavePInvoices(invoice, invoiceDList1, invoiceDList2, invoiceDList3, invoiceDList4, invoiceDList5, invoiceDList8, vProcedureDrs, callback, asyncState);
        }
        
        /// <summary>
        /// The service's bool outcome is boxed into Results[0]; a transport or fault error appears
        /// in Error instead, and then no result exists.
        /// </summary>
        private object[] OnEndSavePInvoices(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSavePInvoices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePInvoicesCompleted; handlers should check Error and Cancelled before reading
        /// the bool.
        /// </summary>
        private void OnSavePInvoicesCompleted(object state) {
            if ((this.SavePInvoicesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePInvoicesCompleted(this, new SavePInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePInvoicesAsync(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList1, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList3, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList4, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList5, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList8, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> vProcedureDrs) {
            // Passes null userState, which leaves overlapping saves indistinguishable in the
            // handler.
            this.SavePInvoicesAsync(invoice, invoiceDList1, invoiceDList2, invoiceDList3, invoiceDList4, invoiceDList5, invoiceDList8, vProcedureDrs, null);
        }
        
        /// <remarks/>
        public void SavePInvoicesAsync(RENVAREX.Entities.INV.InvInvoices invoice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList1, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList2, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList3, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList4, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList5, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoicesD> invoiceDList8, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> vProcedureDrs, object userState) {
            // Lazy, per-instance delegate cache for SavePInvoices, matching the pattern used by
            // every operation here.
            if ((this.onBeginSavePInvoicesDelegate == null)) {
                this.onBeginSavePInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginSavePInvoices);
            }
            if ((this.onEndSavePInvoicesDelegate == null)) {
                this.onEndSavePInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndSavePInvoices);
            }
            if ((this.onSavePInvoicesCompletedDelegate == null)) {
                this.onSavePInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePInvoicesCompleted);
            }
            // The eight values must stay in this exact order, because OnBeginSavePInvoices reads
            // them by index 0 to 7. Inserting a list here without updating those indices would
            // pass every later argument in the wrong slot.
            base.InvokeAsync(this.onBeginSavePInvoicesDelegate, new object[] {
                        invoice,
                        invoiceDList1,
                        invoiceDList2,
                        invoiceDList3,
                        invoiceDList4,
                        invoiceDList5,
                        invoiceDList8,
                        vProcedureDrs}, this.onEndSavePInvoicesDelegate, this.onSavePInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole invoice entity, not just an id, to the channel for deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeleteInvInvoice(RENVAREX.Entities.INV.InvInvoices invoice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvInvoice(invoice, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeleteInvInvoice(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvInvoice(result);
        }
        
        /// <summary>
        /// Unpacks the invoice entity from slot 0; a null invoice passes through to the channel
        /// unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInvInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInvoices invoice = ((RENVAREX.Entities.INV.InvInvoices)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginDeleteInvInvoice(invoice, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the service's bool into Results[0] in the same way as the save operation's End
        /// step.
        /// </summary>
        private object[] OnEndDeleteInvInvoice(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndDeleteInvInvoice(result);
            return new object[] {
                    retVal};
        }
    }
}

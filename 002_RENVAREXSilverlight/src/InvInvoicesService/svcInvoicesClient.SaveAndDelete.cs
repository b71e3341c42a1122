/*
 * Exposes invoice-service operations in two call styles: explicit svcInvoices Begin/End members
 * that forward straight to the channel, and public XxxAsync methods paired with XxxCompleted
 * events. Each XxxAsync call packs its arguments into an object array and hands
 * ClientBase.InvokeAsync three delegates, which are cached in fields on first use. OnBeginXxx
 * unpacks the array by position and starts the call through the interface. OnEndXxx finishes the
 * call and wraps its single return value in a one-element array. OnXxxCompleted turns the
 * resulting InvokeAsyncCompletedEventArgs into a typed event argument and raises the event, so the
 * packing order in XxxAsync and the index reads in OnBeginXxx must stay in step.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.ObjectModel;
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        /// <summary>
        /// Completion callback that InvokeAsync posts once GetInvHousekeeper_Acc has ended; state
        /// carries the results array, any error, the cancel flag and the caller's user state. With
        /// no subscriber the outcome, errors included, is dropped without notice.
        /// </summary>
        private void OnGetInvHousekeeper_AccCompleted(object state) {
            if ((this.GetInvHousekeeper_AccCompleted != null)) {
                // The cast holds because InvokeAsync passes this argument type as the callback
                // state.
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                // The four parts are copied into the operation-specific argument type so handlers
                // get a typed result; when ending the call threw, Error holds that exception
                // instead of a usable result.
                this.GetInvHousekeeper_AccCompleted(this, new GetInvHousekeeper_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetInvHousekeeper_AccAsync(decimal invId) {
            // Overload without user state: it passes null, so handlers of overlapping calls cannot
            // tell them apart by UserState.
            this.GetInvHousekeeper_AccAsync(invId, null);
        }
        
        /// <remarks/>
        public void GetInvHousekeeper_AccAsync(decimal invId, object userState) {
            // The three delegates are built only on the first call and are then reused by every
            // later call of this operation on the same client instance.
            if ((this.onBeginGetInvHousekeeper_AccDelegate == null)) {
                this.onBeginGetInvHousekeeper_AccDelegate = new BeginOperationDelegate(this.OnBeginGetInvHousekeeper_Acc);
            }
            if ((this.onEndGetInvHousekeeper_AccDelegate == null)) {
                this.onEndGetInvHousekeeper_AccDelegate = new EndOperationDelegate(this.OnEndGetInvHousekeeper_Acc);
            }
            if ((this.onGetInvHousekeeper_AccCompletedDelegate == null)) {
                this.onGetInvHousekeeper_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvHousekeeper_AccCompleted);
            }
            // The single-element array must match what OnBeginGetInvHousekeeper_Acc reads back by
            // index; InvokeAsync posts the completion through the synchronization context captured
            // here, so with a UI context the event fires on the UI thread.
            base.InvokeAsync(this.onBeginGetInvHousekeeper_AccDelegate, new object[] {
                        invId}, this.onEndGetInvHousekeeper_AccDelegate, this.onGetInvHousekeeper_AccCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSavSavedFlag(decimal vInvId, int vInvSavedFlag, System.AsyncCallback callback, object asyncState) {
            // Raw Begin half of the operation, forwarded unchanged to the channel; callback and
            // asyncState belong to the caller and bypass the Completed event entirely.
            return base.Channel.BeginSavSavedFlag(vInvId, vInvSavedFlag, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSavSavedFlag(System.IAsyncResult result) {
            // Needs the IAsyncResult returned by the matching BeginSavSavedFlag; a service fault
            // surfaces here as an exception.
            return base.Channel.EndSavSavedFlag(result);
        }
        
        /// <summary>
        /// Begin delegate for SavSavedFlagAsync: index 0 holds the invoice id and index 1 the flag,
        /// in the order SavSavedFlagAsync builds the array.
        /// </summary>
        private System.IAsyncResult OnBeginSavSavedFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            int vInvSavedFlag = ((int)(inValues[1]));
            // Casting this to the interface is the only way to reach the explicit
            // BeginSavSavedFlag member from inside the class.
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSavSavedFlag(vInvId, vInvSavedFlag, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate; a null result becomes a null element inside a one-element array, so the
        /// array itself is never null here.
        /// </summary>
        private object[] OnEndSavSavedFlag(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSavSavedFlag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by SavSavedFlagAsync; without a subscriber the returned
        /// value and any error are discarded.
        /// </summary>
        private void OnSavSavedFlagCompleted(object state) {
            if ((this.SavSavedFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SavSavedFlagCompleted(this, new SavSavedFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavSavedFlagAsync(decimal vInvId, int vInvSavedFlag) {
            // Forwards with a null user state.
            this.SavSavedFlagAsync(vInvId, vInvSavedFlag, null);
        }
        
        /// <remarks/>
        public void SavSavedFlagAsync(decimal vInvId, int vInvSavedFlag, object userState) {
            // Lazy creation means the first call pays for building the delegates; later calls
            // reuse the cached fields.
            if ((this.onBeginSavSavedFlagDelegate == null)) {
                this.onBeginSavSavedFlagDelegate = new BeginOperationDelegate(this.OnBeginSavSavedFlag);
            }
            if ((this.onEndSavSavedFlagDelegate == null)) {
                this.onEndSavSavedFlagDelegate = new EndOperationDelegate(this.OnEndSavSavedFlag);
            }
            if ((this.onSavSavedFlagCompletedDelegate == null)) {
                this.onSavSavedFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavSavedFlagCompleted);
            }
            // Example: SavSavedFlagAsync(12, 1) packs {12m, 1}; OnBeginSavSavedFlag unboxes index
            // 0 as decimal and index 1 as int, so changing a type or the order here needs the same
            // change there, or the unboxing cast throws.
            base.InvokeAsync(this.onBeginSavSavedFlagDelegate, new object[] {
                        vInvId,
                        vInvSavedFlag}, this.onEndSavSavedFlagDelegate, this.onSavSavedFlagCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveD(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, System.AsyncCallback callback, object asyncState) {
            // Forwards all five detail-save arguments to the channel in the same order as the
            // interface signature.
            return base.Channel.BeginSaveD(vInvId, vOneInvInvoicesD, vStorEffect, vInvoice_Quantity_Movement, vInvItmSerialDesc, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveD(System.IAsyncResult result) {
            // The result is a string-keyed dictionary of objects whose keys and value types are
            // set by the service, so callers must look up and cast each value themselves.
            return base.Channel.EndSaveD(result);
        }
        
        /// <summary>
        /// Begin delegate for SaveDAsync: five values read back by position from the array
        /// SaveDAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type: index 0 must hold a decimal, not an int, or the
            // cast throws.
            decimal vInvId = ((decimal)(inValues[0]));
            // The reference-typed slots (indices 1, 3 and 4) accept null unchanged; the
            // value-typed slots at 0 and 2 cannot hold null because SaveDAsync fills them from
            // non-nullable parameters.
            RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD = ((RENVAREX.Entities.INV.InvInvoicesD)(inValues[1]));
            int vStorEffect = ((int)(inValues[2]));
            RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement = ((RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement)(inValues[3]));
            string vInvItmSerialDesc = ((string)(inValues[4]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveD(vInvId, vOneInvInvoicesD, vStorEffect, vInvoice_Quantity_Movement, vInvItmSerialDesc, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary reference is passed on unchanged; a null dictionary from the service
        /// becomes a null first element.
        /// </summary>
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDCompleted with the wrapped dictionary, or with Error set when ending the
        /// call failed.
        /// </summary>
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDAsync(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc) {
            // Same call with a null user state.
            this.SaveDAsync(vInvId, vOneInvInvoicesD, vStorEffect, vInvoice_Quantity_Movement, vInvItmSerialDesc, null);
        }
        
        /// <remarks/>
        public void SaveDAsync(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vStorEffect, RENVAREX.Entities.OtherEntities.Invoice_Quantity_Movement vInvoice_Quantity_Movement, string vInvItmSerialDesc, object userState) {
            // Cached delegates tie this client instance to OnBeginSaveD, OnEndSaveD and
            // OnSaveDCompleted for its whole lifetime.
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            // Array order fixes the indices OnBeginSaveD reads: id at 0, detail at 1, int at 2,
            // movement at 3, string at 4.
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        vInvId,
                        vOneInvInvoicesD,
                        vStorEffect,
                        vInvoice_Quantity_Movement,
                        vInvItmSerialDesc}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetCostDic(string itmIds, string invVchrDate, string storId, string getFrom, System.AsyncCallback callback, object asyncState) {
            // The four string arguments go out as given; this layer neither parses nor checks
            // them.
            return base.Channel.BeginGetCostDic(itmIds, invVchrDate, storId, getFrom, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, double> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetCostDic(System.IAsyncResult result) {
            // Returns string keys mapped to double values exactly as the service sends them.
            return base.Channel.EndGetCostDic(result);
        }
        
        /// <summary>
        /// All four slots are strings, so a swapped order would not fail the casts and would send
        /// the values to the wrong parameters without any error.
        /// </summary>
        private System.IAsyncResult OnBeginGetCostDic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itmIds = ((string)(inValues[0]));
            string invVchrDate = ((string)(inValues[1]));
            string storId = ((string)(inValues[2]));
            string getFrom = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetCostDic(itmIds, invVchrDate, storId, getFrom, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary as the sole element of the results array.
        /// </summary>
        private object[] OnEndGetCostDic(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, double> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetCostDic(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands handlers the typed argument built from the posted completion state.
        /// </summary>
        private void OnGetCostDicCompleted(object state) {
            if ((this.GetCostDicCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostDicCompleted(this, new GetCostDicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCostDicAsync(string itmIds, string invVchrDate, string storId, string getFrom) {
            // Null user-state overload of GetCostDicAsync.
            this.GetCostDicAsync(itmIds, invVchrDate, storId, getFrom, null);
        }
        
        /// <remarks/>
        public void GetCostDicAsync(string itmIds, string invVchrDate, string storId, string getFrom, object userState) {
            // Reuses the cached delegates after the first call.
            if ((this.onBeginGetCostDicDelegate == null)) {
                this.onBeginGetCostDicDelegate = new BeginOperationDelegate(this.OnBeginGetCostDic);
            }
            if ((this.onEndGetCostDicDelegate == null)) {
                this.onEndGetCostDicDelegate = new EndOperationDelegate(this.OnEndGetCostDic);
            }
            if ((this.onGetCostDicCompletedDelegate == null)) {
                this.onGetCostDicCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostDicCompleted);
            }
            // Index order here, itmIds then invVchrDate, storId and getFrom, must mirror the reads
            // in OnBeginGetCostDic.
            base.InvokeAsync(this.onBeginGetCostDicDelegate, new object[] {
                        itmIds,
                        invVchrDate,
                        storId,
                        getFrom}, this.onEndGetCostDicDelegate, this.onGetCostDicCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetCostDicItmUnitBuyPrice(string itmIdUnitIds, System.AsyncCallback callback, object asyncState) {
            // Takes a single combined string and forwards it to the channel.
            return base.Channel.BeginGetCostDicItmUnitBuyPrice(itmIdUnitIds, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, double> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetCostDicItmUnitBuyPrice(System.IAsyncResult result) {
            // Ends the call and returns the string-to-double dictionary.
            return base.Channel.EndGetCostDicItmUnitBuyPrice(result);
        }
        
        /// <summary>
        /// Only one slot is read, so the array built by GetCostDicItmUnitBuyPriceAsync must have
        /// the string at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetCostDicItmUnitBuyPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itmIdUnitIds = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetCostDicItmUnitBuyPrice(itmIdUnitIds, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element array keeps the shape that every completion in this class expects.
        /// </summary>
        private object[] OnEndGetCostDicItmUnitBuyPrice(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, double> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetCostDicItmUnitBuyPrice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event fires only when a handler is attached.
        /// </summary>
        private void OnGetCostDicItmUnitBuyPriceCompleted(object state) {
            if ((this.GetCostDicItmUnitBuyPriceCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostDicItmUnitBuyPriceCompleted(this, new GetCostDicItmUnitBuyPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCostDicItmUnitBuyPriceAsync(string itmIdUnitIds) {
            // Passes a null user state.
            this.GetCostDicItmUnitBuyPriceAsync(itmIdUnitIds, null);
        }
        
        /// <remarks/>
        public void GetCostDicItmUnitBuyPriceAsync(string itmIdUnitIds, object userState) {
            // The three delegates are created once per client instance and then reused.
            if ((this.onBeginGetCostDicItmUnitBuyPriceDelegate == null)) {
                this.onBeginGetCostDicItmUnitBuyPriceDelegate = new BeginOperationDelegate(this.OnBeginGetCostDicItmUnitBuyPrice);
            }
            if ((this.onEndGetCostDicItmUnitBuyPriceDelegate == null)) {
                this.onEndGetCostDicItmUnitBuyPriceDelegate = new EndOperationDelegate(this.OnEndGetCostDicItmUnitBuyPrice);
            }
            if ((this.onGetCostDicItmUnitBuyPriceCompletedDelegate == null)) {
                this.onGetCostDicItmUnitBuyPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostDicItmUnitBuyPriceCompleted);
            }
            // One-element argument array matching OnBeginGetCostDicItmUnitBuyPrice.
            base.InvokeAsync(this.onBeginGetCostDicItmUnitBuyPriceDelegate, new object[] {
                        itmIdUnitIds}, this.onEndGetCostDicItmUnitBuyPriceDelegate, this.onGetCostDicItmUnitBuyPriceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveDOpeningBalance(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vByItmNum, int vUpdateAllCost, System.AsyncCallback callback, object asyncState) {
            // Forwards the id, the detail entity and the two int arguments to the channel
            // unchanged.
            return base.Channel.BeginSaveDOpeningBalance(vInvId, vOneInvInvoicesD, vByItmNum, vUpdateAllCost, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveDOpeningBalance(System.IAsyncResult result) {
            // The nullable decimal is returned as the service sends it; a null stays null.
            return base.Channel.EndSaveDOpeningBalance(result);
        }
        
        /// <summary>
        /// Begin delegate for SaveDOpeningBalanceAsync; indices 2 and 3 are both ints, so swapping
        /// them would pass the casts and send each value to the other parameter.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDOpeningBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD = ((RENVAREX.Entities.INV.InvInvoicesD)(inValues[1]));
            int vByItmNum = ((int)(inValues[2]));
            int vUpdateAllCost = ((int)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveDOpeningBalance(vInvId, vOneInvInvoicesD, vByItmNum, vUpdateAllCost, callback, asyncState);
        }
        
        /// <summary>
        /// A null result stays null as the single element of the results array.
        /// </summary>
        private object[] OnEndSaveDOpeningBalance(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveDOpeningBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted state into SaveDOpeningBalanceCompletedEventArgs and raises the
        /// event.
        /// </summary>
        private void OnSaveDOpeningBalanceCompleted(object state) {
            if ((this.SaveDOpeningBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDOpeningBalanceCompleted(this, new SaveDOpeningBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDOpeningBalanceAsync(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vByItmNum, int vUpdateAllCost) {
            // Forwards with a null user state.
            this.SaveDOpeningBalanceAsync(vInvId, vOneInvInvoicesD, vByItmNum, vUpdateAllCost, null);
        }
        
        /// <remarks/>
        public void SaveDOpeningBalanceAsync(decimal vInvId, RENVAREX.Entities.INV.InvInvoicesD vOneInvInvoicesD, int vByItmNum, int vUpdateAllCost, object userState) {
            // Builds the delegates once; later calls reuse them.
            if ((this.onBeginSaveDOpeningBalanceDelegate == null)) {
                this.onBeginSaveDOpeningBalanceDelegate = new BeginOperationDelegate(this.OnBeginSaveDOpeningBalance);
            }
            if ((this.onEndSaveDOpeningBalanceDelegate == null)) {
                this.onEndSaveDOpeningBalanceDelegate = new EndOperationDelegate(this.OnEndSaveDOpeningBalance);
            }
            if ((this.onSaveDOpeningBalanceCompletedDelegate == null)) {
                this.onSaveDOpeningBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDOpeningBalanceCompleted);
            }
            // The argument order here must stay matched with the index reads in
            // OnBeginSaveDOpeningBalance.
            base.InvokeAsync(this.onBeginSaveDOpeningBalanceDelegate, new object[] {
                        vInvId,
                        vOneInvInvoicesD,
                        vByItmNum,
                        vUpdateAllCost}, this.onEndSaveDOpeningBalanceDelegate, this.onSaveDOpeningBalanceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
            // Sends the collection of deleted-entity records together with the optional invoice
            // id.
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, vInvId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndDelete(System.IAsyncResult result) {
            // Returns the service's nullable decimal result for the delete operation.
            return base.Channel.EndDelete(result);
        }
        
        /// <summary>
        /// Begin delegate for DeleteAsync: the collection sits at index 0 and the optional id at
        /// index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            // A null vInvId is boxed as a null element and cast back to a null decimal?, so a call
            // without an invoice id still passes through this step.
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginDelete(vDeletedEntitiesInfo, vInvId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable return value, null included, in a one-element array.
        /// </summary>
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteCompleted on the context captured by DeleteAsync.
        /// </summary>
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId) {
            // Forwards with a null user state.
            this.DeleteAsync(vDeletedEntitiesInfo, vInvId, null);
        }
        
        /// <remarks/>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vInvId, object userState) {
            // Delegates for Delete are created on the first call and then reused.
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            // Array order must match what OnBeginDelete unpacks.
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo,
                        vInvId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            // Starts fetching one invoice by its decimal id through the channel.
            return base.Channel.BeginGetInvoice(vInvId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Invoice_Acc RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoice(System.IAsyncResult result) {
            // The result is an Invoice_Acc entity taken straight from the channel.
            return base.Channel.EndGetInvoice(result);
        }
        
        /// <summary>
        /// Reads the id from index 0, where GetInvoiceAsync places it.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoice(vInvId, callback, asyncState);
        }
        
        /// <summary>
        /// A null entity from the service becomes a null first element.
        /// </summary>
        private object[] OnEndGetInvoice(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.Invoice_Acc retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completion in GetInvoiceCompletedEventArgs for handlers.
        /// </summary>
        private void OnGetInvoiceCompleted(object state) {
            if ((this.GetInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceCompleted(this, new GetInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetInvoiceAsync(decimal vInvId) {
            // Forwards with a null user state.
            this.GetInvoiceAsync(vInvId, null);
        }
        
        /// <remarks/>
        public void GetInvoiceAsync(decimal vInvId, object userState) {
            // Delegate fields are filled once and then reused.
            if ((this.onBeginGetInvoiceDelegate == null)) {
                this.onBeginGetInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetInvoice);
            }
            if ((this.onEndGetInvoiceDelegate == null)) {
                this.onEndGetInvoiceDelegate = new EndOperationDelegate(this.OnEndGetInvoice);
            }
            if ((this.onGetInvoiceCompletedDelegate == null)) {
                this.onGetInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceCompleted);
            }
            // A single-element array holding the id.
            base.InvokeAsync(this.onBeginGetInvoiceDelegate, new object[] {
                        vInvId}, this.onEndGetInvoiceDelegate, this.onGetInvoiceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvIdJoin(decimal vInvdId, System.AsyncCallback callback, object asyncState) {
            // Forwards vInvdId unchanged to the channel.
            return base.Channel.BeginGetInvIdJoin(vInvdId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvIdJoin(System.IAsyncResult result) {
            // The result is nullable, so handlers must allow for a null value.
            return base.Channel.EndGetInvIdJoin(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as decimal, the type GetInvIdJoinAsync stores there.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvIdJoin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvdId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvIdJoin(vInvdId, callback, asyncState);
        }
        
        /// <summary>
        /// A null result is kept as the array's single element.
        /// </summary>
        private object[] OnEndGetInvIdJoin(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvIdJoin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvIdJoinCompleted only when a handler is attached.
        /// </summary>
        private void OnGetInvIdJoinCompleted(object state) {
            if ((this.GetInvIdJoinCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvIdJoinCompleted(this, new GetInvIdJoinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetInvIdJoinAsync(decimal vInvdId) {
            // Passes a null user state.
            this.GetInvIdJoinAsync(vInvdId, null);
        }
        
        /// <remarks/>
        public void GetInvIdJoinAsync(decimal vInvdId, object userState) {
            // Cached begin, end and completed delegates are reused after the first call.
            if ((this.onBeginGetInvIdJoinDelegate == null)) {
                this.onBeginGetInvIdJoinDelegate = new BeginOperationDelegate(this.OnBeginGetInvIdJoin);
            }
            if ((this.onEndGetInvIdJoinDelegate == null)) {
                this.onEndGetInvIdJoinDelegate = new EndOperationDelegate(this.OnEndGetInvIdJoin);
            }
            if ((this.onGetInvIdJoinCompletedDelegate == null)) {
                this.onGetInvIdJoinCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvIdJoinCompleted);
            }
            // One-element array matched to OnBeginGetInvIdJoin.
            base.InvokeAsync(this.onBeginGetInvIdJoinDelegate, new object[] {
                        vInvdId}, this.onEndGetInvIdJoinDelegate, this.onGetInvIdJoinCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetMaxInvVchrNum(int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            // Sends the int voucher-type id to the channel.
            return base.Channel.BeginGetMaxInvVchrNum(vVchrTypeId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetMaxInvVchrNum(System.IAsyncResult result) {
            // Unlike most results here this one is a plain int, so no null case arises on success.
            return base.Channel.EndGetMaxInvVchrNum(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as int; any other boxed type there would make the cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInvVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVchrTypeId = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetMaxInvVchrNum(vVchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// The int is boxed into the single-element results array.
        /// </summary>
        private object[] OnEndGetMaxInvVchrNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetMaxInvVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxInvVchrNumCompleted with the boxed int, or with Error set when ending the
        /// call failed.
        /// </summary>
        private void OnGetMaxInvVchrNumCompleted(object state) {
            if ((this.GetMaxInvVchrNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvVchrNumCompleted(this, new GetMaxInvVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxInvVchrNumAsync(int vVchrTypeId) {
            // Forwards with a null user state.
            this.GetMaxInvVchrNumAsync(vVchrTypeId, null);
        }
        
        /// <remarks/>
        public void GetMaxInvVchrNumAsync(int vVchrTypeId, object userState) {
            // Delegates are built on the first call and reused afterwards.
            if ((this.onBeginGetMaxInvVchrNumDelegate == null)) {
                this.onBeginGetMaxInvVchrNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxInvVchrNum);
            }
            if ((this.onEndGetMaxInvVchrNumDelegate == null)) {
                this.onEndGetMaxInvVchrNumDelegate = new EndOperationDelegate(this.OnEndGetMaxInvVchrNum);
            }
            if ((this.onGetMaxInvVchrNumCompletedDelegate == null)) {
                this.onGetMaxInvVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvVchrNumCompleted);
            }
            // The vVchrTypeId value sits at index 0, where OnBeginGetMaxInvVchrNum reads it.
            base.InvokeAsync(this.onBeginGetMaxInvVchrNumDelegate, new object[] {
                        vVchrTypeId}, this.onEndGetMaxInvVchrNumDelegate, this.onGetMaxInvVchrNumCompletedDelegate, userState);
        }
    }
}

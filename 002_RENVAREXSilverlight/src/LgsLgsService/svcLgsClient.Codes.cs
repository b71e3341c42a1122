/*
 * Gives a Silverlight client two ways to call svcLgs operations: explicit Begin/End members that
 * forward to base.Channel, and event-based Async methods built on ClientBase.InvokeAsync. An Async
 * method boxes its arguments into an object array and hands InvokeAsync three lazily cached
 * delegates. The base class first calls the OnBegin delegate, which unboxes the arguments by
 * position and calls the explicit Begin member. When the reply arrives it calls the OnEnd
 * delegate, which calls the explicit End member and wraps the result in a one-element array. Last
 * it posts the OnCompleted callback, which raises a typed Completed event from that array, the
 * error, the cancel flag and userState.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    using System;
    
    
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        
        /// <summary>
        /// Each of the three delegate fields is created on the first call and kept for the client's
        /// lifetime, so later calls allocate no new delegates. All three must be set before
        /// InvokeAsync, which calls begin, then end, then the completion. lgsBlId travels boxed as
        /// the only in-value. userState is handed back untouched with the completion and is the
        /// only thing that tells apart several calls running at once.
        /// </summary>
        public void GetVchrIdLgsBlExpensesAsync(decimal lgsBlId, object userState) {
            if ((this.onBeginGetVchrIdLgsBlExpensesDelegate == null)) {
                this.onBeginGetVchrIdLgsBlExpensesDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdLgsBlExpenses);
            }
            if ((this.onEndGetVchrIdLgsBlExpensesDelegate == null)) {
                this.onEndGetVchrIdLgsBlExpensesDelegate = new EndOperationDelegate(this.OnEndGetVchrIdLgsBlExpenses);
            }
            if ((this.onGetVchrIdLgsBlExpensesCompletedDelegate == null)) {
                this.onGetVchrIdLgsBlExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdLgsBlExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdLgsBlExpensesDelegate, new object[] {
                        lgsBlId}, this.onEndGetVchrIdLgsBlExpensesDelegate, this.onGetVchrIdLgsBlExpensesCompletedDelegate, userState);
        }
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an svcLgs reference, which is
        /// why the OnBegin helper casts this to the interface. EditorBrowsable Advanced hides it
        /// from default member lists, steering callers to GetLgsFooterNoteAsync and its Completed
        /// event. The request starts on the channel proxy, and callback fires when the reply or a
        /// failure arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsFooterNote(decimal lgsId, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsFooterNote(lgsId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsFooterNote(System.IAsyncResult result) {
            return base.Channel.EndGetLgsFooterNote(result);
        }
        
        /// <summary>
        /// Unboxing needs the exact boxed type: a boxed int at index 0 would throw
        /// InvalidCastException here even though int converts to decimal. Both values are value
        /// types, so neither slot can be null when the array comes from GetLgsFooterNoteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsFooterNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lgsId = ((decimal)(inValues[0]));
            int type = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsFooterNote(lgsId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the channel reports completion. An exception thrown by
        /// EndGetLgsFooterNote does not escape; InvokeAsync records it as the Error of the
        /// completion. The returned string, null included, becomes element 0 of the array that
        /// reaches OnGetLgsFooterNoteCompleted as e.Results.
        /// </summary>
        private object[] OnEndGetLgsFooterNote(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsFooterNote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the synchronization context captured when the call
        /// started, so a call begun on the UI thread has its handlers run there and they can touch
        /// controls directly. With no subscriber attached, the result and any error are dropped
        /// without notice. The state is always the base class's completion arguments, whose
        /// Results, Error, Cancelled and UserState are copied into the typed arguments.
        /// </summary>
        private void OnGetLgsFooterNoteCompleted(object state) {
            if ((this.GetLgsFooterNoteCompleted != null)) {
                // svcLgsClient.InvokeAsyncCompletedEventArgs is the nested type inherited from
                // ClientBase<svcLgs>; a derived class name can qualify an inherited nested type,
                // so this is the same type as ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs.
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsFooterNoteCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsFooterNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completion's UserState is null and calls made through
        /// this overload cannot be told apart by it.
        /// </summary>
        public void GetLgsFooterNoteAsync(decimal lgsId, int type) {
            this.GetLgsFooterNoteAsync(lgsId, type, null);
        }
        
        public void GetLgsFooterNoteAsync(decimal lgsId, int type, object userState) {
            // The null checks make creation happen only on the first call; the cached delegates
            // are never reset, so they stay bound to this client instance.
            if ((this.onBeginGetLgsFooterNoteDelegate == null)) {
                this.onBeginGetLgsFooterNoteDelegate = new BeginOperationDelegate(this.OnBeginGetLgsFooterNote);
            }
            if ((this.onEndGetLgsFooterNoteDelegate == null)) {
                this.onEndGetLgsFooterNoteDelegate = new EndOperationDelegate(this.OnEndGetLgsFooterNote);
            }
            if ((this.onGetLgsFooterNoteCompletedDelegate == null)) {
                this.onGetLgsFooterNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsFooterNoteCompleted);
            }
            // The array order {lgsId, type} is a contract with OnBeginGetLgsFooterNote, which
            // reads index 0 as decimal and index 1 as int. Changing one side without the other
            // swaps values or fails the unboxing. Example: GetLgsFooterNoteAsync(12m, 3) packs
            // {12m, 3}, and OnBegin gets lgsId 12 and type 3.
            base.InvokeAsync(this.onBeginGetLgsFooterNoteDelegate, new object[] {
                        lgsId,
                        type}, this.onEndGetLgsFooterNoteDelegate, this.onGetLgsFooterNoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the nullable id to the channel unchanged; this layer never substitutes a default
        /// when it is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsCodesFromLgsSrvIdAll(System.Nullable<decimal> lgsSrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsCodesFromLgsSrvIdAll(lgsSrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsCodesFromLgsSrvIdAll(System.IAsyncResult result) {
            return base.Channel.EndGetLgsCodesFromLgsSrvIdAll(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsCodesFromLgsSrvIdAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null Nullable<decimal> boxes to a null reference, and casting that null back to
            // decimal? yields null without throwing, so a missing id survives the trip through the
            // object array. Example: GetLgsCodesFromLgsSrvIdAllAsync(null) stores null at index 0
            // and lgsSrvId is null here; passing 7m stores a boxed 7 and gives 7.
            System.Nullable<decimal> lgsSrvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsCodesFromLgsSrvIdAll(lgsSrvId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsCodesFromLgsSrvIdAll(System.IAsyncResult result) {
            // The collection is passed on as the channel returned it, so a null or empty result
            // reaches the Completed handler as such; nothing here copies or filters it.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsCodesFromLgsSrvIdAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it builds
        /// GetLgsCodesFromLgsSrvIdAllCompletedEventArgs from the base arguments, so handlers see
        /// Cancelled and Error alongside the result array.
        /// </summary>
        private void OnGetLgsCodesFromLgsSrvIdAllCompleted(object state) {
            if ((this.GetLgsCodesFromLgsSrvIdAllCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsCodesFromLgsSrvIdAllCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsCodesFromLgsSrvIdAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsCodesFromLgsSrvIdAllAsync(System.Nullable<decimal> lgsSrvId) {
            this.GetLgsCodesFromLgsSrvIdAllAsync(lgsSrvId, null);
        }
        
        /// <summary>
        /// Its delegates are separate fields from the non-All operation's below. The two calls
        /// never share begin, end or completion routing, even though both return LgsCodAccounts
        /// collections.
        /// </summary>
        public void GetLgsCodesFromLgsSrvIdAllAsync(System.Nullable<decimal> lgsSrvId, object userState) {
            if ((this.onBeginGetLgsCodesFromLgsSrvIdAllDelegate == null)) {
                this.onBeginGetLgsCodesFromLgsSrvIdAllDelegate = new BeginOperationDelegate(this.OnBeginGetLgsCodesFromLgsSrvIdAll);
            }
            if ((this.onEndGetLgsCodesFromLgsSrvIdAllDelegate == null)) {
                this.onEndGetLgsCodesFromLgsSrvIdAllDelegate = new EndOperationDelegate(this.OnEndGetLgsCodesFromLgsSrvIdAll);
            }
            if ((this.onGetLgsCodesFromLgsSrvIdAllCompletedDelegate == null)) {
                this.onGetLgsCodesFromLgsSrvIdAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsCodesFromLgsSrvIdAllCompleted);
            }
            // One in-value, lgsSrvId at index 0. Null is allowed because boxing an empty nullable
            // yields null and the OnBegin cast accepts it.
            base.InvokeAsync(this.onBeginGetLgsCodesFromLgsSrvIdAllDelegate, new object[] {
                        lgsSrvId}, this.onEndGetLgsCodesFromLgsSrvIdAllDelegate, this.onGetLgsCodesFromLgsSrvIdAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the All variant but invokes a different contract operation on the channel;
        /// which rows each returns is decided by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsCodesFromLgsSrvId(System.Nullable<decimal> lgsSrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsCodesFromLgsSrvId(lgsSrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsCodesFromLgsSrvId(System.IAsyncResult result) {
            return base.Channel.EndGetLgsCodesFromLgsSrvId(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsCodesFromLgsSrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the only slot as decimal?; a boxed decimal from a non-null id unboxes directly
            // into the nullable, so 7m gives lgsSrvId 7.
            System.Nullable<decimal> lgsSrvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsCodesFromLgsSrvId(lgsSrvId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsCodesFromLgsSrvId(System.IAsyncResult result) {
            // The result is stored as a reference, so a null collection stays null in e.Results.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsCodAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsCodesFromLgsSrvId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the thread of the synchronization context captured when the call started, so for
        /// calls made from UI code the handler runs on the UI dispatcher, not on the channel's
        /// completion thread.
        /// </summary>
        private void OnGetLgsCodesFromLgsSrvIdCompleted(object state) {
            if ((this.GetLgsCodesFromLgsSrvIdCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsCodesFromLgsSrvIdCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsCodesFromLgsSrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsCodesFromLgsSrvIdAsync(System.Nullable<decimal> lgsSrvId) {
            this.GetLgsCodesFromLgsSrvIdAsync(lgsSrvId, null);
        }
        
        /// <summary>
        /// Calls may overlap: each InvokeAsync tracks its own operation, and the cached delegates
        /// hold no per-call data, so a second request can start before the first completes.
        /// </summary>
        public void GetLgsCodesFromLgsSrvIdAsync(System.Nullable<decimal> lgsSrvId, object userState) {
            if ((this.onBeginGetLgsCodesFromLgsSrvIdDelegate == null)) {
                this.onBeginGetLgsCodesFromLgsSrvIdDelegate = new BeginOperationDelegate(this.OnBeginGetLgsCodesFromLgsSrvId);
            }
            if ((this.onEndGetLgsCodesFromLgsSrvIdDelegate == null)) {
                this.onEndGetLgsCodesFromLgsSrvIdDelegate = new EndOperationDelegate(this.OnEndGetLgsCodesFromLgsSrvId);
            }
            if ((this.onGetLgsCodesFromLgsSrvIdCompletedDelegate == null)) {
                this.onGetLgsCodesFromLgsSrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsCodesFromLgsSrvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsCodesFromLgsSrvIdDelegate, new object[] {
                        lgsSrvId}, this.onEndGetLgsCodesFromLgsSrvIdDelegate, this.onGetLgsCodesFromLgsSrvIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole ObservableCollection of LgsCodes in one request, so the save is one
        /// round trip however many records it holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsCodes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsCodes> obsLgsCodesRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsCodes(obsLgsCodesRecords, callback, asyncState);
        }
        
        /// <summary>
        /// The result type is decimal?, so a handler must allow for null; this layer never
        /// interprets the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsCodes(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsCodes(result);
        }
        
        private System.IAsyncResult OnBeginSaveLgsCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, not an unboxing: a null collection passes through as null, while
            // an object of another type at index 0 would throw InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsCodes> obsLgsCodesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsCodes>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsCodes(obsLgsCodesRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveLgsCodes(System.IAsyncResult result) {
            // Boxing a decimal? gives null when it has no value and a boxed decimal otherwise, so
            // e.Results[0] is either null or a plain decimal, never a Nullable wrapper.
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completions, a missing subscriber means a failed save goes unreported;
        /// attaching SaveLgsCodesCompleted before calling SaveLgsCodesAsync ensures the outcome is
        /// seen.
        /// </summary>
        private void OnSaveLgsCodesCompleted(object state) {
            if ((this.SaveLgsCodesCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsCodesCompleted(this, new RENVAREX.Silverlight.LgsLgsService.SaveLgsCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLgsCodesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsCodes> obsLgsCodesRecords) {
            this.SaveLgsCodesAsync(obsLgsCodesRecords, null);
        }
        
        public void SaveLgsCodesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsCodes> obsLgsCodesRecords, object userState) {
            if ((this.onBeginSaveLgsCodesDelegate == null)) {
                this.onBeginSaveLgsCodesDelegate = new BeginOperationDelegate(this.OnBeginSaveLgsCodes);
            }
            if ((this.onEndSaveLgsCodesDelegate == null)) {
                this.onEndSaveLgsCodesDelegate = new EndOperationDelegate(this.OnEndSaveLgsCodes);
            }
            if ((this.onSaveLgsCodesCompletedDelegate == null)) {
                this.onSaveLgsCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsCodesCompleted);
            }
            // The in-value array holds the caller's collection reference itself, not a copy of its
            // records.
            base.InvokeAsync(this.onBeginSaveLgsCodesDelegate, new object[] {
                        obsLgsCodesRecords}, this.onEndSaveLgsCodesDelegate, this.onSaveLgsCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single DeletedEntityInfo, unlike DeleteLgsLoadingUnloading and
        /// DeleteLgsServices, which take a collection; the decimal? it returns is forwarded without
        /// interpretation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDeleteLgsCodes(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLgsCodes(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDeleteLgsCodes(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsCodes(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLgsCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDeleteLgsCodes(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteLgsCodes(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDeleteLgsCodes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Error and Cancelled are forwarded as received, so a handler can tell a failed delete
        /// from one whose result is simply null.
        /// </summary>
        private void OnDeleteLgsCodesCompleted(object state) {
            if ((this.DeleteLgsCodesCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsCodesCompleted(this, new RENVAREX.Silverlight.LgsLgsService.DeleteLgsCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLgsCodesAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo) {
            this.DeleteLgsCodesAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteLgsCodesAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLgsCodesDelegate == null)) {
                this.onBeginDeleteLgsCodesDelegate = new BeginOperationDelegate(this.OnBeginDeleteLgsCodes);
            }
            if ((this.onEndDeleteLgsCodesDelegate == null)) {
                this.onEndDeleteLgsCodesDelegate = new EndOperationDelegate(this.OnEndDeleteLgsCodes);
            }
            if ((this.onDeleteLgsCodesCompletedDelegate == null)) {
                this.onDeleteLgsCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsCodesCompleted);
            }
            // The single DeletedEntityInfo is placed at index 0, which is the slot
            // OnBeginDeleteLgsCodes casts back.
            base.InvokeAsync(this.onBeginDeleteLgsCodesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLgsCodesDelegate, this.onDeleteLgsCodesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins the nullable-id lookup of LgsLdUnldCodAccounts; it mirrors
        /// BeginGetLgsCodesFromLgsSrvIdAll, with its own delegate fields and Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsLdUnldCodFromLgsLdUnldIdAll(System.Nullable<decimal> lgsLdUnldId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsLdUnldCodFromLgsLdUnldIdAll(lgsLdUnldId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsLdUnldCodFromLgsLdUnldIdAll(System.IAsyncResult result) {
            return base.Channel.EndGetLgsLdUnldCodFromLgsLdUnldIdAll(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsLdUnldCodFromLgsLdUnldIdAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsLdUnldId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsLdUnldCodFromLgsLdUnldIdAll(lgsLdUnldId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsLdUnldCodFromLgsLdUnldIdAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsLdUnldCodFromLgsLdUnldIdAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLgsLdUnldCodFromLgsLdUnldIdAllCompleted(object state) {
            if ((this.GetLgsLdUnldCodFromLgsLdUnldIdAllCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsLdUnldCodFromLgsLdUnldIdAllCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsLdUnldCodFromLgsLdUnldIdAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsLdUnldCodFromLgsLdUnldIdAllAsync(System.Nullable<decimal> lgsLdUnldId) {
            this.GetLgsLdUnldCodFromLgsLdUnldIdAllAsync(lgsLdUnldId, null);
        }
        
        public void GetLgsLdUnldCodFromLgsLdUnldIdAllAsync(System.Nullable<decimal> lgsLdUnldId, object userState) {
            if ((this.onBeginGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate == null)) {
                this.onBeginGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate = new BeginOperationDelegate(this.OnBeginGetLgsLdUnldCodFromLgsLdUnldIdAll);
            }
            if ((this.onEndGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate == null)) {
                this.onEndGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate = new EndOperationDelegate(this.OnEndGetLgsLdUnldCodFromLgsLdUnldIdAll);
            }
            if ((this.onGetLgsLdUnldCodFromLgsLdUnldIdAllCompletedDelegate == null)) {
                this.onGetLgsLdUnldCodFromLgsLdUnldIdAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsLdUnldCodFromLgsLdUnldIdAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate, new object[] {
                        lgsLdUnldId}, this.onEndGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate, this.onGetLgsLdUnldCodFromLgsLdUnldIdAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the id and type as strings rather than a nullable decimal, so either may be null
        /// and both reach the channel as text.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsLdUnldCodAll(string lgsLdUnldId, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsLdUnldCodAll(lgsLdUnldId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsLdUnldCodAll(System.IAsyncResult result) {
            return base.Channel.EndGetLgsLdUnldCodAll(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsLdUnldCodAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both slots are read with reference casts, so null strings pass through. The order
            // must match GetLgsLdUnldCodAllAsync, which packs lgsLdUnldId first and type second.
            // Because both are strings, swapping them would raise no cast error and would quietly
            // send each value in the other's place.
            string lgsLdUnldId = ((string)(inValues[0]));
            string type = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsLdUnldCodAll(lgsLdUnldId, type, callback, asyncState);
        }
        
        private object[] OnEndGetLgsLdUnldCodAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsLdUnldCodAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLgsLdUnldCodAllCompleted(object state) {
            if ((this.GetLgsLdUnldCodAllCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsLdUnldCodAllCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsLdUnldCodAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsLdUnldCodAllAsync(string lgsLdUnldId, string type) {
            this.GetLgsLdUnldCodAllAsync(lgsLdUnldId, type, null);
        }
        
        public void GetLgsLdUnldCodAllAsync(string lgsLdUnldId, string type, object userState) {
            if ((this.onBeginGetLgsLdUnldCodAllDelegate == null)) {
                this.onBeginGetLgsLdUnldCodAllDelegate = new BeginOperationDelegate(this.OnBeginGetLgsLdUnldCodAll);
            }
            if ((this.onEndGetLgsLdUnldCodAllDelegate == null)) {
                this.onEndGetLgsLdUnldCodAllDelegate = new EndOperationDelegate(this.OnEndGetLgsLdUnldCodAll);
            }
            if ((this.onGetLgsLdUnldCodAllCompletedDelegate == null)) {
                this.onGetLgsLdUnldCodAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsLdUnldCodAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsLdUnldCodAllDelegate, new object[] {
                        lgsLdUnldId,
                        type}, this.onEndGetLgsLdUnldCodAllDelegate, this.onGetLgsLdUnldCodAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Non-All counterpart of BeginGetLgsLdUnldCodFromLgsLdUnldIdAll, with the same nullable id
        /// and result type but a different contract operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsLdUnldCodFromLgsLdUnldId(System.Nullable<decimal> lgsLdUnldId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsLdUnldCodFromLgsLdUnldId(lgsLdUnldId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsLdUnldCodFromLgsLdUnldId(System.IAsyncResult result) {
            return base.Channel.EndGetLgsLdUnldCodFromLgsLdUnldId(result);
        }
        
        private System.IAsyncResult OnBeginGetLgsLdUnldCodFromLgsLdUnldId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsLdUnldId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsLdUnldCodFromLgsLdUnldId(lgsLdUnldId, callback, asyncState);
        }
        
        private object[] OnEndGetLgsLdUnldCodFromLgsLdUnldId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsLdUnldCodAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsLdUnldCodFromLgsLdUnldId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLgsLdUnldCodFromLgsLdUnldIdCompleted(object state) {
            if ((this.GetLgsLdUnldCodFromLgsLdUnldIdCompleted != null)) {
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.LgsLgsService.svcLgsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsLdUnldCodFromLgsLdUnldIdCompleted(this, new RENVAREX.Silverlight.LgsLgsService.GetLgsLdUnldCodFromLgsLdUnldIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLgsLdUnldCodFromLgsLdUnldIdAsync(System.Nullable<decimal> lgsLdUnldId) {
            this.GetLgsLdUnldCodFromLgsLdUnldIdAsync(lgsLdUnldId, null);
        }
        
        public void GetLgsLdUnldCodFromLgsLdUnldIdAsync(System.Nullable<decimal> lgsLdUnldId, object userState) {
            if ((this.onBeginGetLgsLdUnldCodFromLgsLdUnldIdDelegate == null)) {
                this.onBeginGetLgsLdUnldCodFromLgsLdUnldIdDelegate = new BeginOperationDelegate(this.OnBeginGetLgsLdUnldCodFromLgsLdUnldId);
            }
            if ((this.onEndGetLgsLdUnldCodFromLgsLdUnldIdDelegate == null)) {
                this.onEndGetLgsLdUnldCodFromLgsLdUnldIdDelegate = new EndOperationDelegate(this.OnEndGetLgsLdUnldCodFromLgsLdUnldId);
            }
            if ((this.onGetLgsLdUnldCodFromLgsLdUnldIdCompletedDelegate == null)) {
                this.onGetLgsLdUnldCodFromLgsLdUnldIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsLdUnldCodFromLgsLdUnldIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsLdUnldCodFromLgsLdUnldIdDelegate, new object[] {
                        lgsLdUnldId}, this.onEndGetLgsLdUnldCodFromLgsLdUnldIdDelegate, this.onGetLgsLdUnldCodFromLgsLdUnldIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole collection of LgsLoadingUnloadingCodes in one request, as
        /// BeginSaveLgsCodes does for LgsCodes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsLoadingUnloadingCodes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsLoadingUnloadingCodes> obsLgsLoadingUnloadingCodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsLoadingUnloadingCodes(obsLgsLoadingUnloadingCodes, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the service's decimal? answer for that save, and throws here if the request
        /// faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsLoadingUnloadingCodes(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsLoadingUnloadingCodes(result);
        }
    }
}

/*
 * Routes a set of salary, vacation and report-setting service calls through the event-based
 * asynchronous pattern of WCF's ClientBase. For each operation, a public ...Async method caches
 * three delegates and passes its arguments, packed into an object array, to InvokeAsync. The begin
 * delegate unpacks that array by position and calls the explicit interface Begin method, which
 * forwards to the channel. When the call finishes, the end delegate calls the matching End method
 * and wraps its single return value in a one-element array, and the completed callback turns the
 * InvokeAsyncCompletedEventArgs into operation-specific event args and raises the event. The
 * cached delegate fields are the only state these methods share, and each is created once per
 * client instance, on first use.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System;
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        
        /// <summary>
        /// Starts the call with vYear boxed as the only array element, so the begin handler for
        /// this operation has to unbox index 0 as an int. Each delegate is created only while its
        /// field is still null, so repeated calls on the same client reuse the same three instances
        /// instead of allocating new ones.
        /// </summary>
        public void GetSocialFromPrevYearAsync(int vYear, object userState) {
            if ((this.onBeginGetSocialFromPrevYearDelegate == null)) {
                this.onBeginGetSocialFromPrevYearDelegate = new BeginOperationDelegate(this.OnBeginGetSocialFromPrevYear);
            }
            if ((this.onEndGetSocialFromPrevYearDelegate == null)) {
                this.onEndGetSocialFromPrevYearDelegate = new EndOperationDelegate(this.OnEndGetSocialFromPrevYear);
            }
            if ((this.onGetSocialFromPrevYearCompletedDelegate == null)) {
                this.onGetSocialFromPrevYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSocialFromPrevYearCompleted);
            }
            // InvokeAsync returns at once and never hands back the result. The result is delivered
            // only through the completed callback, together with userState, which lets a caller
            // tell overlapping calls apart.
            base.InvokeAsync(this.onBeginGetSocialFromPrevYearDelegate, new object[] {
                        vYear}, this.onEndGetSocialFromPrevYearDelegate, this.onGetSocialFromPrevYearCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel proxy.
        /// EditorBrowsable Advanced hides it from default IntelliSense listings. Code can reach it
        /// only through a cast to svcSalaryTransaction, which is why the private begin handler
        /// below casts this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginUpdateSalaryCodeAmount(System.Nullable<decimal> vSalaryCodeId, double vAmount, string vMode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSalaryCodeAmount(vSalaryCodeId, vAmount, vMode, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call identified by result and returns the PrSalariesTransactions_O
        /// collection that the service produced. A fault thrown here inside InvokeAsync's end step
        /// is caught by ClientBase and reported as the completed event's Error, not thrown at the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> svcSalaryTransaction.EndUpdateSalaryCodeAmount(System.IAsyncResult result) {
            return base.Channel.EndUpdateSalaryCodeAmount(result);
        }
        
        private System.IAsyncResult OnBeginUpdateSalaryCodeAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the arguments in the order UpdateSalaryCodeAmountAsync packed them. A null
            // decimal? boxes to null and casts back to a null decimal?, while a decimal? with a
            // value boxes as a plain decimal and also casts back. Index 1 must hold a boxed double
            // exactly, because unboxing a boxed int or float as double throws
            // InvalidCastException.
            System.Nullable<decimal> vSalaryCodeId = ((System.Nullable<decimal>)(inValues[0]));
            double vAmount = ((double)(inValues[1]));
            string vMode = ((string)(inValues[2]));
            // The cast is required: Begin is implemented explicitly, so it cannot be called on
            // this without going through the interface type.
            return ((svcSalaryTransaction)(this)).BeginUpdateSalaryCodeAmount(vSalaryCodeId, vAmount, vMode, callback, asyncState);
        }
        
        private object[] OnEndUpdateSalaryCodeAmount(System.IAsyncResult result) {
            // The single return value is wrapped in a one-element array because
            // EndOperationDelegate must return object[]. That array becomes the Results passed to
            // the completed event args.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalariesTransactions_O> retVal = ((svcSalaryTransaction)(this)).EndUpdateSalaryCodeAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateSalaryCodeAmountCompleted(object state) {
            // With no subscriber, the outcome is dropped without notice, including any Error.
            // Handlers must therefore be attached before UpdateSalaryCodeAmountAsync is called.
            if ((this.UpdateSalaryCodeAmountCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. On success, its
                // Results is the array from OnEndUpdateSalaryCodeAmount, and Error, Cancelled and
                // UserState are copied across as they are.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSalaryCodeAmountCompleted(this, new UpdateSalaryCodeAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot distinguish
        /// concurrent update calls started this way.
        /// </summary>
        public void UpdateSalaryCodeAmountAsync(System.Nullable<decimal> vSalaryCodeId, double vAmount, string vMode) {
            this.UpdateSalaryCodeAmountAsync(vSalaryCodeId, vAmount, vMode, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completed delegates for this operation, then queues
        /// the call. The three-element array must keep the order id, amount, mode, matching indices
        /// 0, 1 and 2 in OnBeginUpdateSalaryCodeAmount. For example, (5m, 12.5, mode) becomes
        /// [boxed 5m, boxed 12.5, mode]; swapping amount and mode would make the unboxing casts
        /// throw.
        /// </summary>
        public void UpdateSalaryCodeAmountAsync(System.Nullable<decimal> vSalaryCodeId, double vAmount, string vMode, object userState) {
            if ((this.onBeginUpdateSalaryCodeAmountDelegate == null)) {
                this.onBeginUpdateSalaryCodeAmountDelegate = new BeginOperationDelegate(this.OnBeginUpdateSalaryCodeAmount);
            }
            if ((this.onEndUpdateSalaryCodeAmountDelegate == null)) {
                this.onEndUpdateSalaryCodeAmountDelegate = new EndOperationDelegate(this.OnEndUpdateSalaryCodeAmount);
            }
            if ((this.onUpdateSalaryCodeAmountCompletedDelegate == null)) {
                this.onUpdateSalaryCodeAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSalaryCodeAmountCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateSalaryCodeAmountDelegate, new object[] {
                        vSalaryCodeId,
                        vAmount,
                        vMode}, this.onEndUpdateSalaryCodeAmountDelegate, this.onUpdateSalaryCodeAmountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the settings list and the decimal id unchanged to the channel's Begin call,
        /// with callback and asyncState left untouched for ClientBase.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveSalaryUpdateSettings(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> vList, decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryUpdateSettings(vList, vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply of the save call. A channel or service failure is thrown here and
        /// surfaces as the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndSaveSalaryUpdateSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryUpdateSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveSalaryUpdateSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The list is cast back from index 0 as a reference type, so a null list passes
            // through as null. vId is a non-nullable decimal in the public signature, so index 1
            // always holds a boxed decimal and the unboxing cast succeeds.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings>)(inValues[0]));
            decimal vId = ((decimal)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginSaveSalaryUpdateSettings(vList, vId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into a one-element array so it fits the EndOperationDelegate
        /// shape; SaveSalaryUpdateSettingsCompletedEventArgs receives it as Results.
        /// </summary>
        private object[] OnEndSaveSalaryUpdateSettings(System.IAsyncResult result) {
            bool retVal = ((svcSalaryTransaction)(this)).EndSaveSalaryUpdateSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveSalaryUpdateSettingsCompleted only when a handler is attached; otherwise the
        /// boolean result and any error are discarded.
        /// </summary>
        private void OnSaveSalaryUpdateSettingsCompleted(object state) {
            if ((this.SaveSalaryUpdateSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryUpdateSettingsCompleted(this, new SaveSalaryUpdateSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it delegates to the full version with null.
        /// </summary>
        public void SaveSalaryUpdateSettingsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> vList, decimal vId) {
            this.SaveSalaryUpdateSettingsAsync(vList, vId, null);
        }
        
        /// <summary>
        /// Packs vList at index 0 and vId at index 1, the same positions
        /// OnBeginSaveSalaryUpdateSettings reads back, and reuses the cached delegates after the
        /// first call.
        /// </summary>
        public void SaveSalaryUpdateSettingsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> vList, decimal vId, object userState) {
            if ((this.onBeginSaveSalaryUpdateSettingsDelegate == null)) {
                this.onBeginSaveSalaryUpdateSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveSalaryUpdateSettings);
            }
            if ((this.onEndSaveSalaryUpdateSettingsDelegate == null)) {
                this.onEndSaveSalaryUpdateSettingsDelegate = new EndOperationDelegate(this.OnEndSaveSalaryUpdateSettings);
            }
            if ((this.onSaveSalaryUpdateSettingsCompletedDelegate == null)) {
                this.onSaveSalaryUpdateSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryUpdateSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSalaryUpdateSettingsDelegate, new object[] {
                        vList,
                        vId}, this.onEndSaveSalaryUpdateSettingsDelegate, this.onSaveSalaryUpdateSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable salary code id to the channel. A null id travels to the service as
        /// null rather than being replaced here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListSalaryCodeUpdateSettings(System.Nullable<decimal> vSalaryCodeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryCodeUpdateSettings(vSalaryCodeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PrSalaryCodeUpdateSettings collection from the channel. Whether it is empty
        /// or null depends on the service reply; this method passes it on as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> svcSalaryTransaction.EndListSalaryCodeUpdateSettings(System.IAsyncResult result) {
            return base.Channel.EndListSalaryCodeUpdateSettings(result);
        }
        
        /// <summary>
        /// Reads index 0 back as decimal?, so both a boxed decimal and a null element are accepted.
        /// </summary>
        private System.IAsyncResult OnBeginListSalaryCodeUpdateSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vSalaryCodeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginListSalaryCodeUpdateSettings(vSalaryCodeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection, which may be null, as the sole element of the Results
        /// array.
        /// </summary>
        private object[] OnEndListSalaryCodeUpdateSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings> retVal = ((svcSalaryTransaction)(this)).EndListSalaryCodeUpdateSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event args are built from the ClientBase completion data; nothing happens if
        /// ListSalaryCodeUpdateSettingsCompleted has no subscribers.
        /// </summary>
        private void OnListSalaryCodeUpdateSettingsCompleted(object state) {
            if ((this.ListSalaryCodeUpdateSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryCodeUpdateSettingsCompleted(this, new ListSalaryCodeUpdateSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSalaryCodeUpdateSettingsAsync(System.Nullable<decimal> vSalaryCodeId) {
            this.ListSalaryCodeUpdateSettingsAsync(vSalaryCodeId, null);
        }
        
        /// <summary>
        /// The single nullable id is the only array element. Delegates are created on the first
        /// call and reused by every later list request on this client.
        /// </summary>
        public void ListSalaryCodeUpdateSettingsAsync(System.Nullable<decimal> vSalaryCodeId, object userState) {
            if ((this.onBeginListSalaryCodeUpdateSettingsDelegate == null)) {
                this.onBeginListSalaryCodeUpdateSettingsDelegate = new BeginOperationDelegate(this.OnBeginListSalaryCodeUpdateSettings);
            }
            if ((this.onEndListSalaryCodeUpdateSettingsDelegate == null)) {
                this.onEndListSalaryCodeUpdateSettingsDelegate = new EndOperationDelegate(this.OnEndListSalaryCodeUpdateSettings);
            }
            if ((this.onListSalaryCodeUpdateSettingsCompletedDelegate == null)) {
                this.onListSalaryCodeUpdateSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryCodeUpdateSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginListSalaryCodeUpdateSettingsDelegate, new object[] {
                        vSalaryCodeId}, this.onEndListSalaryCodeUpdateSettingsDelegate, this.onListSalaryCodeUpdateSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one PrSalaryCodeUpdateSettings entity through the channel. Unlike
        /// SaveSalaryUpdateSettings, it takes no list and no separate id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSavePrSalaryCodeUpdateSetting(RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings vPrSalaryCodeUpdateSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePrSalaryCodeUpdateSetting(vPrSalaryCodeUpdateSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the single-setting save and returns the service's bool reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndSavePrSalaryCodeUpdateSetting(System.IAsyncResult result) {
            return base.Channel.EndSavePrSalaryCodeUpdateSetting(result);
        }
        
        private System.IAsyncResult OnBeginSavePrSalaryCodeUpdateSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The entity is cast back from index 0 by reference, so the same object passed to
            // SavePrSalaryCodeUpdateSettingAsync reaches the Begin call.
            RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings vPrSalaryCodeUpdateSetting = ((RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSavePrSalaryCodeUpdateSetting(vPrSalaryCodeUpdateSetting, callback, asyncState);
        }
        
        private object[] OnEndSavePrSalaryCodeUpdateSetting(System.IAsyncResult result) {
            bool retVal = ((svcSalaryTransaction)(this)).EndSavePrSalaryCodeUpdateSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase completion data into
        /// SavePrSalaryCodeUpdateSettingCompletedEventArgs, but only when a handler is attached.
        /// </summary>
        private void OnSavePrSalaryCodeUpdateSettingCompleted(object state) {
            if ((this.SavePrSalaryCodeUpdateSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePrSalaryCodeUpdateSettingCompleted(this, new SavePrSalaryCodeUpdateSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePrSalaryCodeUpdateSettingAsync(RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings vPrSalaryCodeUpdateSetting) {
            this.SavePrSalaryCodeUpdateSettingAsync(vPrSalaryCodeUpdateSetting, null);
        }
        
        /// <summary>
        /// Queues the single-entity save. The array holds just the entity, matching index 0 in
        /// OnBeginSavePrSalaryCodeUpdateSetting.
        /// </summary>
        public void SavePrSalaryCodeUpdateSettingAsync(RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings vPrSalaryCodeUpdateSetting, object userState) {
            if ((this.onBeginSavePrSalaryCodeUpdateSettingDelegate == null)) {
                this.onBeginSavePrSalaryCodeUpdateSettingDelegate = new BeginOperationDelegate(this.OnBeginSavePrSalaryCodeUpdateSetting);
            }
            if ((this.onEndSavePrSalaryCodeUpdateSettingDelegate == null)) {
                this.onEndSavePrSalaryCodeUpdateSettingDelegate = new EndOperationDelegate(this.OnEndSavePrSalaryCodeUpdateSetting);
            }
            if ((this.onSavePrSalaryCodeUpdateSettingCompletedDelegate == null)) {
                this.onSavePrSalaryCodeUpdateSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePrSalaryCodeUpdateSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSavePrSalaryCodeUpdateSettingDelegate, new object[] {
                        vPrSalaryCodeUpdateSetting}, this.onEndSavePrSalaryCodeUpdateSettingDelegate, this.onSavePrSalaryCodeUpdateSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the nullable id of the setting to the channel's delete operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginDeletePrSalaryCodeUpdateSetting(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePrSalaryCodeUpdateSetting(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply of the delete call. Faults are thrown here and reported through
        /// the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndDeletePrSalaryCodeUpdateSetting(System.IAsyncResult result) {
            return base.Channel.EndDeletePrSalaryCodeUpdateSetting(result);
        }
        
        private System.IAsyncResult OnBeginDeletePrSalaryCodeUpdateSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is read as decimal?, mirroring the nullable parameter of
            // DeletePrSalaryCodeUpdateSettingAsync.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginDeletePrSalaryCodeUpdateSetting(vId, callback, asyncState);
        }
        
        private object[] OnEndDeletePrSalaryCodeUpdateSetting(System.IAsyncResult result) {
            bool retVal = ((svcSalaryTransaction)(this)).EndDeletePrSalaryCodeUpdateSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delete results reach callers only through DeletePrSalaryCodeUpdateSettingCompleted;
        /// without a subscriber, the outcome is lost.
        /// </summary>
        private void OnDeletePrSalaryCodeUpdateSettingCompleted(object state) {
            if ((this.DeletePrSalaryCodeUpdateSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePrSalaryCodeUpdateSettingCompleted(this, new DeletePrSalaryCodeUpdateSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePrSalaryCodeUpdateSettingAsync(System.Nullable<decimal> vId) {
            this.DeletePrSalaryCodeUpdateSettingAsync(vId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with vId as the only packed argument.
        /// </summary>
        public void DeletePrSalaryCodeUpdateSettingAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginDeletePrSalaryCodeUpdateSettingDelegate == null)) {
                this.onBeginDeletePrSalaryCodeUpdateSettingDelegate = new BeginOperationDelegate(this.OnBeginDeletePrSalaryCodeUpdateSetting);
            }
            if ((this.onEndDeletePrSalaryCodeUpdateSettingDelegate == null)) {
                this.onEndDeletePrSalaryCodeUpdateSettingDelegate = new EndOperationDelegate(this.OnEndDeletePrSalaryCodeUpdateSetting);
            }
            if ((this.onDeletePrSalaryCodeUpdateSettingCompletedDelegate == null)) {
                this.onDeletePrSalaryCodeUpdateSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePrSalaryCodeUpdateSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePrSalaryCodeUpdateSettingDelegate, new object[] {
                        vId}, this.onEndDeletePrSalaryCodeUpdateSettingDelegate, this.onDeletePrSalaryCodeUpdateSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the whole PrSalariesTransactions collection to the channel in a single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveListPrSalariesTransactions(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> vListPrSalariesTransactions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListPrSalariesTransactions(vListPrSalariesTransactions, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the other save operations, this End method returns a string, which is passed
        /// through unchanged as the single Results element.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndSaveListPrSalariesTransactions(System.IAsyncResult result) {
            return base.Channel.EndSaveListPrSalariesTransactions(result);
        }
        
        private System.IAsyncResult OnBeginSaveListPrSalariesTransactions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reference cast from index 0; a null collection reaches the channel as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> vListPrSalariesTransactions = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions>)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSaveListPrSalariesTransactions(vListPrSalariesTransactions, callback, asyncState);
        }
        
        private object[] OnEndSaveListPrSalariesTransactions(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndSaveListPrSalariesTransactions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListPrSalariesTransactionsCompleted with the string reply, or with Error set
        /// when the call failed, provided a handler is attached.
        /// </summary>
        private void OnSaveListPrSalariesTransactionsCompleted(object state) {
            if ((this.SaveListPrSalariesTransactionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveListPrSalariesTransactionsCompleted(this, new SaveListPrSalariesTransactionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveListPrSalariesTransactionsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> vListPrSalariesTransactions) {
            this.SaveListPrSalariesTransactionsAsync(vListPrSalariesTransactions, null);
        }
        
        /// <summary>
        /// Packs the collection alone and queues the call through the cached begin, end and
        /// completed delegates.
        /// </summary>
        public void SaveListPrSalariesTransactionsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> vListPrSalariesTransactions, object userState) {
            if ((this.onBeginSaveListPrSalariesTransactionsDelegate == null)) {
                this.onBeginSaveListPrSalariesTransactionsDelegate = new BeginOperationDelegate(this.OnBeginSaveListPrSalariesTransactions);
            }
            if ((this.onEndSaveListPrSalariesTransactionsDelegate == null)) {
                this.onEndSaveListPrSalariesTransactionsDelegate = new EndOperationDelegate(this.OnEndSaveListPrSalariesTransactions);
            }
            if ((this.onSaveListPrSalariesTransactionsCompletedDelegate == null)) {
                this.onSaveListPrSalariesTransactionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListPrSalariesTransactionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveListPrSalariesTransactionsDelegate, new object[] {
                        vListPrSalariesTransactions}, this.onEndSaveListPrSalariesTransactionsDelegate, this.onSaveListPrSalariesTransactionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the two date strings to the channel exactly as given; no parsing or validation of
        /// their format happens on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginListHrVacationsAbsentHolyDay(string vDate1, string vDate2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrVacationsAbsentHolyDay(vDate1, vDate2, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the HrVacations collection that the service produced for the given date pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> svcSalaryTransaction.EndListHrVacationsAbsentHolyDay(System.IAsyncResult result) {
            return base.Channel.EndListHrVacationsAbsentHolyDay(result);
        }
        
        private System.IAsyncResult OnBeginListHrVacationsAbsentHolyDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vDate1 and vDate2 are read from indices 0 and 1. Swapping them in the packing array
            // would not throw, since both are strings, but it would silently reverse the range
            // sent to the service.
            string vDate1 = ((string)(inValues[0]));
            string vDate2 = ((string)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginListHrVacationsAbsentHolyDay(vDate1, vDate2, callback, asyncState);
        }
        
        private object[] OnEndListHrVacationsAbsentHolyDay(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> retVal = ((svcSalaryTransaction)(this)).EndListHrVacationsAbsentHolyDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The vacations result is delivered only through ListHrVacationsAbsentHolyDayCompleted and
        /// is dropped when no handler is subscribed.
        /// </summary>
        private void OnListHrVacationsAbsentHolyDayCompleted(object state) {
            if ((this.ListHrVacationsAbsentHolyDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListHrVacationsAbsentHolyDayCompleted(this, new ListHrVacationsAbsentHolyDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListHrVacationsAbsentHolyDayAsync(string vDate1, string vDate2) {
            this.ListHrVacationsAbsentHolyDayAsync(vDate1, vDate2, null);
        }
        
        /// <summary>
        /// Packs vDate1 before vDate2, which is the order OnBeginListHrVacationsAbsentHolyDay
        /// expects when it unpacks them.
        /// </summary>
        public void ListHrVacationsAbsentHolyDayAsync(string vDate1, string vDate2, object userState) {
            if ((this.onBeginListHrVacationsAbsentHolyDayDelegate == null)) {
                this.onBeginListHrVacationsAbsentHolyDayDelegate = new BeginOperationDelegate(this.OnBeginListHrVacationsAbsentHolyDay);
            }
            if ((this.onEndListHrVacationsAbsentHolyDayDelegate == null)) {
                this.onEndListHrVacationsAbsentHolyDayDelegate = new EndOperationDelegate(this.OnEndListHrVacationsAbsentHolyDay);
            }
            if ((this.onListHrVacationsAbsentHolyDayCompletedDelegate == null)) {
                this.onListHrVacationsAbsentHolyDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrVacationsAbsentHolyDayCompleted);
            }
            base.InvokeAsync(this.onBeginListHrVacationsAbsentHolyDayDelegate, new object[] {
                        vDate1,
                        vDate2}, this.onEndListHrVacationsAbsentHolyDayDelegate, this.onListHrVacationsAbsentHolyDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the non-nullable decimal id to the channel's Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetRepReportsSettingD(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepReportsSettingD(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the RepReportsSettingD collection from the channel reply, or throws on a fault
        /// so that InvokeAsync can report it as Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> svcSalaryTransaction.EndGetRepReportsSettingD(System.IAsyncResult result) {
            return base.Channel.EndGetRepReportsSettingD(result);
        }
        
        private System.IAsyncResult OnBeginGetRepReportsSettingD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vId is always a boxed decimal here, because GetRepReportsSettingDAsync accepts only
            // a non-nullable decimal.
            decimal vId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetRepReportsSettingD(vId, callback, asyncState);
        }
        
        private object[] OnEndGetRepReportsSettingD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> retVal = ((svcSalaryTransaction)(this)).EndGetRepReportsSettingD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetRepReportsSettingDCompleted with the wrapped collection when a handler exists.
        /// </summary>
        private void OnGetRepReportsSettingDCompleted(object state) {
            if ((this.GetRepReportsSettingDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRepReportsSettingDCompleted(this, new GetRepReportsSettingDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRepReportsSettingDAsync(decimal vId) {
            this.GetRepReportsSettingDAsync(vId, null);
        }
        
        /// <summary>
        /// Lazily builds this operation's three delegates and queues the call with vId as the only
        /// argument.
        /// </summary>
        public void GetRepReportsSettingDAsync(decimal vId, object userState) {
            if ((this.onBeginGetRepReportsSettingDDelegate == null)) {
                this.onBeginGetRepReportsSettingDDelegate = new BeginOperationDelegate(this.OnBeginGetRepReportsSettingD);
            }
            if ((this.onEndGetRepReportsSettingDDelegate == null)) {
                this.onEndGetRepReportsSettingDDelegate = new EndOperationDelegate(this.OnEndGetRepReportsSettingD);
            }
            if ((this.onGetRepReportsSettingDCompletedDelegate == null)) {
                this.onGetRepReportsSettingDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRepReportsSettingDCompleted);
            }
            base.InvokeAsync(this.onBeginGetRepReportsSettingDDelegate, new object[] {
                        vId}, this.onEndGetRepReportsSettingDDelegate, this.onGetRepReportsSettingDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the RepReportsSettingD list and the vRepId value to the channel, keeping
        /// callback and asyncState for the asynchronous completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveRepSettingD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vListRepReportsSettingD, decimal vRepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRepSettingD(vListRepReportsSettingD, vRepId, callback, asyncState);
        }
    }
}

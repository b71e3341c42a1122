/*
 * Exposes payroll salary-transaction service operations (salary codes with accounts, salary
 * voucher settings, salary voucher creation and checks, and month closing) as event-based
 * asynchronous calls on a WCF ClientBase proxy. Each operation has three layers that run in a
 * fixed order. A public XxxAsync method packs its arguments into an object array and hands cached
 * begin, end and completion delegates to base.InvokeAsync. The private OnBeginXxx unpacks that
 * array and calls the explicit interface Begin method on the channel, and OnEndXxx wraps the End
 * result in a one-element array. OnXxxCompleted is then posted back through the captured
 * synchronization context and raises the matching XxxCompleted event.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using RENVAREX.Entities.PR;
    using RENVAREX.Entities.OtherEntities;
    using System;
    
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the SaveSalaryCodeWithAcc
        /// call has ended, so subscribers are notified on the context captured when the call
        /// started. If nobody subscribed to SaveSalaryCodeWithAccCompleted, the results and any
        /// error are dropped without notice.
        /// </summary>
        private void OnSaveSalaryCodeWithAccCompleted(object state) {
            if ((this.SaveSalaryCodeWithAccCompleted != null)) {
                // InvokeAsync always passes an InvokeAsyncCompletedEventArgs as the state, so this
                // cast holds. Its Results carry the array built by the end delegate, and Error
                // carries any exception thrown while ending the call.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                // The raw Results array, Error, Cancelled flag and caller's UserState are
                // repackaged into the operation-specific args type, so handlers get a typed result
                // instead of an object array.
                this.SaveSalaryCodeWithAccCompleted(this, new SaveSalaryCodeWithAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The completion event then cannot tell
        /// concurrent calls of this operation apart.
        /// </summary>
        public void SaveSalaryCodeWithAccAsync(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, System.Nullable<decimal> vDepId) {
            this.SaveSalaryCodeWithAccAsync(salaryCode, vDepId, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; the outcome only arrives later through
        /// SaveSalaryCodeWithAccCompleted. userState comes back unchanged in the event args, so
        /// callers can use it to match a completion to its request.
        /// </summary>
        public void SaveSalaryCodeWithAccAsync(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, System.Nullable<decimal> vDepId, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginSaveSalaryCodeWithAccDelegate == null)) {
                this.onBeginSaveSalaryCodeWithAccDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveSalaryCodeWithAcc);
            }
            if ((this.onEndSaveSalaryCodeWithAccDelegate == null)) {
                this.onEndSaveSalaryCodeWithAccDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveSalaryCodeWithAcc);
            }
            if ((this.onSaveSalaryCodeWithAccCompletedDelegate == null)) {
                this.onSaveSalaryCodeWithAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryCodeWithAccCompleted);
            }
            // The array order (salaryCode, then vDepId) must match the indexes that the begin
            // delegate reads back. A null vDepId is boxed as a plain null reference rather than as
            // an empty nullable.
            base.InvokeAsync(this.onBeginSaveSalaryCodeWithAccDelegate, new object[] {
                        salaryCode,
                        vDepId}, this.onEndSaveSalaryCodeWithAccDelegate, this.onSaveSalaryCodeWithAccCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation hidden from IntelliSense. It forwards directly to the
        /// channel, and the private begin delegate reaches it by casting this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginIsSalaryCodeHasTrans(decimal salaryCodeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsSalaryCodeHasTrans(salaryCodeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndIsSalaryCodeHasTrans(System.IAsyncResult result) {
            return base.Channel.EndIsSalaryCodeHasTrans(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built by IsSalaryCodeHasTransAsync. Index 0 must hold a boxed
        /// decimal: an unbox to decimal only succeeds for that exact type, so any other boxed
        /// numeric type would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginIsSalaryCodeHasTrans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal salaryCodeId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginIsSalaryCodeHasTrans(salaryCodeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool from the service in a one-element array. That array becomes e.Results in
        /// OnIsSalaryCodeHasTransCompleted.
        /// </summary>
        private object[] OnEndIsSalaryCodeHasTrans(System.IAsyncResult result) {
            bool IsSalaryCodeHasTransResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndIsSalaryCodeHasTrans(result);
            return new object[] {
                    IsSalaryCodeHasTransResult};
        }
        
        /// <summary>
        /// Raises IsSalaryCodeHasTransCompleted with the typed args on the captured context. With
        /// no subscriber, the boolean answer is discarded.
        /// </summary>
        private void OnIsSalaryCodeHasTransCompleted(object state) {
            if ((this.IsSalaryCodeHasTransCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.IsSalaryCodeHasTransCompleted(this, new IsSalaryCodeHasTransCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IsSalaryCodeHasTransAsync(decimal salaryCodeId) {
            this.IsSalaryCodeHasTransAsync(salaryCodeId, null);
        }
        
        /// <summary>
        /// Queries the service about one salary code id without blocking the caller. The boolean
        /// answer arrives only through IsSalaryCodeHasTransCompleted.
        /// </summary>
        public void IsSalaryCodeHasTransAsync(decimal salaryCodeId, object userState) {
            // Created once and cached; the same pattern applies to the end and completion
            // delegates below.
            if ((this.onBeginIsSalaryCodeHasTransDelegate == null)) {
                this.onBeginIsSalaryCodeHasTransDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginIsSalaryCodeHasTrans);
            }
            if ((this.onEndIsSalaryCodeHasTransDelegate == null)) {
                this.onEndIsSalaryCodeHasTransDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndIsSalaryCodeHasTrans);
            }
            if ((this.onIsSalaryCodeHasTransCompletedDelegate == null)) {
                this.onIsSalaryCodeHasTransCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsSalaryCodeHasTransCompleted);
            }
            // The single salaryCodeId is boxed into a one-element array.
            // OnBeginIsSalaryCodeHasTrans reads it back from index 0.
            base.InvokeAsync(this.onBeginIsSalaryCodeHasTransDelegate, new object[] {
                        salaryCodeId}, this.onEndIsSalaryCodeHasTransDelegate, this.onIsSalaryCodeHasTransCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the voucher-settings entity straight to the channel. Serializing it is left to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveSalaryVoucherSetting(RENVAREX.Entities.PR.PrSalaryVoucherSettings entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryVoucherSetting(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The service result is a nullable decimal, so a null return is a legitimate outcome and
        /// is passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveSalaryVoucherSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryVoucherSetting(result);
        }
        
        /// <summary>
        /// Casts index 0 back to PrSalaryVoucherSettings. A null entity casts to null and is still
        /// sent on to the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryVoucherSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryVoucherSettings entity = ((RENVAREX.Entities.PR.PrSalaryVoucherSettings)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveSalaryVoucherSetting(entity, callback, asyncState);
        }
        
        /// <summary>
        /// A null nullable decimal is boxed as a null element, so the Results array still has
        /// length one even when the service returns no value.
        /// </summary>
        private object[] OnEndSaveSalaryVoucherSetting(System.IAsyncResult result) {
            System.Nullable<decimal> SaveSalaryVoucherSettingResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveSalaryVoucherSetting(result);
            return new object[] {
                    SaveSalaryVoucherSettingResult};
        }
        
        /// <summary>
        /// Delivers the nullable decimal from SaveSalaryVoucherSetting through
        /// SaveSalaryVoucherSettingCompleted. Nothing is raised when there is no subscriber.
        /// </summary>
        private void OnSaveSalaryVoucherSettingCompleted(object state) {
            if ((this.SaveSalaryVoucherSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryVoucherSettingCompleted(this, new SaveSalaryVoucherSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveSalaryVoucherSettingAsync(RENVAREX.Entities.PR.PrSalaryVoucherSettings entity) {
            this.SaveSalaryVoucherSettingAsync(entity, null);
        }
        
        /// <summary>
        /// Starts the settings save asynchronously. Each call is an independent round trip; nothing
        /// here queues or merges overlapping saves.
        /// </summary>
        public void SaveSalaryVoucherSettingAsync(RENVAREX.Entities.PR.PrSalaryVoucherSettings entity, object userState) {
            if ((this.onBeginSaveSalaryVoucherSettingDelegate == null)) {
                this.onBeginSaveSalaryVoucherSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveSalaryVoucherSetting);
            }
            if ((this.onEndSaveSalaryVoucherSettingDelegate == null)) {
                this.onEndSaveSalaryVoucherSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveSalaryVoucherSetting);
            }
            if ((this.onSaveSalaryVoucherSettingCompletedDelegate == null)) {
                this.onSaveSalaryVoucherSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryVoucherSettingCompleted);
            }
            // Packs the entity as the only argument. OnBeginSaveSalaryVoucherSetting expects it at
            // index 0.
            base.InvokeAsync(this.onBeginSaveSalaryVoucherSettingDelegate, new object[] {
                        entity}, this.onEndSaveSalaryVoucherSettingDelegate, this.onSaveSalaryVoucherSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments, only the async callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetSalaryVoucherSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalaryVoucherSettings(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the settings as a PrSalaryVoucherSettings_O object, a different type from the
        /// PrSalaryVoucherSettings entity that the save operation accepts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.PrSalaryVoucherSettings_O RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetSalaryVoucherSettings(System.IAsyncResult result) {
            return base.Channel.EndGetSalaryVoucherSettings(result);
        }
        
        /// <summary>
        /// inValues is ignored here. That is why GetSalaryVoucherSettingsAsync can pass null as the
        /// argument array without failing.
        /// </summary>
        private System.IAsyncResult OnBeginGetSalaryVoucherSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetSalaryVoucherSettings(callback, asyncState);
        }
        
        /// <summary>
        /// The settings object, possibly null, is wrapped as the single result element.
        /// </summary>
        private object[] OnEndGetSalaryVoucherSettings(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.PrSalaryVoucherSettings_O GetSalaryVoucherSettingsResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetSalaryVoucherSettings(result);
            return new object[] {
                    GetSalaryVoucherSettingsResult};
        }
        
        /// <summary>
        /// Hands the fetched settings to GetSalaryVoucherSettingsCompleted subscribers through the
        /// typed args.
        /// </summary>
        private void OnGetSalaryVoucherSettingsCompleted(object state) {
            if ((this.GetSalaryVoucherSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSalaryVoucherSettingsCompleted(this, new GetSalaryVoucherSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetSalaryVoucherSettingsAsync() {
            this.GetSalaryVoucherSettingsAsync(null);
        }
        
        /// <summary>
        /// Fetches the voucher settings without parameters. Completion is reported only through the
        /// event.
        /// </summary>
        public void GetSalaryVoucherSettingsAsync(object userState) {
            if ((this.onBeginGetSalaryVoucherSettingsDelegate == null)) {
                this.onBeginGetSalaryVoucherSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetSalaryVoucherSettings);
            }
            if ((this.onEndGetSalaryVoucherSettingsDelegate == null)) {
                this.onEndGetSalaryVoucherSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetSalaryVoucherSettings);
            }
            if ((this.onGetSalaryVoucherSettingsCompletedDelegate == null)) {
                this.onGetSalaryVoucherSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalaryVoucherSettingsCompleted);
            }
            // Passes null instead of an argument array, which works only because the begin
            // delegate never reads inValues.
            base.InvokeAsync(this.onBeginGetSalaryVoucherSettingsDelegate, null, this.onEndGetSalaryVoucherSettingsDelegate, this.onGetSalaryVoucherSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards all six voucher-creation arguments to the channel in declaration order. The
        /// result is a string returned by EndCreateSalaryVoucher.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginCreateSalaryVoucher(int month, decimal vchrTypeId, decimal paymentAccId, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSalaryVoucher(month, vchrTypeId, paymentAccId, vDepId, vSummationFlag, vCostCenterFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the creation call and returns the service's string. Whether it signals success or
        /// carries a message is decided by the service, not here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndCreateSalaryVoucher(System.IAsyncResult result) {
            return base.Channel.EndCreateSalaryVoucher(result);
        }
        
        /// <summary>
        /// Unpacks six positional values that must line up with CreateSalaryVoucherAsync. For
        /// example, a call with month 3, vchrTypeId 10m, paymentAccId 2001m, vDepId 5m, true, false
        /// yields inValues {3, 10m, 2001m, 5m, true, false}. Index 0 is then unboxed as int 3,
        /// indexes 1 to 3 as decimals, and indexes 4 and 5 as the summation and cost-center flags.
        /// Swapping two entries in the array would raise InvalidCastException here when the types
        /// differ. When they match, the values would go to the wrong parameters without any error.
        /// </summary>
        private System.IAsyncResult OnBeginCreateSalaryVoucher(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int month = ((int)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            decimal paymentAccId = ((decimal)(inValues[2]));
            decimal vDepId = ((decimal)(inValues[3]));
            bool vSummationFlag = ((bool)(inValues[4]));
            bool vCostCenterFlag = ((bool)(inValues[5]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginCreateSalaryVoucher(month, vchrTypeId, paymentAccId, vDepId, vSummationFlag, vCostCenterFlag, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result so it reaches CreateSalaryVoucherCompleted as the first and only
        /// element of e.Results.
        /// </summary>
        private object[] OnEndCreateSalaryVoucher(System.IAsyncResult result) {
            string CreateSalaryVoucherResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndCreateSalaryVoucher(result);
            return new object[] {
                    CreateSalaryVoucherResult};
        }
        
        /// <summary>
        /// Raises CreateSalaryVoucherCompleted on the captured context. If the service call failed,
        /// the exception is in Error and the event is still raised.
        /// </summary>
        private void OnCreateSalaryVoucherCompleted(object state) {
            if ((this.CreateSalaryVoucherCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateSalaryVoucherCompleted(this, new CreateSalaryVoucherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CreateSalaryVoucherAsync(int month, decimal vchrTypeId, decimal paymentAccId, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag) {
            this.CreateSalaryVoucherAsync(month, vchrTypeId, paymentAccId, vDepId, vSummationFlag, vCostCenterFlag, null);
        }
        
        /// <summary>
        /// Starts voucher creation for a month with the given voucher type, payment account,
        /// department id and two flags. The arguments are sent as-is, with no checks on this side.
        /// </summary>
        public void CreateSalaryVoucherAsync(int month, decimal vchrTypeId, decimal paymentAccId, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, object userState) {
            if ((this.onBeginCreateSalaryVoucherDelegate == null)) {
                this.onBeginCreateSalaryVoucherDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginCreateSalaryVoucher);
            }
            if ((this.onEndCreateSalaryVoucherDelegate == null)) {
                this.onEndCreateSalaryVoucherDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndCreateSalaryVoucher);
            }
            if ((this.onCreateSalaryVoucherCompletedDelegate == null)) {
                this.onCreateSalaryVoucherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateSalaryVoucherCompleted);
            }
            // Order of elements here defines the indexes read in OnBeginCreateSalaryVoucher, so
            // both places must change together if a parameter is added or reordered.
            base.InvokeAsync(this.onBeginCreateSalaryVoucherDelegate, new object[] {
                        month,
                        vchrTypeId,
                        paymentAccId,
                        vDepId,
                        vSummationFlag,
                        vCostCenterFlag}, this.onEndCreateSalaryVoucherDelegate, this.onCreateSalaryVoucherCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a reduced argument set (month, voucher type, payment account) and has no
        /// department or flag parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginCreateSalaryVoucherCompReq(int month, decimal vchrTypeId, decimal paymentAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSalaryVoucherCompReq(month, vchrTypeId, paymentAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string result unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndCreateSalaryVoucherCompReq(System.IAsyncResult result) {
            return base.Channel.EndCreateSalaryVoucherCompReq(result);
        }
        
        /// <summary>
        /// Reads month as int from index 0 and the two decimals from indexes 1 and 2, matching the
        /// array built in CreateSalaryVoucherCompReqAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCreateSalaryVoucherCompReq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int month = ((int)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            decimal paymentAccId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginCreateSalaryVoucherCompReq(month, vchrTypeId, paymentAccId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for delivery through CreateSalaryVoucherCompReqCompleted.
        /// </summary>
        private object[] OnEndCreateSalaryVoucherCompReq(System.IAsyncResult result) {
            string CreateSalaryVoucherCompReqResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndCreateSalaryVoucherCompReq(result);
            return new object[] {
                    CreateSalaryVoucherCompReqResult};
        }
        
        /// <summary>
        /// Raises CreateSalaryVoucherCompReqCompleted on the captured context. With no subscriber,
        /// the result is discarded.
        /// </summary>
        private void OnCreateSalaryVoucherCompReqCompleted(object state) {
            if ((this.CreateSalaryVoucherCompReqCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateSalaryVoucherCompReqCompleted(this, new CreateSalaryVoucherCompReqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CreateSalaryVoucherCompReqAsync(int month, decimal vchrTypeId, decimal paymentAccId) {
            this.CreateSalaryVoucherCompReqAsync(month, vchrTypeId, paymentAccId, null);
        }
        
        /// <summary>
        /// Starts the three-argument voucher creation without blocking. Its delegates are cached
        /// separately from those of CreateSalaryVoucher, so the two operations never share
        /// completion handling.
        /// </summary>
        public void CreateSalaryVoucherCompReqAsync(int month, decimal vchrTypeId, decimal paymentAccId, object userState) {
            if ((this.onBeginCreateSalaryVoucherCompReqDelegate == null)) {
                this.onBeginCreateSalaryVoucherCompReqDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginCreateSalaryVoucherCompReq);
            }
            if ((this.onEndCreateSalaryVoucherCompReqDelegate == null)) {
                this.onEndCreateSalaryVoucherCompReqDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndCreateSalaryVoucherCompReq);
            }
            if ((this.onCreateSalaryVoucherCompReqCompletedDelegate == null)) {
                this.onCreateSalaryVoucherCompReqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateSalaryVoucherCompReqCompleted);
            }
            // Three positional values whose order must match OnBeginCreateSalaryVoucherCompReq.
            base.InvokeAsync(this.onBeginCreateSalaryVoucherCompReqDelegate, new object[] {
                        month,
                        vchrTypeId,
                        paymentAccId}, this.onEndCreateSalaryVoucherCompReqDelegate, this.onCreateSalaryVoucherCompReqCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the creation calls, this check takes an explicit year as well as month and
        /// voucher type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginIsSalaryVoucherExist(int year, int month, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsSalaryVoucherExist(year, month, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean answer for the year, month and voucher type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndIsSalaryVoucherExist(System.IAsyncResult result) {
            return base.Channel.EndIsSalaryVoucherExist(result);
        }
        
        /// <summary>
        /// Unboxes year and month as int and vchrTypeId as decimal. For example, {2, 7, 4m} means
        /// year 2, month 7, voucher type 4, so year must be the first element.
        /// </summary>
        private System.IAsyncResult OnBeginIsSalaryVoucherExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int year = ((int)(inValues[0]));
            int month = ((int)(inValues[1]));
            decimal vchrTypeId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginIsSalaryVoucherExist(year, month, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the existence flag for IsSalaryVoucherExistCompleted.
        /// </summary>
        private object[] OnEndIsSalaryVoucherExist(System.IAsyncResult result) {
            bool IsSalaryVoucherExistResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndIsSalaryVoucherExist(result);
            return new object[] {
                    IsSalaryVoucherExistResult};
        }
        
        /// <summary>
        /// Raises IsSalaryVoucherExistCompleted with the typed args. Callers that must run this
        /// check before creating a voucher have to wait for this event, because the Async method
        /// returns immediately.
        /// </summary>
        private void OnIsSalaryVoucherExistCompleted(object state) {
            if ((this.IsSalaryVoucherExistCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.IsSalaryVoucherExistCompleted(this, new IsSalaryVoucherExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IsSalaryVoucherExistAsync(int year, int month, decimal vchrTypeId) {
            this.IsSalaryVoucherExistAsync(year, month, vchrTypeId, null);
        }
        
        /// <summary>
        /// Starts the existence check without blocking. Its answer is available only in the
        /// completion event.
        /// </summary>
        public void IsSalaryVoucherExistAsync(int year, int month, decimal vchrTypeId, object userState) {
            if ((this.onBeginIsSalaryVoucherExistDelegate == null)) {
                this.onBeginIsSalaryVoucherExistDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginIsSalaryVoucherExist);
            }
            if ((this.onEndIsSalaryVoucherExistDelegate == null)) {
                this.onEndIsSalaryVoucherExistDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndIsSalaryVoucherExist);
            }
            if ((this.onIsSalaryVoucherExistCompletedDelegate == null)) {
                this.onIsSalaryVoucherExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsSalaryVoucherExistCompleted);
            }
            // Year, month and voucher type are packed in that order for
            // OnBeginIsSalaryVoucherExist.
            base.InvokeAsync(this.onBeginIsSalaryVoucherExistDelegate, new object[] {
                        year,
                        month,
                        vchrTypeId}, this.onEndIsSalaryVoucherExistDelegate, this.onIsSalaryVoucherExistCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks about the close-month state for a year and month pair, returning a bool at the End
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetCloseMonth(int year, int month, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCloseMonth(year, month, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean reported by the service for that year and month.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetCloseMonth(System.IAsyncResult result) {
            return base.Channel.EndGetCloseMonth(result);
        }
        
        /// <summary>
        /// Year at index 0 and month at index 1. Passing them reversed would still unbox, since
        /// both are int, and would silently query a different period.
        /// </summary>
        private System.IAsyncResult OnBeginGetCloseMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int year = ((int)(inValues[0]));
            int month = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetCloseMonth(year, month, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the boolean for GetCloseMonthCompleted.
        /// </summary>
        private object[] OnEndGetCloseMonth(System.IAsyncResult result) {
            bool GetCloseMonthResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetCloseMonth(result);
            return new object[] {
                    GetCloseMonthResult};
        }
        
        /// <summary>
        /// Raises GetCloseMonthCompleted with the typed args on the captured context.
        /// </summary>
        private void OnGetCloseMonthCompleted(object state) {
            if ((this.GetCloseMonthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCloseMonthCompleted(this, new GetCloseMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCloseMonthAsync(int year, int month) {
            this.GetCloseMonthAsync(year, month, null);
        }
        
        /// <summary>
        /// Starts the close-month query for one year and month. The result arrives only through
        /// GetCloseMonthCompleted.
        /// </summary>
        public void GetCloseMonthAsync(int year, int month, object userState) {
            if ((this.onBeginGetCloseMonthDelegate == null)) {
                this.onBeginGetCloseMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetCloseMonth);
            }
            if ((this.onEndGetCloseMonthDelegate == null)) {
                this.onEndGetCloseMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetCloseMonth);
            }
            if ((this.onGetCloseMonthCompletedDelegate == null)) {
                this.onGetCloseMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCloseMonthCompleted);
            }
            // Year then month, the order that OnBeginGetCloseMonth reads.
            base.InvokeAsync(this.onBeginGetCloseMonthDelegate, new object[] {
                        year,
                        month}, this.onEndGetCloseMonthDelegate, this.onGetCloseMonthCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole PrCloseMonth entity rather than separate year and month values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveCloseMonth(RENVAREX.Entities.PR.PrCloseMonth prCloseMonth, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCloseMonth(prCloseMonth, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean produced by the service for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveCloseMonth(System.IAsyncResult result) {
            return base.Channel.EndSaveCloseMonth(result);
        }
        
        /// <summary>
        /// Casts index 0 back to PrCloseMonth. A null entity passes through this cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCloseMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrCloseMonth prCloseMonth = ((RENVAREX.Entities.PR.PrCloseMonth)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveCloseMonth(prCloseMonth, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save flag for SaveCloseMonthCompleted.
        /// </summary>
        private object[] OnEndSaveCloseMonth(System.IAsyncResult result) {
            bool SaveCloseMonthResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveCloseMonth(result);
            return new object[] {
                    SaveCloseMonthResult};
        }
        
        /// <summary>
        /// Raises SaveCloseMonthCompleted. A transport or service exception shows up in Error
        /// rather than being thrown to the original caller.
        /// </summary>
        private void OnSaveCloseMonthCompleted(object state) {
            if ((this.SaveCloseMonthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCloseMonthCompleted(this, new SaveCloseMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveCloseMonthAsync(RENVAREX.Entities.PR.PrCloseMonth prCloseMonth) {
            this.SaveCloseMonthAsync(prCloseMonth, null);
        }
        
        /// <summary>
        /// Starts saving the close-month record asynchronously. A caller that must read the state
        /// back with GetCloseMonthAsync should wait for this completion first, since the two calls
        /// can otherwise overlap.
        /// </summary>
        public void SaveCloseMonthAsync(RENVAREX.Entities.PR.PrCloseMonth prCloseMonth, object userState) {
            if ((this.onBeginSaveCloseMonthDelegate == null)) {
                this.onBeginSaveCloseMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveCloseMonth);
            }
            if ((this.onEndSaveCloseMonthDelegate == null)) {
                this.onEndSaveCloseMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveCloseMonth);
            }
            if ((this.onSaveCloseMonthCompletedDelegate == null)) {
                this.onSaveCloseMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCloseMonthCompleted);
            }
            // Packs the entity as the single argument expected by OnBeginSaveCloseMonth.
            base.InvokeAsync(this.onBeginSaveCloseMonthDelegate, new object[] {
                        prCloseMonth}, this.onEndSaveCloseMonthDelegate, this.onSaveCloseMonthCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the PrCloseMonth entity to delete and forwards it unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeleteCloseMonth(RENVAREX.Entities.PR.PrCloseMonth vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCloseMonth(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean outcome for the delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeleteCloseMonth(System.IAsyncResult result) {
            return base.Channel.EndDeleteCloseMonth(result);
        }
        
        /// <summary>
        /// Casts the single argument back to PrCloseMonth, matching what DeleteCloseMonthAsync
        /// packs.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCloseMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrCloseMonth vEntity = ((RENVAREX.Entities.PR.PrCloseMonth)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeleteCloseMonth(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete flag as the single result element.
        /// </summary>
        private object[] OnEndDeleteCloseMonth(System.IAsyncResult result) {
            bool DeleteCloseMonthResult = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeleteCloseMonth(result);
            return new object[] {
                    DeleteCloseMonthResult};
        }
        
        /// <summary>
        /// Raises DeleteCloseMonthCompleted with the typed args. With no subscriber, the outcome
        /// and any error are dropped.
        /// </summary>
        private void OnDeleteCloseMonthCompleted(object state) {
            if ((this.DeleteCloseMonthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCloseMonthCompleted(this, new DeleteCloseMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState by forwarding to the overload that accepts one.
        /// </summary>
        public void DeleteCloseMonthAsync(RENVAREX.Entities.PR.PrCloseMonth vEntity) {
            this.DeleteCloseMonthAsync(vEntity, null);
        }
    }
}

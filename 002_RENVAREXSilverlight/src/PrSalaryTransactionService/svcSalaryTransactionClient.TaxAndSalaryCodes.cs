/*
 * Client-side proxy code that lets a Silverlight caller run payroll service operations (employee
 * tests for a salary month, tax settings, tax salary amounts and salary codes) without blocking.
 * Each operation follows one chain: the public XAsync method packs its arguments into an object
 * array and hands three cached delegates to ClientBase.InvokeAsync. InvokeAsync calls OnBeginX,
 * which unpacks the array by index and calls the explicit BeginX, which forwards to the channel.
 * When the call ends, OnEndX collects the EndX result into an object array. OnXCompleted is then
 * posted back and raises the XCompleted event. Array order, unpack order and delegate wiring must
 * stay in step for each operation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Collections.ObjectModel;


namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        /// <summary>
        /// Explicit interface member, so it can only be reached through a svcSalaryTransaction
        /// reference, which is why the OnEnd helper casts this; EditorBrowsable Advanced keeps it
        /// out of ordinary IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, string> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndTestAllEmployees(System.IAsyncResult result) {
            // Blocks until the channel call behind the given IAsyncResult is done and returns the
            // employee dictionary keyed by decimal; a fault from the service surfaces here as an
            // exception, which InvokeAsync catches and reports through the completed event's
            // Error.
            return base.Channel.EndTestAllEmployees(result);
        }

        /// <summary>
        /// Begin delegate target for TestAllEmployees: InvokeAsync calls it with the same object
        /// array that TestAllEmployeesAsync built, so each index below must match the position used
        /// there.
        /// </summary>
        private System.IAsyncResult OnBeginTestAllEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // vEmpNum1 and vEmpNum2 are both strings, so swapping their positions in the packing
            // array would compile and run but silently exchange the two values; the same holds for
            // salaryMonth and salaryYear.
            string vEmpNum1 = ((string)(inValues[0]));
            string vEmpNum2 = ((string)(inValues[1]));
            // Unboxing to int only works because the array slot holds a boxed int taken from an
            // int parameter; any other boxed type in that slot would throw InvalidCastException
            // here.
            int salaryMonth = ((int)(inValues[2]));
            int salaryYear = ((int)(inValues[3]));
            // A null decimal? boxes to a null reference, and casting that back to decimal? gives
            // null again, so an absent department id travels through the array unchanged.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[4]));
            // vBranchId is a non-nullable decimal; the slot always holds a boxed value because the
            // packing method takes a decimal parameter, so this unboxing cannot meet null.
            decimal vBranchId = ((decimal)(inValues[5]));
            // The cast to the interface is needed because BeginTestAllEmployees is implemented
            // explicitly; the callback and asyncState come from InvokeAsync and must be passed
            // through untouched so it can finish the call.
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginTestAllEmployees(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, vBranchId, callback, asyncState);
        }

        /// <summary>
        /// End delegate target: InvokeAsync calls this once the channel signals completion; the
        /// result is wrapped in a one-element array because InvokeAsync passes results on as object
        /// arrays.
        /// </summary>
        private object[] OnEndTestAllEmployees(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, string> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndTestAllEmployees(result);
            // The dictionary lands at index 0 of the results array, which is what
            // TestAllEmployeesCompletedEventArgs receives as e.Results.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when the call started, which in a Silverlight page is usually the UI
        /// thread, so handlers can touch controls.
        /// </summary>
        private void OnTestAllEmployeesCompleted(object state) {
            // With no subscriber the results, and any Error, are dropped without notice; subscribe
            // before calling TestAllEmployeesAsync to see the outcome.
            if ((this.TestAllEmployeesCompleted != null)) {
                // The state object posted by InvokeAsync is always its
                // InvokeAsyncCompletedEventArgs, carrying the results array, any exception, the
                // cancel flag and the caller's userState.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type so handlers get the dictionary typed; when Error is set the results
                // array is not a valid outcome.
                this.TestAllEmployeesCompleted(this, new TestAllEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState; handlers then cannot tell overlapping
        /// TestAllEmployees calls apart by UserState.
        /// </summary>
        public void TestAllEmployeesAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId) {
            this.TestAllEmployeesAsync(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, vBranchId, null);
        }

        /// <summary>
        /// Starts TestAllEmployees without blocking and returns at once; the outcome arrives only
        /// through the TestAllEmployeesCompleted event. userState is handed back unchanged in the
        /// event args so several concurrent calls can be matched to their results.
        /// </summary>
        public void TestAllEmployeesAsync(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, object userState) {
            // The three delegates are created on first use and kept in instance fields, so later
            // calls reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginTestAllEmployeesDelegate == null)) {
                this.onBeginTestAllEmployeesDelegate = new BeginOperationDelegate(this.OnBeginTestAllEmployees);
            }
            if ((this.onEndTestAllEmployeesDelegate == null)) {
                this.onEndTestAllEmployeesDelegate = new EndOperationDelegate(this.OnEndTestAllEmployees);
            }
            if ((this.onTestAllEmployeesCompletedDelegate == null)) {
                this.onTestAllEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestAllEmployeesCompleted);
            }
            // Packing order here defines the indices OnBeginTestAllEmployees reads: 0 vEmpNum1, 1
            // vEmpNum2, 2 salaryMonth, 3 salaryYear, 4 vDepId, 5 vBranchId; for example month 3 is
            // boxed as an int at index 2 and read back as 3.
            base.InvokeAsync(this.onBeginTestAllEmployeesDelegate, new object[] {
                        vEmpNum1,
                        vEmpNum2,
                        salaryMonth,
                        salaryYear,
                        vDepId,
                        vBranchId}, this.onEndTestAllEmployeesDelegate, this.onTestAllEmployeesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit forwarder to the channel for the overtime test; only salary month and year are
        /// sent, with no employee range, department or branch filter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginTestAllEmployeesForOT(int salaryMonth, int salaryYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestAllEmployeesForOT(salaryMonth, salaryYear, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, string> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndTestAllEmployeesForOT(System.IAsyncResult result) {
            return base.Channel.EndTestAllEmployeesForOT(result);
        }

        /// <summary>
        /// Unpacks the two ints in the order TestAllEmployeesForOTAsync packed them: index 0 is the
        /// month and index 1 the year, both ints, so a swap would not be caught.
        /// </summary>
        private System.IAsyncResult OnBeginTestAllEmployeesForOT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int salaryMonth = ((int)(inValues[0]));
            int salaryYear = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginTestAllEmployeesForOT(salaryMonth, salaryYear, callback, asyncState);
        }

        /// <summary>
        /// Wraps the overtime dictionary as element 0 of the results array handed to the completed
        /// callback.
        /// </summary>
        private object[] OnEndTestAllEmployeesForOT(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, string> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndTestAllEmployeesForOT(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured synchronization context; skipped entirely when no handler is
        /// attached to TestAllEmployeesForOTCompleted.
        /// </summary>
        private void OnTestAllEmployeesForOTCompleted(object state) {
            if ((this.TestAllEmployeesForOTCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.TestAllEmployeesForOTCompleted(this, new TestAllEmployeesForOTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState, forwarding to the full version below.
        /// </summary>
        public void TestAllEmployeesForOTAsync(int salaryMonth, int salaryYear) {
            this.TestAllEmployeesForOTAsync(salaryMonth, salaryYear, null);
        }

        /// <summary>
        /// Same lazy delegate set-up and InvokeAsync hand-off as TestAllEmployeesAsync, but with
        /// its own three cached delegates so the two operations never share callbacks.
        /// </summary>
        public void TestAllEmployeesForOTAsync(int salaryMonth, int salaryYear, object userState) {
            if ((this.onBeginTestAllEmployeesForOTDelegate == null)) {
                this.onBeginTestAllEmployeesForOTDelegate = new BeginOperationDelegate(this.OnBeginTestAllEmployeesForOT);
            }
            if ((this.onEndTestAllEmployeesForOTDelegate == null)) {
                this.onEndTestAllEmployeesForOTDelegate = new EndOperationDelegate(this.OnEndTestAllEmployeesForOT);
            }
            if ((this.onTestAllEmployeesForOTCompletedDelegate == null)) {
                this.onTestAllEmployeesForOTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestAllEmployeesForOTCompleted);
            }
            // The two-element array order must match OnBeginTestAllEmployeesForOT: month first,
            // then year.
            base.InvokeAsync(this.onBeginTestAllEmployeesForOTDelegate, new object[] {
                        salaryMonth,
                        salaryYear}, this.onEndTestAllEmployeesForOTDelegate, this.onTestAllEmployeesForOTCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one PrTaxSetting entity to the service through the channel; the entity is
        /// serialized when the message is written.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveTaxSetting(RENVAREX.Entities.PR.PrTaxSetting taxSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTaxSetting(taxSetting, callback, asyncState);
        }

        /// <summary>
        /// The save returns a nullable decimal; what a value or a null means is decided by the
        /// service, and the client passes it on unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveTaxSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveTaxSetting(result);
        }

        /// <summary>
        /// Single-argument unpacking: index 0 must hold a PrTaxSetting (or null), otherwise the
        /// reference cast throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTaxSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrTaxSetting taxSetting = ((RENVAREX.Entities.PR.PrTaxSetting)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveTaxSetting(taxSetting, callback, asyncState);
        }

        /// <summary>
        /// A null decimal? result becomes a null element in the results array instead of being
        /// omitted, so the array always has exactly one slot.
        /// </summary>
        private object[] OnEndSaveTaxSetting(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveTaxSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds SaveTaxSettingCompletedEventArgs from the posted state; handlers should check
        /// Error and Cancelled before using the returned value.
        /// </summary>
        private void OnSaveTaxSettingCompleted(object state) {
            if ((this.SaveTaxSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTaxSettingCompleted(this, new SaveTaxSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload of SaveTaxSettingAsync.
        /// </summary>
        public void SaveTaxSettingAsync(RENVAREX.Entities.PR.PrTaxSetting taxSetting) {
            this.SaveTaxSettingAsync(taxSetting, null);
        }

        /// <summary>
        /// Queues the tax-setting save and returns immediately; the caller should not rely on the
        /// entity having reached the service until SaveTaxSettingCompleted fires.
        /// </summary>
        public void SaveTaxSettingAsync(RENVAREX.Entities.PR.PrTaxSetting taxSetting, object userState) {
            if ((this.onBeginSaveTaxSettingDelegate == null)) {
                this.onBeginSaveTaxSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveTaxSetting);
            }
            if ((this.onEndSaveTaxSettingDelegate == null)) {
                this.onEndSaveTaxSettingDelegate = new EndOperationDelegate(this.OnEndSaveTaxSetting);
            }
            if ((this.onSaveTaxSettingCompletedDelegate == null)) {
                this.onSaveTaxSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTaxSettingCompleted);
            }
            // One-element array; its position 0 is the only index OnBeginSaveTaxSetting reads.
            base.InvokeAsync(this.onBeginSaveTaxSettingDelegate, new object[] {
                        taxSetting}, this.onEndSaveTaxSettingDelegate, this.onSaveTaxSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit forwarder that sends a PrTaxSalaryAmount entity over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveTaxSalaryAmount(RENVAREX.Entities.PR.PrTaxSalaryAmount taxSalaryAmount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTaxSalaryAmount(taxSalaryAmount, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal produced by the service for the tax salary amount save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveTaxSalaryAmount(System.IAsyncResult result) {
            return base.Channel.EndSaveTaxSalaryAmount(result);
        }

        /// <summary>
        /// Reads back the entity packed at index 0 by SaveTaxSalaryAmountAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTaxSalaryAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrTaxSalaryAmount taxSalaryAmount = ((RENVAREX.Entities.PR.PrTaxSalaryAmount)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveTaxSalaryAmount(taxSalaryAmount, callback, asyncState);
        }

        /// <summary>
        /// Boxes the nullable result into the single-slot results array.
        /// </summary>
        private object[] OnEndSaveTaxSalaryAmount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveTaxSalaryAmount(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveTaxSalaryAmountCompleted on the captured context when a handler is attached;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnSaveTaxSalaryAmountCompleted(object state) {
            if ((this.SaveTaxSalaryAmountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTaxSalaryAmountCompleted(this, new SaveTaxSalaryAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveTaxSalaryAmountAsync(RENVAREX.Entities.PR.PrTaxSalaryAmount taxSalaryAmount) {
            this.SaveTaxSalaryAmountAsync(taxSalaryAmount, null);
        }

        /// <summary>
        /// Lazily wires this operation's own begin, end and completed delegates, then starts the
        /// call through InvokeAsync.
        /// </summary>
        public void SaveTaxSalaryAmountAsync(RENVAREX.Entities.PR.PrTaxSalaryAmount taxSalaryAmount, object userState) {
            if ((this.onBeginSaveTaxSalaryAmountDelegate == null)) {
                this.onBeginSaveTaxSalaryAmountDelegate = new BeginOperationDelegate(this.OnBeginSaveTaxSalaryAmount);
            }
            if ((this.onEndSaveTaxSalaryAmountDelegate == null)) {
                this.onEndSaveTaxSalaryAmountDelegate = new EndOperationDelegate(this.OnEndSaveTaxSalaryAmount);
            }
            if ((this.onSaveTaxSalaryAmountCompletedDelegate == null)) {
                this.onSaveTaxSalaryAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTaxSalaryAmountCompleted);
            }
            // The entity goes in as the sole element, matching the index-0 read in
            // OnBeginSaveTaxSalaryAmount.
            base.InvokeAsync(this.onBeginSaveTaxSalaryAmountDelegate, new object[] {
                        taxSalaryAmount}, this.onEndSaveTaxSalaryAmountDelegate, this.onSaveTaxSalaryAmountCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletion is keyed by a nullable decimal id; a null id is passed to the service as is,
        /// and what it does with it is up to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeleteTaxSalaryAmount(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTaxSalaryAmount(vId, callback, asyncState);
        }

        /// <summary>
        /// Unlike the save operations, this end method returns a plain decimal, so the result slot
        /// always holds a boxed number and never null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeleteTaxSalaryAmount(System.IAsyncResult result) {
            return base.Channel.EndDeleteTaxSalaryAmount(result);
        }

        /// <summary>
        /// The id was boxed from decimal?, so a missing id arrives as a null reference and unboxes
        /// back to a null decimal?.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTaxSalaryAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeleteTaxSalaryAmount(vId, callback, asyncState);
        }

        /// <summary>
        /// The non-nullable decimal is boxed into element 0 of the results array.
        /// </summary>
        private object[] OnEndDeleteTaxSalaryAmount(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeleteTaxSalaryAmount(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands Results, Error, Cancelled and UserState to
        /// DeleteTaxSalaryAmountCompletedEventArgs; a failed delete shows up only through Error
        /// here.
        /// </summary>
        private void OnDeleteTaxSalaryAmountCompleted(object state) {
            if ((this.DeleteTaxSalaryAmountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTaxSalaryAmountCompleted(this, new DeleteTaxSalaryAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload for deletion.
        /// </summary>
        public void DeleteTaxSalaryAmountAsync(System.Nullable<decimal> vId) {
            this.DeleteTaxSalaryAmountAsync(vId, null);
        }

        /// <summary>
        /// Starts the delete without blocking; the row is not known to be gone until
        /// DeleteTaxSalaryAmountCompleted reports no Error.
        /// </summary>
        public void DeleteTaxSalaryAmountAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginDeleteTaxSalaryAmountDelegate == null)) {
                this.onBeginDeleteTaxSalaryAmountDelegate = new BeginOperationDelegate(this.OnBeginDeleteTaxSalaryAmount);
            }
            if ((this.onEndDeleteTaxSalaryAmountDelegate == null)) {
                this.onEndDeleteTaxSalaryAmountDelegate = new EndOperationDelegate(this.OnEndDeleteTaxSalaryAmount);
            }
            if ((this.onDeleteTaxSalaryAmountCompletedDelegate == null)) {
                this.onDeleteTaxSalaryAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTaxSalaryAmountCompleted);
            }
            // Packs the id as the only element, read back at index 0 by
            // OnBeginDeleteTaxSalaryAmount.
            base.InvokeAsync(this.onBeginDeleteTaxSalaryAmountDelegate, new object[] {
                        vId}, this.onEndDeleteTaxSalaryAmountDelegate, this.onDeleteTaxSalaryAmountCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless fetch: only the callback and asyncState go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetAllTaxSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllTaxSettings(callback, asyncState);
        }

        /// <summary>
        /// Returns all tax settings as an ObservableCollection, a type Silverlight data binding can
        /// watch for added and removed items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrTaxSetting> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetAllTaxSettings(System.IAsyncResult result) {
            return base.Channel.EndGetAllTaxSettings(result);
        }

        /// <summary>
        /// inValues is ignored because GetAllTaxSettingsAsync passes null instead of an array;
        /// reading from it here would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllTaxSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetAllTaxSettings(callback, asyncState);
        }

        /// <summary>
        /// Wraps the collection so the completed args can expose it; a null collection from the
        /// service would be passed along as a null element.
        /// </summary>
        private object[] OnEndGetAllTaxSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrTaxSetting> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetAllTaxSettings(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAllTaxSettingsCompleted on the captured context, which is where a bound
        /// collection should be assigned.
        /// </summary>
        private void OnGetAllTaxSettingsCompleted(object state) {
            if ((this.GetAllTaxSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllTaxSettingsCompleted(this, new GetAllTaxSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllTaxSettingsAsync() {
            this.GetAllTaxSettingsAsync(null);
        }

        /// <summary>
        /// Begins fetching every tax setting; results come back only through
        /// GetAllTaxSettingsCompleted.
        /// </summary>
        public void GetAllTaxSettingsAsync(object userState) {
            if ((this.onBeginGetAllTaxSettingsDelegate == null)) {
                this.onBeginGetAllTaxSettingsDelegate = new BeginOperationDelegate(this.OnBeginGetAllTaxSettings);
            }
            if ((this.onEndGetAllTaxSettingsDelegate == null)) {
                this.onEndGetAllTaxSettingsDelegate = new EndOperationDelegate(this.OnEndGetAllTaxSettings);
            }
            if ((this.onGetAllTaxSettingsCompletedDelegate == null)) {
                this.onGetAllTaxSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTaxSettingsCompleted);
            }
            // No arguments are needed, so null stands in for the input array; the begin delegate
            // accepts this because it never reads inValues.
            base.InvokeAsync(this.onBeginGetAllTaxSettingsDelegate, null, this.onEndGetAllTaxSettingsDelegate, this.onGetAllTaxSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless channel fetch of all tax salary amounts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetAllTaxSalaryAmounts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllTaxSalaryAmounts(callback, asyncState);
        }

        /// <summary>
        /// Returns the tax salary amounts as an ObservableCollection of PrTaxSalaryAmount entities.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrTaxSalaryAmount> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetAllTaxSalaryAmounts(System.IAsyncResult result) {
            return base.Channel.EndGetAllTaxSalaryAmounts(result);
        }

        /// <summary>
        /// Ignores inValues, which is null for this operation, and calls the explicit begin method.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllTaxSalaryAmounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetAllTaxSalaryAmounts(callback, asyncState);
        }

        /// <summary>
        /// Places the fetched collection at index 0 of the results array.
        /// </summary>
        private object[] OnEndGetAllTaxSalaryAmounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrTaxSalaryAmount> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetAllTaxSalaryAmounts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAllTaxSalaryAmountsCompleted with the typed args when a handler is subscribed.
        /// </summary>
        private void OnGetAllTaxSalaryAmountsCompleted(object state) {
            if ((this.GetAllTaxSalaryAmountsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllTaxSalaryAmountsCompleted(this, new GetAllTaxSalaryAmountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllTaxSalaryAmountsAsync() {
            this.GetAllTaxSalaryAmountsAsync(null);
        }

        /// <summary>
        /// Same lazy delegate caching as the other operations, then a no-argument InvokeAsync.
        /// </summary>
        public void GetAllTaxSalaryAmountsAsync(object userState) {
            if ((this.onBeginGetAllTaxSalaryAmountsDelegate == null)) {
                this.onBeginGetAllTaxSalaryAmountsDelegate = new BeginOperationDelegate(this.OnBeginGetAllTaxSalaryAmounts);
            }
            if ((this.onEndGetAllTaxSalaryAmountsDelegate == null)) {
                this.onEndGetAllTaxSalaryAmountsDelegate = new EndOperationDelegate(this.OnEndGetAllTaxSalaryAmounts);
            }
            if ((this.onGetAllTaxSalaryAmountsCompletedDelegate == null)) {
                this.onGetAllTaxSalaryAmountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTaxSalaryAmountsCompleted);
            }
            // Null input array, since nothing needs to be sent to the service.
            base.InvokeAsync(this.onBeginGetAllTaxSalaryAmountsDelegate, null, this.onEndGetAllTaxSalaryAmountsDelegate, this.onGetAllTaxSalaryAmountsCompletedDelegate, userState);
        }

        /// <summary>
        /// Parameterless channel fetch of all salary codes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetAllSalaryCodes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSalaryCodes(callback, asyncState);
        }

        /// <summary>
        /// The list type here is PrSalaryCodes_O from the OtherEntities namespace, not the
        /// PrSalaryCodes entity that SaveSalaryCode sends, so read and save work on different
        /// classes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryCodes_O> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetAllSalaryCodes(System.IAsyncResult result) {
            return base.Channel.EndGetAllSalaryCodes(result);
        }

        /// <summary>
        /// Ignores the null inValues and begins the salary-code fetch through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSalaryCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetAllSalaryCodes(callback, asyncState);
        }

        /// <summary>
        /// Wraps the PrSalaryCodes_O collection as the single result element.
        /// </summary>
        private object[] OnEndGetAllSalaryCodes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryCodes_O> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetAllSalaryCodes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAllSalaryCodesCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnGetAllSalaryCodesCompleted(object state) {
            if ((this.GetAllSalaryCodesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSalaryCodesCompleted(this, new GetAllSalaryCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllSalaryCodesAsync() {
            this.GetAllSalaryCodesAsync(null);
        }

        /// <summary>
        /// Begins loading all salary codes; handlers on GetAllSalaryCodesCompleted receive the
        /// collection.
        /// </summary>
        public void GetAllSalaryCodesAsync(object userState) {
            if ((this.onBeginGetAllSalaryCodesDelegate == null)) {
                this.onBeginGetAllSalaryCodesDelegate = new BeginOperationDelegate(this.OnBeginGetAllSalaryCodes);
            }
            if ((this.onEndGetAllSalaryCodesDelegate == null)) {
                this.onEndGetAllSalaryCodesDelegate = new EndOperationDelegate(this.OnEndGetAllSalaryCodes);
            }
            if ((this.onGetAllSalaryCodesCompletedDelegate == null)) {
                this.onGetAllSalaryCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSalaryCodesCompleted);
            }
            // Like the other fetches, passes null rather than an empty array for the arguments.
            base.InvokeAsync(this.onBeginGetAllSalaryCodesDelegate, null, this.onEndGetAllSalaryCodesDelegate, this.onGetAllSalaryCodesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one PrSalaryCodes entity to the service for saving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveSalaryCode(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryCode(salaryCode, callback, asyncState);
        }

        /// <summary>
        /// The save returns a nullable decimal from the service, passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveSalaryCode(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryCode(result);
        }

        /// <summary>
        /// Unpacks the salary code from index 0, as packed by SaveSalaryCodeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryCodes salaryCode = ((RENVAREX.Entities.PR.PrSalaryCodes)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveSalaryCode(salaryCode, callback, asyncState);
        }

        /// <summary>
        /// The nullable result, null included, is boxed into a one-slot results array.
        /// </summary>
        private object[] OnEndSaveSalaryCode(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveSalaryCode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveSalaryCodeCompleted with typed args, or drops the outcome when nobody is
        /// subscribed.
        /// </summary>
        private void OnSaveSalaryCodeCompleted(object state) {
            if ((this.SaveSalaryCodeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryCodeCompleted(this, new SaveSalaryCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveSalaryCodeAsync(RENVAREX.Entities.PR.PrSalaryCodes salaryCode) {
            this.SaveSalaryCodeAsync(salaryCode, null);
        }

        /// <summary>
        /// Starts the salary-code save without blocking; completion is reported only through
        /// SaveSalaryCodeCompleted.
        /// </summary>
        public void SaveSalaryCodeAsync(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, object userState) {
            if ((this.onBeginSaveSalaryCodeDelegate == null)) {
                this.onBeginSaveSalaryCodeDelegate = new BeginOperationDelegate(this.OnBeginSaveSalaryCode);
            }
            if ((this.onEndSaveSalaryCodeDelegate == null)) {
                this.onEndSaveSalaryCodeDelegate = new EndOperationDelegate(this.OnEndSaveSalaryCode);
            }
            if ((this.onSaveSalaryCodeCompletedDelegate == null)) {
                this.onSaveSalaryCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryCodeCompleted);
            }
            // Single-element array read back at index 0 by OnBeginSaveSalaryCode.
            base.InvokeAsync(this.onBeginSaveSalaryCodeDelegate, new object[] {
                        salaryCode}, this.onEndSaveSalaryCodeDelegate, this.onSaveSalaryCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Variant of the salary-code save that also sends a nullable department id alongside the
        /// entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveSalaryCodeWithAcc(RENVAREX.Entities.PR.PrSalaryCodes salaryCode, System.Nullable<decimal> vDepId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryCodeWithAcc(salaryCode, vDepId, callback, asyncState);
        }

        /// <summary>
        /// Returns the nullable decimal result of the save-with-department call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveSalaryCodeWithAcc(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryCodeWithAcc(result);
        }

        /// <summary>
        /// Expects a two-element array: index 0 the PrSalaryCodes entity, index 1 the boxed
        /// decimal? department id.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryCodeWithAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryCodes salaryCode = ((RENVAREX.Entities.PR.PrSalaryCodes)(inValues[0]));
            // A null department id arrives as a null reference and unboxes to a null decimal?,
            // which is sent on to the service as is.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveSalaryCodeWithAcc(salaryCode, vDepId, callback, asyncState);
        }

        /// <summary>
        /// Ends the save-with-department call and wraps its nullable result as element 0 for the
        /// completed callback.
        /// </summary>
        private object[] OnEndSaveSalaryCodeWithAcc(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveSalaryCodeWithAcc(result);
            return new object[] {
                    retVal};
        }
    }
}

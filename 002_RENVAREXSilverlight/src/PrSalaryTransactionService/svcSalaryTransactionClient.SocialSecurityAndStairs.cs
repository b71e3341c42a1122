/*
 * Wraps a set of payroll service operations for social security records and salary stairs in the
 * event-based asynchronous pattern, on top of the WCF ClientBase channel. Each operation follows
 * the same chain: a public XAsync method packs its arguments into an object array and hands three
 * lazily created delegates to InvokeAsync. The Begin delegate unpacks that array and calls the
 * explicit interface Begin method, which forwards to the channel. The End delegate wraps the
 * result in an array, and the completed callback turns it into typed event arguments for the
 * matching Completed event. The argument order in each packed array must match the indexes its
 * OnBegin method reads back.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System;

    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<svcSalaryTransaction>, svcSalaryTransaction {
        
        /// <summary>
        /// Starts the overtime/other-deduction calculation for one month and year without blocking;
        /// month and year travel to the Begin delegate in that order, so OnBegin must read them
        /// back as index 0 and 1.
        /// </summary>
        public void calculatesalaryOTOtherDeductAsync(int salaryMonth, int salaryYear, object userState) {
            // Each delegate is built only on the first call and kept in an instance field, so
            // later calls reuse it instead of allocating new delegates.
            if ((this.onBegincalculatesalaryOTOtherDeductDelegate == null)) {
                this.onBegincalculatesalaryOTOtherDeductDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBegincalculatesalaryOTOtherDeduct);
            }
            if ((this.onEndcalculatesalaryOTOtherDeductDelegate == null)) {
                this.onEndcalculatesalaryOTOtherDeductDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndcalculatesalaryOTOtherDeduct);
            }
            // The completed handler is a SendOrPostCallback because InvokeAsync posts completion
            // through the synchronization context captured when the call started, which lets event
            // handlers touch UI-bound state.
            if ((this.oncalculatesalaryOTOtherDeductCompletedDelegate == null)) {
                this.oncalculatesalaryOTOtherDeductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalculatesalaryOTOtherDeductCompleted);
            }
            // InvokeAsync returns at once; the Begin delegate runs now, and the End and completed
            // delegates run when the service replies, with userState handed back unchanged in the
            // event arguments.
            base.InvokeAsync(this.onBegincalculatesalaryOTOtherDeductDelegate, new object[] {
                        salaryMonth,
                        salaryYear}, this.onEndcalculatesalaryOTOtherDeductDelegate, this.oncalculatesalaryOTOtherDeductCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that only forwards to the channel proxy; it can be
        /// reached only through a svcSalaryTransaction reference, which is why the OnBegin helpers
        /// cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginUpdateSocialFromEmployees(int socialYear, System.AsyncCallback callback, object asyncState) {
            // The channel performs the actual service call; socialYear is sent as is, with no
            // range check on the client side.
            return base.Channel.BeginUpdateSocialFromEmployees(socialYear, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply for the given IAsyncResult is available and returns the updated
        /// social security rows; a fault raised by the service surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> svcSalaryTransaction.EndUpdateSocialFromEmployees(System.IAsyncResult result) {
            return base.Channel.EndUpdateSocialFromEmployees(result);
        }
        
        /// <summary>
        /// Bridges the untyped BeginOperationDelegate signature to the typed interface call by
        /// unpacking the single year argument.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateSocialFromEmployees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int, which holds because
            // UpdateSocialFromEmployeesAsync boxes its int parameter at index 0.
            int socialYear = ((int)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginUpdateSocialFromEmployees(socialYear, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync when the reply arrives; the collection is stored at index 0 of the
        /// result array, the slot the completed event arguments read from.
        /// </summary>
        private object[] OnEndUpdateSocialFromEmployees(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> retVal = ((svcSalaryTransaction)(this)).EndUpdateSocialFromEmployees(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs posted by InvokeAsync and repackages it as
        /// the operation-specific event arguments.
        /// </summary>
        private void OnUpdateSocialFromEmployeesCompleted(object state) {
            // With no subscriber the method does nothing, so the returned collection and any error
            // captured in the arguments are simply dropped.
            if ((this.UpdateSocialFromEmployeesCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed through unchanged; when Error
                // is set, Results may be null, so subscribers should check Error first.
                this.UpdateSocialFromEmployeesCompleted(this, new UpdateSocialFromEmployeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell this call
        /// apart from other concurrent calls to the same operation.
        /// </summary>
        public void UpdateSocialFromEmployeesAsync(int socialYear) {
            this.UpdateSocialFromEmployeesAsync(socialYear, null);
        }
        
        /// <summary>
        /// Asks the service to refresh social security data from employee records for one year and
        /// return the resulting rows through UpdateSocialFromEmployeesCompleted.
        /// </summary>
        public void UpdateSocialFromEmployeesAsync(int socialYear, object userState) {
            if ((this.onBeginUpdateSocialFromEmployeesDelegate == null)) {
                this.onBeginUpdateSocialFromEmployeesDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginUpdateSocialFromEmployees);
            }
            if ((this.onEndUpdateSocialFromEmployeesDelegate == null)) {
                this.onEndUpdateSocialFromEmployeesDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndUpdateSocialFromEmployees);
            }
            if ((this.onUpdateSocialFromEmployeesCompletedDelegate == null)) {
                this.onUpdateSocialFromEmployeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSocialFromEmployeesCompleted);
            }
            // The year is the only packed argument, matching the single index read in
            // OnBeginUpdateSocialFromEmployees.
            base.InvokeAsync(this.onBeginUpdateSocialFromEmployeesDelegate, new object[] {
                        socialYear}, this.onEndUpdateSocialFromEmployeesDelegate, this.onUpdateSocialFromEmployeesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete request for one social security record, identified by a decimal key,
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginDeleteSocialSecurity(decimal socialId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSocialSecurity(socialId, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns nothing, so the End call only waits for completion and
        /// rethrows any service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcSalaryTransaction.EndDeleteSocialSecurity(System.IAsyncResult result) {
            base.Channel.EndDeleteSocialSecurity(result);
        }
        
        /// <summary>
        /// Unpacks the record key from the argument array; the cast is an unboxing to decimal, so
        /// the array must hold a boxed decimal and not an int or double.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSocialSecurity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, DeleteSocialSecurityAsync(15m) boxes 15m at index 0, and this line
            // unboxes it back to 15m before the interface call.
            decimal socialId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginDeleteSocialSecurity(socialId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete call on the channel; there is no value to hand on.
        /// </summary>
        private object[] OnEndDeleteSocialSecurity(System.IAsyncResult result) {
            ((svcSalaryTransaction)(this)).EndDeleteSocialSecurity(result);
            // Returning null is enough here because the completed handler builds plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteSocialSecurityCompleted only when a handler is attached; the event carries
        /// only error, cancel flag and user state.
        /// </summary>
        private void OnDeleteSocialSecurityCompleted(object state) {
            if ((this.DeleteSocialSecurityCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                // The base AsyncCompletedEventArgs is used because a void operation has no result
                // property to expose.
                this.DeleteSocialSecurityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it forwards to the full version with null.
        /// </summary>
        public void DeleteSocialSecurityAsync(decimal socialId) {
            this.DeleteSocialSecurityAsync(socialId, null);
        }
        
        /// <summary>
        /// Starts deletion of one social security record; success or failure is reported only
        /// through DeleteSocialSecurityCompleted.
        /// </summary>
        public void DeleteSocialSecurityAsync(decimal socialId, object userState) {
            if ((this.onBeginDeleteSocialSecurityDelegate == null)) {
                this.onBeginDeleteSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginDeleteSocialSecurity);
            }
            if ((this.onEndDeleteSocialSecurityDelegate == null)) {
                this.onEndDeleteSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndDeleteSocialSecurity);
            }
            if ((this.onDeleteSocialSecurityCompletedDelegate == null)) {
                this.onDeleteSocialSecurityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSocialSecurityCompleted);
            }
            // The key is the only packed value, read back at index 0 in
            // OnBeginDeleteSocialSecurity.
            base.InvokeAsync(this.onBeginDeleteSocialSecurityDelegate, new object[] {
                        socialId}, this.onEndDeleteSocialSecurityDelegate, this.onDeleteSocialSecurityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests every social security row for the given year through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetAllSocialSecurity(int socialYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSocialSecurity(socialYear, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection delivered by the service for that request; an
        /// ObservableCollection lets bound views react when items are later added or removed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> svcSalaryTransaction.EndGetAllSocialSecurity(System.IAsyncResult result) {
            return base.Channel.EndGetAllSocialSecurity(result);
        }
        
        /// <summary>
        /// Reads the year from index 0; GetAllSocialSecurityAsync puts nothing else in the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSocialSecurity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int socialYear = ((int)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetAllSocialSecurity(socialYear, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched collection in a one-element array so that
        /// GetAllSocialSecurityCompletedEventArgs can read it from Results at index 0.
        /// </summary>
        private object[] OnEndGetAllSocialSecurity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> retVal = ((svcSalaryTransaction)(this)).EndGetAllSocialSecurity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion into GetAllSocialSecurityCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetAllSocialSecurityCompleted(object state) {
            if ((this.GetAllSocialSecurityCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSocialSecurityCompleted(this, new GetAllSocialSecurityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Year-only overload; passes a null user state.
        /// </summary>
        public void GetAllSocialSecurityAsync(int socialYear) {
            this.GetAllSocialSecurityAsync(socialYear, null);
        }
        
        /// <summary>
        /// Loads all social security rows for one year asynchronously; the list arrives in
        /// GetAllSocialSecurityCompleted.
        /// </summary>
        public void GetAllSocialSecurityAsync(int socialYear, object userState) {
            if ((this.onBeginGetAllSocialSecurityDelegate == null)) {
                this.onBeginGetAllSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetAllSocialSecurity);
            }
            if ((this.onEndGetAllSocialSecurityDelegate == null)) {
                this.onEndGetAllSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetAllSocialSecurity);
            }
            if ((this.onGetAllSocialSecurityCompletedDelegate == null)) {
                this.onGetAllSocialSecurityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSocialSecurityCompleted);
            }
            // Packs the year as the sole argument before starting the call.
            base.InvokeAsync(this.onBeginGetAllSocialSecurityDelegate, new object[] {
                        socialYear}, this.onEndGetAllSocialSecurityDelegate, this.onGetAllSocialSecurityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the edited rows and the list of deleted entities together in one request, so
        /// inserts, updates and deletions reach the service in one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveSocialSecurityList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> prSocialSecurities, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSocialSecurityList(prSocialSecurities, vListDeletedEntities, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSalaryTransaction.EndSaveSocialSecurityList(System.IAsyncResult result) {
            return base.Channel.EndSaveSocialSecurityList(result);
        }
        
        /// <summary>
        /// Unpacks both collections in the order SaveSocialSecurityListAsync packed them: rows at
        /// index 0, deleted entities at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSocialSecurityList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast, so a null element stays null instead of throwing; whether the
            // service accepts null lists is decided on the service side.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> prSocialSecurities = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O>)(inValues[0]));
            // Swapping the two arguments in the packing array would make these casts throw an
            // InvalidCastException, since the element types differ.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginSaveSocialSecurityList(prSocialSecurities, vListDeletedEntities, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string, which is placed at index 0 for
        /// SaveSocialSecurityListCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveSocialSecurityList(System.IAsyncResult result) {
            string retVal = ((svcSalaryTransaction)(this)).EndSaveSocialSecurityList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveSocialSecurityListCompleted with the string returned by the service when a
        /// handler is attached.
        /// </summary>
        private void OnSaveSocialSecurityListCompleted(object state) {
            if ((this.SaveSocialSecurityListCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSocialSecurityListCompleted(this, new SaveSocialSecurityListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state for the batch save.
        /// </summary>
        public void SaveSocialSecurityListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> prSocialSecurities, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities) {
            this.SaveSocialSecurityListAsync(prSocialSecurities, vListDeletedEntities, null);
        }
        
        /// <summary>
        /// Starts the batch save of social security rows along with the records marked for
        /// deletion.
        /// </summary>
        public void SaveSocialSecurityListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSocialSecurity_O> prSocialSecurities, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vListDeletedEntities, object userState) {
            if ((this.onBeginSaveSocialSecurityListDelegate == null)) {
                this.onBeginSaveSocialSecurityListDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveSocialSecurityList);
            }
            if ((this.onEndSaveSocialSecurityListDelegate == null)) {
                this.onEndSaveSocialSecurityListDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveSocialSecurityList);
            }
            if ((this.onSaveSocialSecurityListCompletedDelegate == null)) {
                this.onSaveSocialSecurityListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSocialSecurityListCompleted);
            }
            // The packing order here fixes the indexes read in OnBeginSaveSocialSecurityList.
            base.InvokeAsync(this.onBeginSaveSocialSecurityListDelegate, new object[] {
                        prSocialSecurities,
                        vListDeletedEntities}, this.onEndSaveSocialSecurityListDelegate, this.onSaveSocialSecurityListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of a single social security entity; note the entity type here differs
        /// from the list type used by the batch save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveSocialSecurity(RENVAREX.Entities.PR.PrSocialSecurity vPrSocialSecurity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSocialSecurity(vPrSocialSecurity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean answer for the single save once the reply is in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndSaveSocialSecurity(System.IAsyncResult result) {
            return base.Channel.EndSaveSocialSecurity(result);
        }
        
        /// <summary>
        /// Unpacks the single entity; a null entity passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSocialSecurity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSocialSecurity vPrSocialSecurity = ((RENVAREX.Entities.PR.PrSocialSecurity)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSaveSocialSecurity(vPrSocialSecurity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean result into the one-element result array.
        /// </summary>
        private object[] OnEndSaveSocialSecurity(System.IAsyncResult result) {
            bool retVal = ((svcSalaryTransaction)(this)).EndSaveSocialSecurity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveSocialSecurityCompleted with the boolean result when there is a subscriber.
        /// </summary>
        private void OnSaveSocialSecurityCompleted(object state) {
            if ((this.SaveSocialSecurityCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSocialSecurityCompleted(this, new SaveSocialSecurityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards with a null user state.
        /// </summary>
        public void SaveSocialSecurityAsync(RENVAREX.Entities.PR.PrSocialSecurity vPrSocialSecurity) {
            this.SaveSocialSecurityAsync(vPrSocialSecurity, null);
        }
        
        /// <summary>
        /// Saves one social security entity asynchronously; the boolean outcome arrives through
        /// SaveSocialSecurityCompleted.
        /// </summary>
        public void SaveSocialSecurityAsync(RENVAREX.Entities.PR.PrSocialSecurity vPrSocialSecurity, object userState) {
            if ((this.onBeginSaveSocialSecurityDelegate == null)) {
                this.onBeginSaveSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveSocialSecurity);
            }
            if ((this.onEndSaveSocialSecurityDelegate == null)) {
                this.onEndSaveSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveSocialSecurity);
            }
            if ((this.onSaveSocialSecurityCompletedDelegate == null)) {
                this.onSaveSocialSecurityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSocialSecurityCompleted);
            }
            // The entity is the only packed argument.
            base.InvokeAsync(this.onBeginSaveSocialSecurityDelegate, new object[] {
                        vPrSocialSecurity}, this.onEndSaveSocialSecurityDelegate, this.onSaveSocialSecurityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a social security row by employee key and year; the key is nullable, so a
        /// request can be sent without a specific employee.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginFindSocialSecurity(System.Nullable<decimal> vEmpId, int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindSocialSecurity(vEmpId, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single row rather than a collection; what comes back when nothing matches is
        /// decided by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.PrSocialSecurity_O svcSalaryTransaction.EndFindSocialSecurity(System.IAsyncResult result) {
            return base.Channel.EndFindSocialSecurity(result);
        }
        
        /// <summary>
        /// Unpacks the nullable key and the year in the order FindSocialSecurityAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginFindSocialSecurity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting object to Nullable<decimal> maps a null element to a key with no value and a
            // boxed decimal to that value; for example FindSocialSecurityAsync(null, 2020) yields
            // vEmpId without a value and vYear 2020.
            System.Nullable<decimal> vEmpId = ((System.Nullable<decimal>)(inValues[0]));
            // The year must arrive as a boxed int; the int parameter of FindSocialSecurityAsync
            // guarantees that.
            int vYear = ((int)(inValues[1]));
            return ((svcSalaryTransaction)(this)).BeginFindSocialSecurity(vEmpId, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the found row, possibly null, at index 0 for FindSocialSecurityCompletedEventArgs.
        /// </summary>
        private object[] OnEndFindSocialSecurity(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.PrSocialSecurity_O retVal = ((svcSalaryTransaction)(this)).EndFindSocialSecurity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindSocialSecurityCompleted with the lookup result when a handler is attached.
        /// </summary>
        private void OnFindSocialSecurityCompleted(object state) {
            if ((this.FindSocialSecurityCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.FindSocialSecurityCompleted(this, new FindSocialSecurityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument overload; forwards with a null user state.
        /// </summary>
        public void FindSocialSecurityAsync(System.Nullable<decimal> vEmpId, int vYear) {
            this.FindSocialSecurityAsync(vEmpId, vYear, null);
        }
        
        /// <summary>
        /// Starts the lookup; boxing a Nullable&lt;decimal&gt; without a value stores null in the
        /// array, which OnBeginFindSocialSecurity turns back into an empty key.
        /// </summary>
        public void FindSocialSecurityAsync(System.Nullable<decimal> vEmpId, int vYear, object userState) {
            if ((this.onBeginFindSocialSecurityDelegate == null)) {
                this.onBeginFindSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginFindSocialSecurity);
            }
            if ((this.onEndFindSocialSecurityDelegate == null)) {
                this.onEndFindSocialSecurityDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndFindSocialSecurity);
            }
            if ((this.onFindSocialSecurityCompletedDelegate == null)) {
                this.onFindSocialSecurityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindSocialSecurityCompleted);
            }
            // Key first, year second; the indexes in OnBeginFindSocialSecurity depend on this
            // order.
            base.InvokeAsync(this.onBeginFindSocialSecurityDelegate, new object[] {
                        vEmpId,
                        vYear}, this.onEndFindSocialSecurityDelegate, this.onFindSocialSecurityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests every salary stair; the operation takes no arguments beyond the callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetAllSalaryStair(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSalaryStair(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the stair collection from the completed request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStair> svcSalaryTransaction.EndGetAllSalaryStair(System.IAsyncResult result) {
            return base.Channel.EndGetAllSalaryStair(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation has no parameters, so the null array passed by
        /// GetAllSalaryStairAsync causes no error.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSalaryStair(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcSalaryTransaction)(this)).BeginGetAllSalaryStair(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the stair list at index 0 for GetAllSalaryStairCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetAllSalaryStair(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStair> retVal = ((svcSalaryTransaction)(this)).EndGetAllSalaryStair(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllSalaryStairCompleted when a subscriber exists.
        /// </summary>
        private void OnGetAllSalaryStairCompleted(object state) {
            if ((this.GetAllSalaryStairCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSalaryStairCompleted(this, new GetAllSalaryStairCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless overload; passes a null user state.
        /// </summary>
        public void GetAllSalaryStairAsync() {
            this.GetAllSalaryStairAsync(null);
        }
        
        /// <summary>
        /// Loads all salary stairs asynchronously through the same lazily created delegate chain.
        /// </summary>
        public void GetAllSalaryStairAsync(object userState) {
            if ((this.onBeginGetAllSalaryStairDelegate == null)) {
                this.onBeginGetAllSalaryStairDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetAllSalaryStair);
            }
            if ((this.onEndGetAllSalaryStairDelegate == null)) {
                this.onEndGetAllSalaryStairDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetAllSalaryStair);
            }
            if ((this.onGetAllSalaryStairCompletedDelegate == null)) {
                this.onGetAllSalaryStairCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSalaryStairCompleted);
            }
            // Null is passed as the argument array since there is nothing to pack;
            // OnBeginGetAllSalaryStair never reads it.
            base.InvokeAsync(this.onBeginGetAllSalaryStairDelegate, null, this.onEndGetAllSalaryStairDelegate, this.onGetAllSalaryStairCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests the detail rows of one salary stair, identified by a decimal key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginGetAllSalaryStairD(decimal stairId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSalaryStairD(stairId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the detail collection for the stair named in the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStairD> svcSalaryTransaction.EndGetAllSalaryStairD(System.IAsyncResult result) {
            return base.Channel.EndGetAllSalaryStairD(result);
        }
        
        /// <summary>
        /// Unboxes the stair key, which must be a boxed decimal as packed by
        /// GetAllSalaryStairDAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSalaryStairD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stairId = ((decimal)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginGetAllSalaryStairD(stairId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the detail list at index 0 of the result array.
        /// </summary>
        private object[] OnEndGetAllSalaryStairD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStairD> retVal = ((svcSalaryTransaction)(this)).EndGetAllSalaryStairD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllSalaryStairDCompleted with the detail rows when a handler is attached.
        /// </summary>
        private void OnGetAllSalaryStairDCompleted(object state) {
            if ((this.GetAllSalaryStairDCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSalaryStairDCompleted(this, new GetAllSalaryStairDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Key-only overload with a null user state.
        /// </summary>
        public void GetAllSalaryStairDAsync(decimal stairId) {
            this.GetAllSalaryStairDAsync(stairId, null);
        }
        
        /// <summary>
        /// Loads the detail rows of one stair asynchronously; results arrive in
        /// GetAllSalaryStairDCompleted.
        /// </summary>
        public void GetAllSalaryStairDAsync(decimal stairId, object userState) {
            if ((this.onBeginGetAllSalaryStairDDelegate == null)) {
                this.onBeginGetAllSalaryStairDDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetAllSalaryStairD);
            }
            if ((this.onEndGetAllSalaryStairDDelegate == null)) {
                this.onEndGetAllSalaryStairDDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetAllSalaryStairD);
            }
            if ((this.onGetAllSalaryStairDCompletedDelegate == null)) {
                this.onGetAllSalaryStairDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSalaryStairDCompleted);
            }
            // The stair key is the single packed argument.
            base.InvokeAsync(this.onBeginGetAllSalaryStairDDelegate, new object[] {
                        stairId}, this.onEndGetAllSalaryStairDDelegate, this.onGetAllSalaryStairDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of a salary stair header entity to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveSalaryStair(RENVAREX.Entities.PR.PrSalaryStair prSalaryStair, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryStair(prSalaryStair, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean reply of the stair save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcSalaryTransaction.EndSaveSalaryStair(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryStair(result);
        }
        
        /// <summary>
        /// Unpacks the stair entity from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryStair(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryStair prSalaryStair = ((RENVAREX.Entities.PR.PrSalaryStair)(inValues[0]));
            return ((svcSalaryTransaction)(this)).BeginSaveSalaryStair(prSalaryStair, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean result for SaveSalaryStairCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveSalaryStair(System.IAsyncResult result) {
            bool retVal = ((svcSalaryTransaction)(this)).EndSaveSalaryStair(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveSalaryStairCompleted when a subscriber exists.
        /// </summary>
        private void OnSaveSalaryStairCompleted(object state) {
            if ((this.SaveSalaryStairCompleted != null)) {
                System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryStairCompleted(this, new SaveSalaryStairCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state for the stair save.
        /// </summary>
        public void SaveSalaryStairAsync(RENVAREX.Entities.PR.PrSalaryStair prSalaryStair) {
            this.SaveSalaryStairAsync(prSalaryStair, null);
        }
        
        /// <summary>
        /// Saves a salary stair asynchronously; the outcome is reported through
        /// SaveSalaryStairCompleted.
        /// </summary>
        public void SaveSalaryStairAsync(RENVAREX.Entities.PR.PrSalaryStair prSalaryStair, object userState) {
            if ((this.onBeginSaveSalaryStairDelegate == null)) {
                this.onBeginSaveSalaryStairDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveSalaryStair);
            }
            if ((this.onEndSaveSalaryStairDelegate == null)) {
                this.onEndSaveSalaryStairDelegate = new System.ServiceModel.ClientBase<svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveSalaryStair);
            }
            if ((this.onSaveSalaryStairCompletedDelegate == null)) {
                this.onSaveSalaryStairCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryStairCompleted);
            }
            // The stair entity is the only packed argument, read back at index 0.
            base.InvokeAsync(this.onBeginSaveSalaryStairDelegate, new object[] {
                        prSalaryStair}, this.onEndSaveSalaryStairDelegate, this.onSaveSalaryStairCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of a single stair detail entity to the channel, following the same
        /// Begin pattern as the other operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSalaryTransaction.BeginSaveSalaryStairD(RENVAREX.Entities.PR.PrSalaryStairD prSalaryStairD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryStairD(prSalaryStairD, callback, asyncState);
        }
    }
}

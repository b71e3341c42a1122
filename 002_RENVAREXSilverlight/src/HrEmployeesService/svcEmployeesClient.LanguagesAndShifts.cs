/*
 * Exposes the employees service's language, shift, holiday and vacation-list operations as
 * event-based asynchronous calls built on the channel's Begin/End pairs. A public ...Async method
 * boxes its arguments into an object array. It then hands ClientBase.InvokeAsync three delegates:
 * an OnBegin adapter, an OnEnd adapter and an On...Completed callback. The OnBegin adapter unpacks
 * the array by position and calls the explicit interface Begin method, which forwards to the
 * channel proxy. The OnEnd adapter wraps the typed reply in a one-element array, and the completed
 * callback packs that array with the error, cancel flag and user state into an operation-specific
 * args object and raises the matching event. The delegate fields are filled on the first call of
 * each operation and reused by every later call on the same client instance.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.HR;
    using RENVAREX.Entities.OtherEntities;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// InvokeAsync posts this callback once the deleteLanguage call ends. It runs through the
        /// synchronization context captured when deleteLanguageAsync started the call, so handlers
        /// run wherever that context dispatches, such as the UI thread if the call began there.
        /// </summary>
        private void OndeleteLanguageCompleted(object state) {
            // The event is checked when the reply is delivered, not when the call starts. A
            // handler attached in between still receives the result. With no handler, the result
            // and any error are dropped here without being rethrown.
            if ((this.deleteLanguageCompleted != null)) {
                // InvokeAsync passes its own InvokeAsyncCompletedEventArgs as the state object,
                // and this cast recovers it to reach the results, error, cancel flag and user
                // state.
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied through unchanged. Results is handed
                // over as the raw object array produced by the operation's end delegate.
                this.deleteLanguageCompleted(this, new deleteLanguageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void deleteLanguageAsync(decimal id) {
            // This overload passes a null user state. Two overlapping deleteLanguage calls made
            // this way cannot be told apart in the Completed event by UserState.
            this.deleteLanguageAsync(id, null);
        }
        
        /// <remarks/>
        public void deleteLanguageAsync(decimal id, object userState) {
            // The begin, end and completed delegates are created only while their fields are still
            // null. The first call of this operation builds them, and every later call reuses the
            // same instances.
            if ((this.onBegindeleteLanguageDelegate == null)) {
                this.onBegindeleteLanguageDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteLanguage);
            }
            if ((this.onEnddeleteLanguageDelegate == null)) {
                this.onEnddeleteLanguageDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteLanguage);
            }
            if ((this.ondeleteLanguageCompletedDelegate == null)) {
                this.ondeleteLanguageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteLanguageCompleted);
            }
            // The id is boxed as the single element of the argument array, and the begin delegate
            // unpacks it at index 0. userState is not inspected here and reaches the Completed
            // event as e.UserState.
            base.InvokeAsync(this.onBegindeleteLanguageDelegate, new object[] {
                        id}, this.onEnddeleteLanguageDelegate, this.ondeleteLanguageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface implementation is hidden from IntelliSense by the Advanced
        /// editor state and forwards straight to the channel proxy. Inside this file it is reached
        /// only through the interface cast in OnBeginGetLanguageByEmpId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetLanguageByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanguageByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by the matching Begin call. It completes the
        /// request and returns the collection, or throws the call's failure, which InvokeAsync then
        /// reports through the Completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpLanguages> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetLanguageByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetLanguageByEmpId(result);
        }
        
        /// <summary>
        /// This adapter matches ClientBase.BeginOperationDelegate. InvokeAsync hands back the array
        /// built in GetLanguageByEmpIdAsync, together with its own callback and asyncState. Both
        /// must reach the channel unchanged so that InvokeAsync can later run the end delegate.
        /// </summary>
        private System.IAsyncResult OnBeginGetLanguageByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type. An empId of 12 was stored as a boxed decimal 12 and
            // comes back as 12 here, whereas a boxed int in this slot would throw
            // InvalidCastException. GetLanguageByEmpIdAsync only stores decimals.
            decimal empId = ((decimal)(inValues[0]));
            // The cast to svcEmployees is required because the Begin method is implemented
            // explicitly and cannot be called through this directly.
            return ((svcEmployees)(this)).BeginGetLanguageByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// This adapter matches ClientBase.EndOperationDelegate. Its returned array becomes the
        /// Results of the completed callback's state.
        /// </summary>
        private object[] OnEndGetLanguageByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpLanguages> retVal = ((svcEmployees)(this)).EndGetLanguageByEmpId(result);
            // The array always has exactly one element, so the collection sits at Results[0]. A
            // null collection from the service becomes a null element, not an empty array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This handler follows the same rule as the deleteLanguage one: it raises
        /// GetLanguageByEmpIdCompleted only when a handler is attached at delivery time.
        /// </summary>
        private void OnGetLanguageByEmpIdCompleted(object state) {
            if ((this.GetLanguageByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // The same four values are forwarded as in every completed handler here. Only the
                // event args type differs per operation.
                this.GetLanguageByEmpIdCompleted(this, new GetLanguageByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLanguageByEmpIdAsync(decimal empId) {
            // The user state defaults to null, and the call goes through the full overload below.
            this.GetLanguageByEmpIdAsync(empId, null);
        }
        
        /// <remarks/>
        public void GetLanguageByEmpIdAsync(decimal empId, object userState) {
            // The begin adapter is created on the first call only and reused afterwards, like the
            // end and completed delegates that follow.
            if ((this.onBeginGetLanguageByEmpIdDelegate == null)) {
                this.onBeginGetLanguageByEmpIdDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetLanguageByEmpId);
            }
            if ((this.onEndGetLanguageByEmpIdDelegate == null)) {
                this.onEndGetLanguageByEmpIdDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetLanguageByEmpId);
            }
            if ((this.onGetLanguageByEmpIdCompletedDelegate == null)) {
                this.onGetLanguageByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanguageByEmpIdCompleted);
            }
            // empId is boxed at index 0, the only slot OnBeginGetLanguageByEmpId reads.
            base.InvokeAsync(this.onBeginGetLanguageByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetLanguageByEmpIdDelegate, this.onGetLanguageByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This Begin method forwards to the channel for the single-record lookup by id.
        /// OnBeginGetLanguageById calls it through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetLanguageById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanguageById(id, callback, asyncState);
        }
        
        /// <summary>
        /// This End method completes the lookup and yields one HrEmpLanguages record rather than a
        /// collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpLanguages RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetLanguageById(System.IAsyncResult result) {
            return base.Channel.EndGetLanguageById(result);
        }
        
        private System.IAsyncResult OnBeginGetLanguageById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The same unboxing rule applies: index 0 must be a boxed decimal, which
            // GetLanguageByIdAsync ensures because its parameter is typed decimal.
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetLanguageById(id, callback, asyncState);
        }
        
        private object[] OnEndGetLanguageById(System.IAsyncResult result) {
            // A null record returned by the service passes through as a null Results[0]. The
            // wrapping step does not check for it.
            RENVAREX.Entities.HR.HrEmpLanguages retVal = ((svcEmployees)(this)).EndGetLanguageById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This handler raises GetLanguageByIdCompleted with the single-record result. Nothing is
        /// raised if no handler is attached when the reply arrives.
        /// </summary>
        private void OnGetLanguageByIdCompleted(object state) {
            if ((this.GetLanguageByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLanguageByIdCompleted(this, new GetLanguageByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLanguageByIdAsync(decimal id) {
            this.GetLanguageByIdAsync(id, null);
        }
        
        /// <remarks/>
        public void GetLanguageByIdAsync(decimal id, object userState) {
            // The lazily cached delegates tie this public method to OnBeginGetLanguageById,
            // OnEndGetLanguageById and OnGetLanguageByIdCompleted for the lifetime of the client.
            if ((this.onBeginGetLanguageByIdDelegate == null)) {
                this.onBeginGetLanguageByIdDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetLanguageById);
            }
            if ((this.onEndGetLanguageByIdDelegate == null)) {
                this.onEndGetLanguageByIdDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetLanguageById);
            }
            if ((this.onGetLanguageByIdCompletedDelegate == null)) {
                this.onGetLanguageByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanguageByIdCompleted);
            }
            // The id goes in at index 0, matching the read in OnBeginGetLanguageById.
            base.InvokeAsync(this.onBeginGetLanguageByIdDelegate, new object[] {
                        id}, this.onEndGetLanguageByIdDelegate, this.onGetLanguageByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The whole HrEmpLanguages entity is passed to the channel as the save request's argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveLanguage(RENVAREX.Entities.HR.HrEmpLanguages entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveLanguage(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a plain decimal, unlike the shift and holiday saves, which return decimal?.
        /// On success Results[0] here is therefore always a boxed decimal, never null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveLanguage(System.IAsyncResult result) {
            return base.Channel.EndsaveLanguage(result);
        }
        
        private System.IAsyncResult OnBeginsaveLanguage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting null to a reference type succeeds, so a null entity passes through to the
            // channel without any client-side check.
            RENVAREX.Entities.HR.HrEmpLanguages entity = ((RENVAREX.Entities.HR.HrEmpLanguages)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveLanguage(entity, callback, asyncState);
        }
        
        private object[] OnEndsaveLanguage(System.IAsyncResult result) {
            // The decimal is boxed when it is placed in the result array, and readers must unbox
            // it as decimal.
            decimal retVal = ((svcEmployees)(this)).EndsaveLanguage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This handler raises saveLanguageCompleted with the boxed decimal reply, or with the
        /// error if the save failed.
        /// </summary>
        private void OnsaveLanguageCompleted(object state) {
            if ((this.saveLanguageCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveLanguageCompleted(this, new saveLanguageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveLanguageAsync(RENVAREX.Entities.HR.HrEmpLanguages entity) {
            this.saveLanguageAsync(entity, null);
        }
        
        /// <remarks/>
        public void saveLanguageAsync(RENVAREX.Entities.HR.HrEmpLanguages entity, object userState) {
            // The save operation's delegates are cached the same way as the lookup operations'
            // delegates, on first use per client.
            if ((this.onBeginsaveLanguageDelegate == null)) {
                this.onBeginsaveLanguageDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveLanguage);
            }
            if ((this.onEndsaveLanguageDelegate == null)) {
                this.onEndsaveLanguageDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveLanguage);
            }
            if ((this.onsaveLanguageCompletedDelegate == null)) {
                this.onsaveLanguageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveLanguageCompleted);
            }
            // entity is placed at index 0, the only slot OnBeginsaveLanguage reads.
            base.InvokeAsync(this.onBeginsaveLanguageDelegate, new object[] {
                        entity}, this.onEndsaveLanguageDelegate, this.onsaveLanguageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The request carries two vacation collections and two date bounds. The dates travel as
        /// strings with no parsing or format check on the client, so their format must be one the
        /// service accepts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListVacationWDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacation, string vDateFrom, string vDateTo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacationLateDeleted, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListVacationWDelete(vListVacation, vDateFrom, vDateTo, vListVacationLateDeleted, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListVacationWDelete(System.IAsyncResult result) {
            // The reply is a string, passed on unchanged as the single element of the results.
            return base.Channel.EndSaveListVacationWDelete(result);
        }
        
        private System.IAsyncResult OnBeginSaveListVacationWDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The positions are fixed by the array built in SaveListVacationWDeleteAsync: 0 is
            // vListVacation, 1 vDateFrom, 2 vDateTo and 3 vListVacationLateDeleted. Changing the
            // order on one side only would swap arguments.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacation = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[0]));
            // If indexes 1 and 2 were exchanged, the code would still compile and run and would
            // send the date range reversed, because both slots are strings.
            string vDateFrom = ((string)(inValues[1]));
            string vDateTo = ((string)(inValues[2]));
            // The second collection comes from the last slot. A null collection or null date casts
            // to null and reaches the service unchecked.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacationLateDeleted = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[3]));
            return ((svcEmployees)(this)).BeginSaveListVacationWDelete(vListVacation, vDateFrom, vDateTo, vListVacationLateDeleted, callback, asyncState);
        }
        
        private object[] OnEndSaveListVacationWDelete(System.IAsyncResult result) {
            // The string reply is wrapped like every other result, so handlers find it at
            // Results[0].
            string retVal = ((svcEmployees)(this)).EndSaveListVacationWDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This handler raises SaveListVacationWDeleteCompleted. The user state it forwards is
        /// whatever the caller passed, or null from the four-argument overload.
        /// </summary>
        private void OnSaveListVacationWDeleteCompleted(object state) {
            if ((this.SaveListVacationWDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListVacationWDeleteCompleted(this, new SaveListVacationWDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveListVacationWDeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacation, string vDateFrom, string vDateTo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacationLateDeleted) {
            // All four arguments are forwarded in the same order, with a null user state.
            this.SaveListVacationWDeleteAsync(vListVacation, vDateFrom, vDateTo, vListVacationLateDeleted, null);
        }
        
        /// <remarks/>
        public void SaveListVacationWDeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacation, string vDateFrom, string vDateTo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> vListVacationLateDeleted, object userState) {
            // This operation's three delegates are created once and then reused, like those of
            // every other operation here.
            if ((this.onBeginSaveListVacationWDeleteDelegate == null)) {
                this.onBeginSaveListVacationWDeleteDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListVacationWDelete);
            }
            if ((this.onEndSaveListVacationWDeleteDelegate == null)) {
                this.onEndSaveListVacationWDeleteDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndSaveListVacationWDelete);
            }
            if ((this.onSaveListVacationWDeleteCompletedDelegate == null)) {
                this.onSaveListVacationWDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListVacationWDeleteCompleted);
            }
            // This array is the only contract with OnBeginSaveListVacationWDelete. For example,
            // lists A and B with dates f and t become {A, f, t, B} and are read back at indexes 0
            // to 3.
            base.InvokeAsync(this.onBeginSaveListVacationWDeleteDelegate, new object[] {
                        vListVacation,
                        vDateFrom,
                        vDateTo,
                        vListVacationLateDeleted}, this.onEndSaveListVacationWDeleteDelegate, this.onSaveListVacationWDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListShifts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListShifts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShifts> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListShifts(System.IAsyncResult result) {
            // This End method completes the call and returns the shift collection, or throws the
            // call's failure for InvokeAsync to report.
            return base.Channel.EndListShifts(result);
        }
        
        /// <summary>
        /// inValues is null for this operation because ListShiftsAsync passes null instead of an
        /// array. This method never indexes it, so the null is never dereferenced.
        /// </summary>
        private System.IAsyncResult OnBeginListShifts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginListShifts(callback, asyncState);
        }
        
        private object[] OnEndListShifts(System.IAsyncResult result) {
            // The shift collection becomes Results[0], and a null reply becomes a null element.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrShifts> retVal = ((svcEmployees)(this)).EndListShifts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This handler raises ListShiftsCompleted. Because ListShiftsAsync sends no arguments,
        /// UserState is the only way to tag individual calls.
        /// </summary>
        private void OnListShiftsCompleted(object state) {
            if ((this.ListShiftsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListShiftsCompleted(this, new ListShiftsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListShiftsAsync() {
            this.ListShiftsAsync(null);
        }
        
        /// <remarks/>
        public void ListShiftsAsync(object userState) {
            if ((this.onBeginListShiftsDelegate == null)) {
                this.onBeginListShiftsDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListShifts);
            }
            if ((this.onEndListShiftsDelegate == null)) {
                this.onEndListShiftsDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListShifts);
            }
            if ((this.onListShiftsCompletedDelegate == null)) {
                this.onListShiftsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListShiftsCompleted);
            }
            // null is passed for the arguments because OnBeginListShifts reads nothing from them.
            base.InvokeAsync(this.onBeginListShiftsDelegate, null, this.onEndListShiftsDelegate, this.onListShiftsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveShift(RENVAREX.Entities.HR.HrShifts shift, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveShift(shift, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable return lets the service reply with no value. Boxing a valueless decimal?
        /// gives a null Results[0], while a value such as 7 boxes as a plain decimal 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveShift(System.IAsyncResult result) {
            return base.Channel.EndsaveShift(result);
        }
        
        private System.IAsyncResult OnBeginsaveShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null shift casts through as null, like the other entity saves.
            RENVAREX.Entities.HR.HrShifts shift = ((RENVAREX.Entities.HR.HrShifts)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveShift(shift, callback, asyncState);
        }
        
        private object[] OnEndsaveShift(System.IAsyncResult result) {
            // The decimal? is boxed into the array, so a consumer can unbox Results[0] as decimal?
            // whether or not it holds a value.
            System.Nullable<decimal> retVal = ((svcEmployees)(this)).EndsaveShift(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveShiftCompleted(object state) {
            if ((this.saveShiftCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // This handler raises saveShiftCompleted with the same four values as the other
                // handlers.
                this.saveShiftCompleted(this, new saveShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveShiftAsync(RENVAREX.Entities.HR.HrShifts shift) {
            this.saveShiftAsync(shift, null);
        }
        
        /// <remarks/>
        public void saveShiftAsync(RENVAREX.Entities.HR.HrShifts shift, object userState) {
            if ((this.onBeginsaveShiftDelegate == null)) {
                this.onBeginsaveShiftDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveShift);
            }
            if ((this.onEndsaveShiftDelegate == null)) {
                this.onEndsaveShiftDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveShift);
            }
            if ((this.onsaveShiftCompletedDelegate == null)) {
                this.onsaveShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveShiftCompleted);
            }
            // shift sits at index 0, the only slot OnBeginsaveShift reads.
            base.InvokeAsync(this.onBeginsaveShiftDelegate, new object[] {
                        shift}, this.onEndsaveShiftDelegate, this.onsaveShiftCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteShift(decimal shiftId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteShift(shiftId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteShift(System.IAsyncResult result) {
            // The delete also replies with decimal?, so its Results[0] may be null on success.
            return base.Channel.EnddeleteShift(result);
        }
        
        private System.IAsyncResult OnBegindeleteShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed decimal. deleteShiftAsync guarantees this through its
            // decimal parameter.
            decimal shiftId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteShift(shiftId, callback, asyncState);
        }
        
        private object[] OnEnddeleteShift(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEmployees)(this)).EnddeleteShift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This handler raises deleteShiftCompleted with the nullable reply and error when a
        /// handler is present at delivery time.
        /// </summary>
        private void OndeleteShiftCompleted(object state) {
            if ((this.deleteShiftCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteShiftCompleted(this, new deleteShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteShiftAsync(decimal shiftId) {
            this.deleteShiftAsync(shiftId, null);
        }
        
        /// <remarks/>
        public void deleteShiftAsync(decimal shiftId, object userState) {
            if ((this.onBegindeleteShiftDelegate == null)) {
                this.onBegindeleteShiftDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteShift);
            }
            if ((this.onEnddeleteShiftDelegate == null)) {
                this.onEnddeleteShiftDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteShift);
            }
            if ((this.ondeleteShiftCompletedDelegate == null)) {
                this.ondeleteShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteShiftCompleted);
            }
            // shiftId is boxed as a decimal at index 0 for OnBegindeleteShift.
            base.InvokeAsync(this.onBegindeleteShiftDelegate, new object[] {
                        shiftId}, this.onEnddeleteShiftDelegate, this.ondeleteShiftCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetShiftById(System.Nullable<decimal> shiftId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetShiftById(shiftId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrShifts RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetShiftById(System.IAsyncResult result) {
            return base.Channel.EndGetShiftById(result);
        }
        
        private System.IAsyncResult OnBeginGetShiftById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A valueless decimal? was boxed as a null reference, and casting null back to
            // decimal? gives an empty decimal? instead of throwing. A stored 3 unboxes to 3.
            System.Nullable<decimal> shiftId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetShiftById(shiftId, callback, asyncState);
        }
        
        private object[] OnEndGetShiftById(System.IAsyncResult result) {
            // A single HrShifts record is wrapped as Results[0], and a null reply stays null.
            RENVAREX.Entities.HR.HrShifts retVal = ((svcEmployees)(this)).EndGetShiftById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetShiftByIdCompleted(object state) {
            if ((this.GetShiftByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // GetShiftByIdCompletedEventArgs receives the raw results array and the forwarded
                // error, cancel flag and user state.
                this.GetShiftByIdCompleted(this, new GetShiftByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetShiftByIdAsync(System.Nullable<decimal> shiftId) {
            this.GetShiftByIdAsync(shiftId, null);
        }
        
        /// <remarks/>
        public void GetShiftByIdAsync(System.Nullable<decimal> shiftId, object userState) {
            if ((this.onBeginGetShiftByIdDelegate == null)) {
                this.onBeginGetShiftByIdDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetShiftById);
            }
            if ((this.onEndGetShiftByIdDelegate == null)) {
                this.onEndGetShiftByIdDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetShiftById);
            }
            if ((this.onGetShiftByIdCompletedDelegate == null)) {
                this.onGetShiftByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShiftByIdCompleted);
            }
            // The nullable id is boxed here, which is why OnBeginGetShiftById unboxes to decimal?
            // rather than decimal.
            base.InvokeAsync(this.onBeginGetShiftByIdDelegate, new object[] {
                        shiftId}, this.onEndGetShiftByIdDelegate, this.onGetShiftByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListHolydays(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHolydays(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListHolydays(System.IAsyncResult result) {
            return base.Channel.EndListHolydays(result);
        }
        
        /// <summary>
        /// Like OnBeginListShifts, this adapter ignores inValues, which ListHolydaysAsync leaves
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginListHolydays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEmployees)(this)).BeginListHolydays(callback, asyncState);
        }
        
        private object[] OnEndListHolydays(System.IAsyncResult result) {
            // The holiday collection becomes Results[0] for the completed callback.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrHolyday> retVal = ((svcEmployees)(this)).EndListHolydays(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListHolydaysCompleted(object state) {
            if ((this.ListHolydaysCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // This handler raises ListHolydaysCompleted only when a handler is attached at
                // delivery time.
                this.ListHolydaysCompleted(this, new ListHolydaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListHolydaysAsync() {
            this.ListHolydaysAsync(null);
        }
        
        /// <remarks/>
        public void ListHolydaysAsync(object userState) {
            if ((this.onBeginListHolydaysDelegate == null)) {
                this.onBeginListHolydaysDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListHolydays);
            }
            if ((this.onEndListHolydaysDelegate == null)) {
                this.onEndListHolydaysDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListHolydays);
            }
            if ((this.onListHolydaysCompletedDelegate == null)) {
                this.onListHolydaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHolydaysCompleted);
            }
            // No argument array is sent, matching the parameterless begin adapter.
            base.InvokeAsync(this.onBeginListHolydaysDelegate, null, this.onEndListHolydaysDelegate, this.onListHolydaysCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveHolyday(RENVAREX.Entities.HR.HrHolyday holyday, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHolyday(holyday, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveHolyday(System.IAsyncResult result) {
            // The reply is decimal?, the same shape as the shift save, so a success may still
            // carry no value.
            return base.Channel.EndsaveHolyday(result);
        }
        
        private System.IAsyncResult OnBeginsaveHolyday(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The holiday is read from index 0, and a null entity passes the cast unchanged.
            RENVAREX.Entities.HR.HrHolyday holyday = ((RENVAREX.Entities.HR.HrHolyday)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveHolyday(holyday, callback, asyncState);
        }
        
        private object[] OnEndsaveHolyday(System.IAsyncResult result) {
            // The nullable reply is boxed into a one-element array, and an empty value becomes a
            // null element.
            System.Nullable<decimal> retVal = ((svcEmployees)(this)).EndsaveHolyday(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveHolydayCompleted(object state) {
            if ((this.saveHolydayCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // This handler raises saveHolydayCompleted with the forwarded results, error,
                // cancel flag and user state.
                this.saveHolydayCompleted(this, new saveHolydayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveHolydayAsync(RENVAREX.Entities.HR.HrHolyday holyday) {
            // The user state defaults to null, as in the other single-argument overloads.
            this.saveHolydayAsync(holyday, null);
        }
        
        /// <remarks/>
        public void saveHolydayAsync(RENVAREX.Entities.HR.HrHolyday holyday, object userState) {
            // The holiday save's delegates are created on its first call and reused by later calls
            // on this client.
            if ((this.onBeginsaveHolydayDelegate == null)) {
                this.onBeginsaveHolydayDelegate = new ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHolyday);
            }
            if ((this.onEndsaveHolydayDelegate == null)) {
                this.onEndsaveHolydayDelegate = new ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveHolyday);
            }
            if ((this.onsaveHolydayCompletedDelegate == null)) {
                this.onsaveHolydayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHolydayCompleted);
            }
            // holyday is boxed at index 0, the only slot OnBeginsaveHolyday reads.
            base.InvokeAsync(this.onBeginsaveHolydayDelegate, new object[] {
                        holyday}, this.onEndsaveHolydayDelegate, this.onsaveHolydayCompletedDelegate, userState);
        }
    }
}

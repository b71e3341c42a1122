/*
 * Adds asynchronous, event-based calls for several service operations to the client proxy for the
 * svcEmployees contract. A public Async method creates and caches three delegates, packs its
 * arguments into an object array and passes everything to ClientBase.InvokeAsync. The base class
 * calls the private OnBegin method, which unpacks the array by position and calls the explicit
 * Begin implementation. That implementation forwards the call to the channel. When the call
 * finishes, the base class calls OnEnd, which wraps the single return value in a one-element
 * array. The completion callback then gets that array with any error, the cancel flag and the user
 * state, and raises the matching Completed event if a handler is attached.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    using System;
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <summary>
        /// This is an explicit interface implementation, so code can only call it through an
        /// svcEmployees reference. It forwards directly to the channel that ClientBase opened. The
        /// attribute hides it from default IntelliSense listings, which leaves the event-based
        /// TestAllEmployeesVacAsync as the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginTestAllEmployeesVac(int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestAllEmployeesVac(vYear, callback, asyncState);
        }
        
        /// <summary>
        /// It must receive the IAsyncResult returned by the matching Begin call. The channel
        /// finishes the exchange here and throws any fault or communication error. When InvokeAsync
        /// drives the call, it catches that exception and reports it as the completed event's Error
        /// instead of letting it escape. The result maps decimal keys to strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, string> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndTestAllEmployeesVac(System.IAsyncResult result) {
            return base.Channel.EndTestAllEmployeesVac(result);
        }
        
        /// <summary>
        /// This method matches BeginOperationDelegate. InvokeAsync passes back the object array
        /// built by TestAllEmployeesVacAsync, so slot 0 must hold a boxed int, and anything else
        /// there would throw InvalidCastException. The cast of this to the interface is needed
        /// because the Begin method is implemented explicitly and cannot be reached through the
        /// class type.
        /// </summary>
        private System.IAsyncResult OnBeginTestAllEmployeesVac(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginTestAllEmployeesVac(vYear, callback, asyncState);
        }
        
        /// <summary>
        /// This method matches EndOperationDelegate. It finishes the call and wraps the dictionary
        /// in a one-element array. InvokeAsync stores that array as the Results of its
        /// completed-event arguments, so the result is later read from index 0.
        /// </summary>
        private object[] OnEndTestAllEmployeesVac(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, string> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndTestAllEmployeesVac(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when the call
        /// started, so in a Silverlight UI it normally runs on the UI thread. The base-class event
        /// arguments arrive as object state and are cast back before their Results, Error,
        /// Cancelled and UserState are copied into the operation-specific arguments.
        /// </summary>
        private void OnTestAllEmployeesVacCompleted(object state) {
            // If there is no subscriber, the result, including any error, is dropped silently. A
            // handler should be attached before TestAllEmployeesVacAsync is called.
            if ((this.TestAllEmployeesVacCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.TestAllEmployeesVacCompleted(this, new TestAllEmployeesVacCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state, so handlers cannot tell overlapping
        /// TestAllEmployeesVac calls apart.
        /// </summary>
        public void TestAllEmployeesVacAsync(int vYear) {
            this.TestAllEmployeesVacAsync(vYear, null);
        }
        
        /// <summary>
        /// Returns at once without blocking, and the outcome arrives only through
        /// TestAllEmployeesVacCompleted. userState reaches the completed event's UserState
        /// unchanged. For example, passing vYear as userState tells a handler which of several
        /// overlapping requests has finished.
        /// </summary>
        public void TestAllEmployeesVacAsync(int vYear, object userState) {
            // The three delegates are created on first use and then kept in fields. Later calls on
            // this client instance reuse the same objects instead of allocating new ones.
            if ((this.onBeginTestAllEmployeesVacDelegate == null)) {
                this.onBeginTestAllEmployeesVacDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginTestAllEmployeesVac);
            }
            if ((this.onEndTestAllEmployeesVacDelegate == null)) {
                this.onEndTestAllEmployeesVacDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndTestAllEmployeesVac);
            }
            if ((this.onTestAllEmployeesVacCompletedDelegate == null)) {
                this.onTestAllEmployeesVacCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestAllEmployeesVacCompleted);
            }
            // The order of this array is the contract with OnBeginTestAllEmployeesVac: vYear is
            // boxed into slot 0 here and unboxed from slot 0 there.
            base.InvokeAsync(this.onBeginTestAllEmployeesVacDelegate, new object[] {
                        vYear}, this.onEndTestAllEmployeesVacDelegate, this.onTestAllEmployeesVacCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the list of string-to-string dictionaries and the year to the channel, in the
        /// same order as in the contract method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginTransEmployeesVac(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransEmployeesVac(vList, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// Gives back a single string from the service. A service fault raised during the exchange
        /// surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndTransEmployeesVac(System.IAsyncResult result) {
            return base.Channel.EndTransEmployeesVac(result);
        }
        
        /// <summary>
        /// Unpacks two slots, mirroring the array built in TransEmployeesVacAsync: slot 0 is cast
        /// back to the observable collection and slot 1 is unboxed to int. A null vList passes
        /// through the reference cast as null and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginTransEmployeesVac(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[0]));
            int vYear = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginTransEmployeesVac(vList, vYear, callback, asyncState);
        }
        
        /// <summary>
        /// The string result, which may be null, becomes the only element of the Results array.
        /// </summary>
        private object[] OnEndTransEmployeesVac(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndTransEmployeesVac(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds TransEmployeesVacCompletedEventArgs from the base-class arguments. Handlers
        /// should check Error and Cancelled before they rely on the result.
        /// </summary>
        private void OnTransEmployeesVacCompleted(object state) {
            if ((this.TransEmployeesVacCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.TransEmployeesVacCompleted(this, new TransEmployeesVacCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as calling the three-argument overload with null as userState.
        /// </summary>
        public void TransEmployeesVacAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, int vYear) {
            this.TransEmployeesVacAsync(vList, vYear, null);
        }
        
        /// <summary>
        /// Sends the list and year to the service in one request. This method returns immediately,
        /// and TransEmployeesVacCompleted reports success or failure later.
        /// </summary>
        public void TransEmployeesVacAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, int vYear, object userState) {
            // Each operation has its own three delegate fields, so starting TransEmployeesVac
            // leaves the cached delegates of other operations untouched.
            if ((this.onBeginTransEmployeesVacDelegate == null)) {
                this.onBeginTransEmployeesVacDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginTransEmployeesVac);
            }
            if ((this.onEndTransEmployeesVacDelegate == null)) {
                this.onEndTransEmployeesVacDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndTransEmployeesVac);
            }
            if ((this.onTransEmployeesVacCompletedDelegate == null)) {
                this.onTransEmployeesVacCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransEmployeesVacCompleted);
            }
            // vList goes in slot 0 and vYear in slot 1. If the two are swapped here without
            // changing OnBeginTransEmployeesVac, the unboxing there throws InvalidCastException
            // when the base class calls the begin delegate.
            base.InvokeAsync(this.onBeginTransEmployeesVacDelegate, new object[] {
                        vList,
                        vYear}, this.onEndTransEmployeesVacDelegate, this.onTransEmployeesVacCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two collections of the same entity type, ListVacations and ListVacationsyDeleted,
        /// and passes both to the channel in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListVacations(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacationsyDeleted, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListVacations(ListVacations, ListVacationsyDeleted, callback, asyncState);
        }
        
        /// <summary>
        /// The service answers with a bool. A false reply and a thrown fault are separate outcomes:
        /// the first arrives in Results and the second in Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListVacations(System.IAsyncResult result) {
            return base.Channel.EndSaveListVacations(result);
        }
        
        /// <summary>
        /// Both slots are cast to the same collection type, so this unpacking cannot detect two
        /// lists packed in the wrong order. Correct behaviour depends on SaveListVacationsAsync
        /// keeping ListVacations first.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListVacations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacations = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacationsyDeleted = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListVacations(ListVacations, ListVacationsyDeleted, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into the single Results slot.
        /// </summary>
        private object[] OnEndSaveListVacations(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListVacations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes completion of SaveListVacations on to SaveListVacationsCompleted subscribers,
        /// with the caller's userState carried through unchanged.
        /// </summary>
        private void OnSaveListVacationsCompleted(object state) {
            if ((this.SaveListVacationsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListVacationsCompleted(this, new SaveListVacationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveListVacationsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacationsyDeleted) {
            this.SaveListVacationsAsync(ListVacations, ListVacationsyDeleted, null);
        }
        
        /// <summary>
        /// Starts the operation without waiting for it. Any failure is reported only through the
        /// completed event's Error, never as an exception thrown from this method.
        /// </summary>
        public void SaveListVacationsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> ListVacationsyDeleted, object userState) {
            if ((this.onBeginSaveListVacationsDelegate == null)) {
                this.onBeginSaveListVacationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListVacations);
            }
            if ((this.onEndSaveListVacationsDelegate == null)) {
                this.onEndSaveListVacationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveListVacations);
            }
            if ((this.onSaveListVacationsCompletedDelegate == null)) {
                this.onSaveListVacationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListVacationsCompleted);
            }
            // Slot 0 holds ListVacations and slot 1 holds ListVacationsyDeleted. Because the types
            // are identical, a swapped order here would compile and reach the service without any
            // cast error.
            base.InvokeAsync(this.onBeginSaveListVacationsDelegate, new object[] {
                        ListVacations,
                        ListVacationsyDeleted}, this.onEndSaveListVacationsDelegate, this.onSaveListVacationsCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike SaveListVacations, this takes a single collection of the HR-namespace HrVacations
        /// entity rather than HrVacations_O items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginSaveListLate(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> vListVacation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListLate(vListVacation, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the service's bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndSaveListLate(System.IAsyncResult result) {
            return base.Channel.EndSaveListLate(result);
        }
        
        /// <summary>
        /// Unpacks the single collection that SaveListLateAsync placed in slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListLate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> vListVacation = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginSaveListLate(vListVacation, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool so InvokeAsync can pass it to the completion callback.
        /// </summary>
        private object[] OnEndSaveListLate(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndSaveListLate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveListLateCompleted on the context captured when the call began, if anyone is
        /// subscribed.
        /// </summary>
        private void OnSaveListLateCompleted(object state) {
            if ((this.SaveListLateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListLateCompleted(this, new SaveListLateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SaveListLateAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> vListVacation) {
            this.SaveListLateAsync(vListVacation, null);
        }
        
        /// <summary>
        /// Starts SaveListLate. The service's bool is available only from the completed event's
        /// arguments.
        /// </summary>
        public void SaveListLateAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacations> vListVacation, object userState) {
            if ((this.onBeginSaveListLateDelegate == null)) {
                this.onBeginSaveListLateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginSaveListLate);
            }
            if ((this.onEndSaveListLateDelegate == null)) {
                this.onEndSaveListLateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndSaveListLate);
            }
            if ((this.onSaveListLateCompletedDelegate == null)) {
                this.onSaveListLateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListLateCompleted);
            }
            // This input array has one element, and its length and type must match what
            // OnBeginSaveListLate reads.
            base.InvokeAsync(this.onBeginSaveListLateDelegate, new object[] {
                        vListVacation}, this.onEndSaveListLateDelegate, this.onSaveListLateCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the string-to-string parameter dictionary to the channel exactly as the caller
        /// filled it; this client neither checks nor changes its keys.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginCompaniesInvoice(System.Collections.Generic.Dictionary<string, string> ParaList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompaniesInvoice(ParaList, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndCompaniesInvoice(System.IAsyncResult result) {
            return base.Channel.EndCompaniesInvoice(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the parameter dictionary; null stays null.
        /// </summary>
        private System.IAsyncResult OnBeginCompaniesInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> ParaList = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginCompaniesInvoice(ParaList, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply into the one-element Results array.
        /// </summary>
        private object[] OnEndCompaniesInvoice(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndCompaniesInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes completion of CompaniesInvoice on to CompaniesInvoiceCompleted handlers.
        /// </summary>
        private void OnCompaniesInvoiceCompleted(object state) {
            if ((this.CompaniesInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.CompaniesInvoiceCompleted(this, new CompaniesInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompaniesInvoiceAsync(System.Collections.Generic.Dictionary<string, string> ParaList) {
            this.CompaniesInvoiceAsync(ParaList, null);
        }
        
        /// <summary>
        /// Asynchronous entry point for CompaniesInvoice. userState is echoed back in the completed
        /// event so a handler can match the reply to its request.
        /// </summary>
        public void CompaniesInvoiceAsync(System.Collections.Generic.Dictionary<string, string> ParaList, object userState) {
            if ((this.onBeginCompaniesInvoiceDelegate == null)) {
                this.onBeginCompaniesInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginCompaniesInvoice);
            }
            if ((this.onEndCompaniesInvoiceDelegate == null)) {
                this.onEndCompaniesInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndCompaniesInvoice);
            }
            if ((this.onCompaniesInvoiceCompletedDelegate == null)) {
                this.onCompaniesInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompaniesInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginCompaniesInvoiceDelegate, new object[] {
                        ParaList}, this.onEndCompaniesInvoiceDelegate, this.onCompaniesInvoiceCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a string vId and, at the End step, yields an InvInvoices entity. FindInvoiceD
        /// differs in taking a decimal and yielding InvInvoicesD.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindInvoice(string vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindInvoice(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the InvInvoices object produced by the channel for this exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvInvoices RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindInvoice(System.IAsyncResult result) {
            return base.Channel.EndFindInvoice(result);
        }
        
        /// <summary>
        /// vId is cast as a string reference, so a null identifier reaches the channel as null
        /// rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginFindInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vId = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginFindInvoice(vId, callback, asyncState);
        }
        
        private object[] OnEndFindInvoice(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvInvoices retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndFindInvoice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FindInvoiceCompletedEventArgs from the base-class results and raises
        /// FindInvoiceCompleted.
        /// </summary>
        private void OnFindInvoiceCompleted(object state) {
            if ((this.FindInvoiceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvoiceCompleted(this, new FindInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindInvoiceAsync(string vId) {
            this.FindInvoiceAsync(vId, null);
        }
        
        /// <summary>
        /// Starts FindInvoice for the given vId, caching the delegates the first time it runs.
        /// </summary>
        public void FindInvoiceAsync(string vId, object userState) {
            if ((this.onBeginFindInvoiceDelegate == null)) {
                this.onBeginFindInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginFindInvoice);
            }
            if ((this.onEndFindInvoiceDelegate == null)) {
                this.onEndFindInvoiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndFindInvoice);
            }
            if ((this.onFindInvoiceCompletedDelegate == null)) {
                this.onFindInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginFindInvoiceDelegate, new object[] {
                        vId}, this.onEndFindInvoiceDelegate, this.onFindInvoiceCompletedDelegate, userState);
        }

        /// <summary>
        /// Same pattern as FindInvoice, but the identifier is a decimal and the result type is
        /// InvInvoicesD.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindInvoiceD(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindInvoiceD(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvInvoicesD RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindInvoiceD(System.IAsyncResult result) {
            return base.Channel.EndFindInvoiceD(result);
        }
        
        /// <summary>
        /// Unboxing requires the exact type, so a boxed int or double in slot 0 would throw
        /// InvalidCastException even though both convert to decimal. FindInvoiceDAsync takes a
        /// decimal parameter, so a caller's int such as 5 is converted before boxing and arrives
        /// here as 5m.
        /// </summary>
        private System.IAsyncResult OnBeginFindInvoiceD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginFindInvoiceD(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InvInvoicesD result for the completion callback.
        /// </summary>
        private object[] OnEndFindInvoiceD(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvInvoicesD retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndFindInvoiceD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindInvoiceDCompleted when a handler is attached.
        /// </summary>
        private void OnFindInvoiceDCompleted(object state) {
            if ((this.FindInvoiceDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindInvoiceDCompleted(this, new FindInvoiceDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindInvoiceDAsync(decimal vId) {
            this.FindInvoiceDAsync(vId, null);
        }
        
        /// <summary>
        /// Entry point for FindInvoiceD. vId is already a decimal, which the unboxing in
        /// OnBeginFindInvoiceD depends on.
        /// </summary>
        public void FindInvoiceDAsync(decimal vId, object userState) {
            if ((this.onBeginFindInvoiceDDelegate == null)) {
                this.onBeginFindInvoiceDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginFindInvoiceD);
            }
            if ((this.onEndFindInvoiceDDelegate == null)) {
                this.onEndFindInvoiceDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndFindInvoiceD);
            }
            if ((this.onFindInvoiceDCompletedDelegate == null)) {
                this.onFindInvoiceDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindInvoiceDCompleted);
            }
            base.InvokeAsync(this.onBeginFindInvoiceDDelegate, new object[] {
                        vId}, this.onEndFindInvoiceDDelegate, this.onFindInvoiceDCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a nullable employee id and a date given as a string, and returns a dictionary of
        /// string keys to double values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindVacatinDeserved(Nullable<decimal> vEmpId, string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindVacatinDeserved(vEmpId, vDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, double> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindVacatinDeserved(System.IAsyncResult result) {
            return base.Channel.EndFindVacatinDeserved(result);
        }
        
        /// <summary>
        /// Unboxing slot 0 to Nullable&lt;decimal&gt; accepts both a boxed decimal and null. Boxing
        /// a Nullable&lt;decimal&gt; without a value stores null, and unboxing null to
        /// Nullable&lt;decimal&gt; gives an empty nullable instead of throwing. So
        /// FindVacatinDeservedAsync(null, someDate) reaches the channel with vEmpId.HasValue false.
        /// </summary>
        private System.IAsyncResult OnBeginFindVacatinDeserved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Nullable<decimal> vEmpId = ((Nullable<decimal>)(inValues[0]));
            string vDate = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginFindVacatinDeserved(vEmpId, vDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string-to-double dictionary as the single result.
        /// </summary>
        private object[] OnEndFindVacatinDeserved(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, double> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndFindVacatinDeserved(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the outcome of FindVacatinDeserved on to FindVacatinDeservedCompleted
        /// subscribers.
        /// </summary>
        private void OnFindVacatinDeservedCompleted(object state) {
            if ((this.FindVacatinDeservedCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindVacatinDeservedCompleted(this, new FindVacatinDeservedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindVacatinDeservedAsync(Nullable<decimal> vEmpId, string vDate) {
            this.FindVacatinDeservedAsync(vEmpId, vDate, null);
        }
        
        /// <summary>
        /// Starts FindVacatinDeserved. vDate is passed as text and is not parsed or validated on
        /// this side.
        /// </summary>
        public void FindVacatinDeservedAsync(Nullable<decimal> vEmpId, string vDate, object userState) {
            if ((this.onBeginFindVacatinDeservedDelegate == null)) {
                this.onBeginFindVacatinDeservedDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginFindVacatinDeserved);
            }
            if ((this.onEndFindVacatinDeservedDelegate == null)) {
                this.onEndFindVacatinDeservedDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndFindVacatinDeserved);
            }
            if ((this.onFindVacatinDeservedCompletedDelegate == null)) {
                this.onFindVacatinDeservedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindVacatinDeservedCompleted);
            }
            // vEmpId is boxed here: with a value it becomes a boxed decimal, and without one it
            // becomes null. These are the two cases OnBeginFindVacatinDeserved handles.
            base.InvokeAsync(this.onBeginFindVacatinDeservedDelegate, new object[] {
                        vEmpId,
                        vDate}, this.onEndFindVacatinDeservedDelegate, this.onFindVacatinDeservedCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the vWhere and vOrder strings as given; this client does not inspect or change
        /// them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListAllHrLateSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllHrLateSettings(vWhere, vOrder, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListAllHrLateSettings(System.IAsyncResult result) {
            return base.Channel.EndListAllHrLateSettings(result);
        }
        
        /// <summary>
        /// vWhere comes from slot 0 and vOrder from slot 1. Both are strings, so swapped arguments
        /// would pass the casts unnoticed.
        /// </summary>
        private System.IAsyncResult OnBeginListAllHrLateSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListAllHrLateSettings(vWhere, vOrder, callback, asyncState);
        }
        
        /// <summary>
        /// The returned observable collection of HrLateSetting_O becomes the single result.
        /// </summary>
        private object[] OnEndListAllHrLateSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListAllHrLateSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllHrLateSettingsCompleted on the captured context if a handler exists.
        /// </summary>
        private void OnListAllHrLateSettingsCompleted(object state) {
            if ((this.ListAllHrLateSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllHrLateSettingsCompleted(this, new ListAllHrLateSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAllHrLateSettingsAsync(string vWhere, string vOrder) {
            this.ListAllHrLateSettingsAsync(vWhere, vOrder, null);
        }
        
        /// <summary>
        /// Starts ListAllHrLateSettings with the given filter and order strings, caching the
        /// delegates on first use.
        /// </summary>
        public void ListAllHrLateSettingsAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAllHrLateSettingsDelegate == null)) {
                this.onBeginListAllHrLateSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListAllHrLateSettings);
            }
            if ((this.onEndListAllHrLateSettingsDelegate == null)) {
                this.onEndListAllHrLateSettingsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListAllHrLateSettings);
            }
            if ((this.onListAllHrLateSettingsCompletedDelegate == null)) {
                this.onListAllHrLateSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllHrLateSettingsCompleted);
            }
            // vWhere is packed before vOrder to match the reading order in
            // OnBeginListAllHrLateSettings.
            base.InvokeAsync(this.onBeginListAllHrLateSettingsDelegate, new object[] {
                        vWhere,
                        vOrder}, this.onEndListAllHrLateSettingsDelegate, this.onListAllHrLateSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Same shape as ListAllHrLateSettings, but the result is a collection of HrAbsentSetting_O
        /// items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListAllHrAbsentSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllHrAbsentSettings(vWhere, vOrder, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the HrAbsentSetting_O collection from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListAllHrAbsentSettings(System.IAsyncResult result) {
            return base.Channel.EndListAllHrAbsentSettings(result);
        }
        
        /// <summary>
        /// Reads vWhere from slot 0 and vOrder from slot 1, so the caller's input array must keep
        /// that order.
        /// </summary>
        private System.IAsyncResult OnBeginListAllHrAbsentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListAllHrAbsentSettings(vWhere, vOrder, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection in a one-element array for the completion callback.
        /// </summary>
        private object[] OnEndListAllHrAbsentSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListAllHrAbsentSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ListAllHrAbsentSettingsCompletedEventArgs and raises
        /// ListAllHrAbsentSettingsCompleted when a handler is attached.
        /// </summary>
        private void OnListAllHrAbsentSettingsCompleted(object state) {
            if ((this.ListAllHrAbsentSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllHrAbsentSettingsCompleted(this, new ListAllHrAbsentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the overload that also takes a user state.
        /// </summary>
        public void ListAllHrAbsentSettingsAsync(string vWhere, string vOrder) {
            this.ListAllHrAbsentSettingsAsync(vWhere, vOrder, null);
        }
    }
}

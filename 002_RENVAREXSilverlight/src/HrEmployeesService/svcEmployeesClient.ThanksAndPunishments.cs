/*
 * Wraps the employee service's Begin/End operations for thanks and punishment records in the
 * event-based asynchronous pattern that ClientBase supports. A public XAsync method caches three
 * delegates in fields, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBeginX, which unpacks that array by position and
 * calls the explicit interface BeginX; BeginX forwards to base.Channel. When the call finishes,
 * OnEndX calls EndX and wraps the single result in a new array. OnXCompleted then receives that
 * array and raises the XCompleted event with the result, error, cancelled flag and user state.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<svcEmployees>, svcEmployees {
        
        /// <summary>
        /// InvokeAsync passes this method the same object array that GetBookThankByEmpIdAsync
        /// built, so each position here must match the order used there.
        /// </summary>
        private System.IAsyncResult OnBeginGetBookThankByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is a boxed decimal because the public method takes a decimal parameter;
            // unboxing only succeeds for that exact type, so a boxed int or double in this slot
            // would throw InvalidCastException.
            decimal empId = ((decimal)(inValues[0]));
            // The cast to svcEmployees is needed because BeginGetBookThankByEmpId is implemented
            // as an explicit interface member, which cannot be called through a plain class
            // reference.
            return ((svcEmployees)(this)).BeginGetBookThankByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel reports completion; the End call collects the reply, and if it
        /// throws, InvokeAsync catches the exception and passes it on as the Error of the
        /// completion arguments instead of letting it escape.
        /// </summary>
        private object[] OnEndGetBookThankByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksThanks> retVal = ((svcEmployees)(this)).EndGetBookThankByEmpId(result);
            // InvokeAsync expects results as an object array, so the single collection is wrapped
            // at index 0; the completion arguments carry this same array as Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that InvokeAsync builds from the OnEnd array,
        /// or from the caught error, together with the caller's user state.
        /// </summary>
        private void OnGetBookThankByEmpIdCompleted(object state) {
            // With no subscriber the reply is simply dropped; the request has still reached the
            // service.
            if ((this.GetBookThankByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Copies all four parts into the operation-specific event args, so handlers must
                // check Error and Cancelled before reading any result.
                this.GetBookThankByEmpIdCompleted(this, new GetBookThankByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, so handlers cannot tell overlapping calls to this
        /// operation apart by token.
        /// </summary>
        public void GetBookThankByEmpIdAsync(decimal empId) {
            this.GetBookThankByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued; the result only arrives later through the
        /// GetBookThankByEmpIdCompleted event.
        /// </summary>
        public void GetBookThankByEmpIdAsync(decimal empId, object userState) {
            // Each delegate is created on first use and kept in its field, so later calls on this
            // client instance reuse it instead of allocating a new one; each field is checked
            // separately, so a null in any one of them is repaired on its own.
            if ((this.onBeginGetBookThankByEmpIdDelegate == null)) {
                this.onBeginGetBookThankByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetBookThankByEmpId);
            }
            if ((this.onEndGetBookThankByEmpIdDelegate == null)) {
                this.onEndGetBookThankByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetBookThankByEmpId);
            }
            if ((this.onGetBookThankByEmpIdCompletedDelegate == null)) {
                this.onGetBookThankByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBookThankByEmpIdCompleted);
            }
            // The one-element array holds empId at index 0, which is the position
            // OnBeginGetBookThankByEmpId reads.
            base.InvokeAsync(this.onBeginGetBookThankByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetBookThankByEmpIdDelegate, this.onGetBookThankByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from the default IntelliSense list, which
        /// steers callers toward the Async method and its event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetBookThankByBookId(decimal bookId, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to the channel proxy, passing the callback and asyncState through
            // so the reply is delivered back to InvokeAsync.
            return base.Channel.BeginGetBookThankByBookId(bookId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpBooksThanks svcEmployees.EndGetBookThankByBookId(System.IAsyncResult result) {
            // The result must be the IAsyncResult returned by the matching
            // BeginGetBookThankByBookId; this operation yields one entity, not a collection.
            return base.Channel.EndGetBookThankByBookId(result);
        }
        
        /// <summary>
        /// Mirrors OnBeginGetBookThankByEmpId, but index 0 holds the bookId placed there by
        /// GetBookThankByBookIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetBookThankByBookId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal bookId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetBookThankByBookId(bookId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single HrEmpBooksThanks entity, not a collection, as element 0 of the results
        /// array.
        /// </summary>
        private object[] OnEndGetBookThankByBookId(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpBooksThanks retVal = ((svcEmployees)(this)).EndGetBookThankByBookId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the SendOrPostCallback that InvokeAsync posts once
        /// OnEndGetBookThankByBookId has run or failed.
        /// </summary>
        private void OnGetBookThankByBookIdCompleted(object state) {
            if ((this.GetBookThankByBookIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBookThankByBookIdCompleted(this, new GetBookThankByBookIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBookThankByBookIdAsync(decimal bookId) {
            this.GetBookThankByBookIdAsync(bookId, null);
        }
        
        /// <summary>
        /// Same sequence as GetBookThankByEmpIdAsync: cache the delegates, then queue the call with
        /// bookId as the only packed argument.
        /// </summary>
        public void GetBookThankByBookIdAsync(decimal bookId, object userState) {
            if ((this.onBeginGetBookThankByBookIdDelegate == null)) {
                this.onBeginGetBookThankByBookIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetBookThankByBookId);
            }
            if ((this.onEndGetBookThankByBookIdDelegate == null)) {
                this.onEndGetBookThankByBookIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetBookThankByBookId);
            }
            if ((this.onGetBookThankByBookIdCompletedDelegate == null)) {
                this.onGetBookThankByBookIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBookThankByBookIdCompleted);
            }
            // Example: GetBookThankByBookIdAsync(7m) packs { 7m }, and OnBeginGetBookThankByBookId
            // unboxes 7m from index 0.
            base.InvokeAsync(this.onBeginGetBookThankByBookIdDelegate, new object[] {
                        bookId}, this.onEndGetBookThankByBookIdDelegate, this.onGetBookThankByBookIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveBookThank(RENVAREX.Entities.HR.HrEmpBooksThanks bookThank, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveBookThank(bookThank, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveBookThank(System.IAsyncResult result) {
            // Returns the decimal reply of the save; the client passes it on without reading it.
            return base.Channel.EndsaveBookThank(result);
        }
        
        /// <summary>
        /// Index 0 holds the entity object given to saveBookThankAsync; the cast fails only if
        /// something other than an HrEmpBooksThanks was packed there.
        /// </summary>
        private System.IAsyncResult OnBeginsaveBookThank(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::RENVAREX.Entities.HR.HrEmpBooksThanks bookThank = ((global::RENVAREX.Entities.HR.HrEmpBooksThanks)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveBookThank(bookThank, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal is boxed into the results array, so a handler that reads it back has to
        /// unbox it as a decimal.
        /// </summary>
        private object[] OnEndsaveBookThank(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveBookThank(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires once per saveBookThankAsync call, whether the save succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnsaveBookThankCompleted(object state) {
            if ((this.saveBookThankCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveBookThankCompleted(this, new saveBookThankCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null user state.
        /// </summary>
        public void saveBookThankAsync(RENVAREX.Entities.HR.HrEmpBooksThanks bookThank) {
            this.saveBookThankAsync(bookThank, null);
        }
        
        /// <summary>
        /// Each call sets up or reuses the three saveBookThank delegates before handing the entity
        /// to InvokeAsync.
        /// </summary>
        public void saveBookThankAsync(RENVAREX.Entities.HR.HrEmpBooksThanks bookThank, object userState) {
            if ((this.onBeginsaveBookThankDelegate == null)) {
                this.onBeginsaveBookThankDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveBookThank);
            }
            if ((this.onEndsaveBookThankDelegate == null)) {
                this.onEndsaveBookThankDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveBookThank);
            }
            if ((this.onsaveBookThankCompletedDelegate == null)) {
                this.onsaveBookThankCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveBookThankCompleted);
            }
            base.InvokeAsync(this.onBeginsaveBookThankDelegate, new object[] {
                        bookThank}, this.onEndsaveBookThankDelegate, this.onsaveBookThankCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BegindeleteBookPunish(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteBookPunish(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EnddeleteBookPunish(System.IAsyncResult result) {
            // Like the save operations, the delete replies with a decimal that is passed on
            // without being read here.
            return base.Channel.EnddeleteBookPunish(result);
        }
        
        /// <summary>
        /// Reads the id back from index 0 of the array that deleteBookPunishAsync built.
        /// </summary>
        private System.IAsyncResult OnBegindeleteBookPunish(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BegindeleteBookPunish(id, callback, asyncState);
        }
        
        /// <summary>
        /// The decimal returned by EnddeleteBookPunish becomes element 0 of the results array given
        /// to the completion event.
        /// </summary>
        private object[] OnEnddeleteBookPunish(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EnddeleteBookPunish(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A handler attached after the reply has been posted receives nothing for that call,
        /// because the event is read only at this moment.
        /// </summary>
        private void OndeleteBookPunishCompleted(object state) {
            if ((this.deleteBookPunishCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteBookPunishCompleted(this, new deleteBookPunishCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteBookPunishAsync(decimal id) {
            this.deleteBookPunishAsync(id, null);
        }
        
        /// <summary>
        /// The deleteBookPunish delegates are separate from those of every other operation, so
        /// calls to different operations never share callbacks.
        /// </summary>
        public void deleteBookPunishAsync(decimal id, object userState) {
            if ((this.onBegindeleteBookPunishDelegate == null)) {
                this.onBegindeleteBookPunishDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBegindeleteBookPunish);
            }
            if ((this.onEnddeleteBookPunishDelegate == null)) {
                this.onEnddeleteBookPunishDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEnddeleteBookPunish);
            }
            if ((this.ondeleteBookPunishCompletedDelegate == null)) {
                this.ondeleteBookPunishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteBookPunishCompleted);
            }
            base.InvokeAsync(this.onBegindeleteBookPunishDelegate, new object[] {
                        id}, this.onEnddeleteBookPunishDelegate, this.ondeleteBookPunishCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetBookPunishByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBookPunishByEmpId(empId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> svcEmployees.EndGetBookPunishByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetBookPunishByEmpId(result);
        }
        
        /// <summary>
        /// The empId here is the value GetBookPunishByEmpIdAsync put at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetBookPunishByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal empId = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetBookPunishByEmpId(empId, callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection occupies the single result slot; it is not split into several array
        /// elements.
        /// </summary>
        private object[] OnEndGetBookPunishByEmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> retVal = ((svcEmployees)(this)).EndGetBookPunishByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event args built here are GetBookPunishByEmpIdCompletedEventArgs, distinct from the
        /// thanks variant, so handlers for the two are not interchangeable.
        /// </summary>
        private void OnGetBookPunishByEmpIdCompleted(object state) {
            if ((this.GetBookPunishByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBookPunishByEmpIdCompleted(this, new GetBookPunishByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBookPunishByEmpIdAsync(decimal empId) {
            this.GetBookPunishByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Follows the same caching steps before queuing the empId lookup through InvokeAsync.
        /// </summary>
        public void GetBookPunishByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetBookPunishByEmpIdDelegate == null)) {
                this.onBeginGetBookPunishByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetBookPunishByEmpId);
            }
            if ((this.onEndGetBookPunishByEmpIdDelegate == null)) {
                this.onEndGetBookPunishByEmpIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetBookPunishByEmpId);
            }
            if ((this.onGetBookPunishByEmpIdCompletedDelegate == null)) {
                this.onGetBookPunishByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBookPunishByEmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetBookPunishByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetBookPunishByEmpIdDelegate, this.onGetBookPunishByEmpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginGetBookPunishByBookId(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBookPunishByBookId(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrEmpBooksPunishs svcEmployees.EndGetBookPunishByBookId(System.IAsyncResult result) {
            return base.Channel.EndGetBookPunishByBookId(result);
        }
        
        /// <summary>
        /// Index 0 carries the id from GetBookPunishByBookIdAsync, unboxed back to decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetBookPunishByBookId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal id = ((decimal)(inValues[0]));
            return ((svcEmployees)(this)).BeginGetBookPunishByBookId(id, callback, asyncState);
        }
        
        /// <summary>
        /// The single entity is stored at index 0 of the results array.
        /// </summary>
        private object[] OnEndGetBookPunishByBookId(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrEmpBooksPunishs retVal = ((svcEmployees)(this)).EndGetBookPunishByBookId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBookPunishByBookIdCompleted(object state) {
            if ((this.GetBookPunishByBookIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBookPunishByBookIdCompleted(this, new GetBookPunishByBookIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBookPunishByBookIdAsync(decimal id) {
            this.GetBookPunishByBookIdAsync(id, null);
        }
        
        /// <summary>
        /// Queues the lookup with id as the only element of the packed argument array.
        /// </summary>
        public void GetBookPunishByBookIdAsync(decimal id, object userState) {
            if ((this.onBeginGetBookPunishByBookIdDelegate == null)) {
                this.onBeginGetBookPunishByBookIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginGetBookPunishByBookId);
            }
            if ((this.onEndGetBookPunishByBookIdDelegate == null)) {
                this.onEndGetBookPunishByBookIdDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndGetBookPunishByBookId);
            }
            if ((this.onGetBookPunishByBookIdCompletedDelegate == null)) {
                this.onGetBookPunishByBookIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBookPunishByBookIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetBookPunishByBookIdDelegate, new object[] {
                        id}, this.onEndGetBookPunishByBookIdDelegate, this.onGetBookPunishByBookIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveBookPunish(RENVAREX.Entities.HR.HrEmpBooksPunishs entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveBookPunish(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcEmployees.EndsaveBookPunish(System.IAsyncResult result) {
            return base.Channel.EndsaveBookPunish(result);
        }
        
        /// <summary>
        /// Index 0 must hold an HrEmpBooksPunishs, because that is what saveBookPunishAsync packs.
        /// </summary>
        private System.IAsyncResult OnBeginsaveBookPunish(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::RENVAREX.Entities.HR.HrEmpBooksPunishs entity = ((global::RENVAREX.Entities.HR.HrEmpBooksPunishs)(inValues[0]));
            return ((svcEmployees)(this)).BeginsaveBookPunish(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal reply of the save into the single-element results array.
        /// </summary>
        private object[] OnEndsaveBookPunish(System.IAsyncResult result) {
            decimal retVal = ((svcEmployees)(this)).EndsaveBookPunish(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveBookPunishCompleted, which is separate from saveBookThankCompleted, so
        /// subscribers must attach to the event that matches their save.
        /// </summary>
        private void OnsaveBookPunishCompleted(object state) {
            if ((this.saveBookPunishCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveBookPunishCompleted(this, new saveBookPunishCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveBookPunishAsync(RENVAREX.Entities.HR.HrEmpBooksPunishs entity) {
            this.saveBookPunishAsync(entity, null);
        }
        
        /// <summary>
        /// Same setup as saveBookThankAsync, but with the punishment entity type and its own
        /// delegate fields.
        /// </summary>
        public void saveBookPunishAsync(RENVAREX.Entities.HR.HrEmpBooksPunishs entity, object userState) {
            if ((this.onBeginsaveBookPunishDelegate == null)) {
                this.onBeginsaveBookPunishDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveBookPunish);
            }
            if ((this.onEndsaveBookPunishDelegate == null)) {
                this.onEndsaveBookPunishDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveBookPunish);
            }
            if ((this.onsaveBookPunishCompletedDelegate == null)) {
                this.onsaveBookPunishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveBookPunishCompleted);
            }
            base.InvokeAsync(this.onBeginsaveBookPunishDelegate, new object[] {
                        entity}, this.onEndsaveBookPunishDelegate, this.onsaveBookPunishCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginsaveBookPunishFromTimeAtt(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> vListbookPunish, string vDateFrom, string vDateTo, string vSource, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveBookPunishFromTimeAtt(vListbookPunish, vDateFrom, vDateTo, vSource, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEmployees.EndsaveBookPunishFromTimeAtt(System.IAsyncResult result) {
            // This operation replies with a string, not the decimal that the other save operations
            // return.
            return base.Channel.EndsaveBookPunishFromTimeAtt(result);
        }
        
        /// <summary>
        /// The unpacking order must mirror the packing in saveBookPunishFromTimeAttAsync:
        /// collection, vDateFrom, vDateTo, vSource.
        /// </summary>
        private System.IAsyncResult OnBeginsaveBookPunishFromTimeAtt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting the collection from index 0 throws InvalidCastException if the packing order
            // is changed, for example if a string lands in this slot.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> vListbookPunish = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O>)(inValues[0]));
            // Example: saveBookPunishFromTimeAttAsync(list, "a", "b", "c") packs { list, "a", "b",
            // "c" }, so index 1 yields "a" as vDateFrom, index 2 "b" and index 3 "c".
            string vDateFrom = ((string)(inValues[1]));
            string vDateTo = ((string)(inValues[2]));
            string vSource = ((string)(inValues[3]));
            return ((svcEmployees)(this)).BeginsaveBookPunishFromTimeAtt(vListbookPunish, vDateFrom, vDateTo, vSource, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped as element 0; a null string from the service stays null in
        /// that slot.
        /// </summary>
        private object[] OnEndsaveBookPunishFromTimeAtt(System.IAsyncResult result) {
            string retVal = ((svcEmployees)(this)).EndsaveBookPunishFromTimeAtt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised once the multi-argument save has completed or failed, carrying the string reply
        /// or the error.
        /// </summary>
        private void OnsaveBookPunishFromTimeAttCompleted(object state) {
            if ((this.saveBookPunishFromTimeAttCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveBookPunishFromTimeAttCompleted(this, new saveBookPunishFromTimeAttCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveBookPunishFromTimeAttAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> vListbookPunish, string vDateFrom, string vDateTo, string vSource) {
            this.saveBookPunishFromTimeAttAsync(vListbookPunish, vDateFrom, vDateTo, vSource, null);
        }
        
        /// <summary>
        /// The four arguments are packed in declaration order, which
        /// OnBeginsaveBookPunishFromTimeAtt relies on.
        /// </summary>
        public void saveBookPunishFromTimeAttAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> vListbookPunish, string vDateFrom, string vDateTo, string vSource, object userState) {
            if ((this.onBeginsaveBookPunishFromTimeAttDelegate == null)) {
                this.onBeginsaveBookPunishFromTimeAttDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginsaveBookPunishFromTimeAtt);
            }
            if ((this.onEndsaveBookPunishFromTimeAttDelegate == null)) {
                this.onEndsaveBookPunishFromTimeAttDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndsaveBookPunishFromTimeAtt);
            }
            if ((this.onsaveBookPunishFromTimeAttCompletedDelegate == null)) {
                this.onsaveBookPunishFromTimeAttCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveBookPunishFromTimeAttCompleted);
            }
            // Reordering this array without also reordering the reads in
            // OnBeginsaveBookPunishFromTimeAtt would swap the string arguments silently, or fail
            // the collection cast.
            base.InvokeAsync(this.onBeginsaveBookPunishFromTimeAttDelegate, new object[] {
                        vListbookPunish, vDateFrom, vDateTo, vSource}, this.onEndsaveBookPunishFromTimeAttDelegate, this.onsaveBookPunishFromTimeAttCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListEmpBooksPunishs(string vDate1, string vDate2, string vWhere2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmpBooksPunishs(vDate1, vDate2, vWhere2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> svcEmployees.EndListEmpBooksPunishs(System.IAsyncResult result) {
            return base.Channel.EndListEmpBooksPunishs(result);
        }
        
        /// <summary>
        /// Positions 0, 1 and 2 map to vDate1, vDate2 and vWhere2 in the order
        /// ListEmpBooksPunishsAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginListEmpBooksPunishs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDate1 = ((string)(inValues[0]));
            string vDate2 = ((string)(inValues[1]));
            string vWhere2 = ((string)(inValues[2]));
            return ((svcEmployees)(this)).BeginListEmpBooksPunishs(vDate1, vDate2, vWhere2, callback, asyncState);
        }
        
        /// <summary>
        /// The collection is placed whole at index 0 of the results array.
        /// </summary>
        private object[] OnEndListEmpBooksPunishs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> retVal = ((svcEmployees)(this)).EndListEmpBooksPunishs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers receive ListEmpBooksPunishsCompletedEventArgs built from the results array,
        /// error, cancelled flag and user state.
        /// </summary>
        private void OnListEmpBooksPunishsCompleted(object state) {
            if ((this.ListEmpBooksPunishsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmpBooksPunishsCompleted(this, new ListEmpBooksPunishsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEmpBooksPunishsAsync(string vDate1, string vDate2, string vWhere2) {
            this.ListEmpBooksPunishsAsync(vDate1, vDate2, vWhere2, null);
        }
        
        /// <summary>
        /// Packs the three strings in parameter order and queues the listing through InvokeAsync.
        /// </summary>
        public void ListEmpBooksPunishsAsync(string vDate1, string vDate2, string vWhere2, object userState) {
            if ((this.onBeginListEmpBooksPunishsDelegate == null)) {
                this.onBeginListEmpBooksPunishsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.BeginOperationDelegate(this.OnBeginListEmpBooksPunishs);
            }
            if ((this.onEndListEmpBooksPunishsDelegate == null)) {
                this.onEndListEmpBooksPunishsDelegate = new System.ServiceModel.ClientBase<svcEmployees>.EndOperationDelegate(this.OnEndListEmpBooksPunishs);
            }
            if ((this.onListEmpBooksPunishsCompletedDelegate == null)) {
                this.onListEmpBooksPunishsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmpBooksPunishsCompleted);
            }
            base.InvokeAsync(this.onBeginListEmpBooksPunishsDelegate, new object[] {
                        vDate1, vDate2, vWhere2}, this.onEndListEmpBooksPunishsDelegate, this.onListEmpBooksPunishsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEmployees.BeginListEmpBooksPunishsFromTimeAtt(string vDate1, string vDate2, string vWhere2, string vSource, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEmpBooksPunishsFromTimeAtt(vDate1, vDate2, vWhere2, vSource, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> svcEmployees.EndListEmpBooksPunishsFromTimeAtt(System.IAsyncResult result) {
            return base.Channel.EndListEmpBooksPunishsFromTimeAtt(result);
        }
        
        /// <summary>
        /// Unpacks four strings from indexes 0 to 3; vSource comes last, matching its place in the
        /// Begin signature.
        /// </summary>
        private System.IAsyncResult OnBeginListEmpBooksPunishsFromTimeAtt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDate1 = ((string)(inValues[0]));
            string vDate2 = ((string)(inValues[1]));
            string vWhere2 = ((string)(inValues[2]));
            string vSource = ((string)(inValues[3]));
            return ((svcEmployees)(this)).BeginListEmpBooksPunishsFromTimeAtt(vDate1, vDate2, vWhere2, vSource, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the HrEmpBooksPunishs_O collection as the only element of the results array.
        /// </summary>
        private object[] OnEndListEmpBooksPunishsFromTimeAtt(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> retVal = ((svcEmployees)(this)).EndListEmpBooksPunishsFromTimeAtt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListEmpBooksPunishsFromTimeAttCompleted once the End call has returned or thrown.
        /// </summary>
        private void OnListEmpBooksPunishsFromTimeAttCompleted(object state) {
            if ((this.ListEmpBooksPunishsFromTimeAttCompleted != null)) {
                System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEmpBooksPunishsFromTimeAttCompleted(this, new ListEmpBooksPunishsFromTimeAttCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all four strings with a null user state to the overload that also takes one.
        /// </summary>
        public void ListEmpBooksPunishsFromTimeAttAsync(string vDate1, string vDate2, string vWhere2, string vSource) {
            this.ListEmpBooksPunishsFromTimeAttAsync(vDate1, vDate2, vWhere2, vSource, null);
        }
    }
}

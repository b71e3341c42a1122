/*
 * Lets Silverlight callers reach HR employee service operations as event-based asynchronous calls
 * over a WCF ClientBase channel. These cover punishment books, reference lists, late-arrival
 * punishment, qualifications and experience. Each operation has four layers: explicit svcEmployees
 * Begin/End methods that forward to base.Channel, private OnBegin/OnEnd adapters that turn an
 * object[] of arguments into a typed Begin call and a typed result back into an object[], a
 * private OnCompleted handler that raises the public Completed event, and public XAsync methods
 * that start the chain through base.InvokeAsync. The XAsync methods build the three adapter
 * delegates once and keep them in instance fields for later calls. The order of each XAsync
 * argument array must match the indexes its OnBegin adapter reads back.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <summary>
        /// Starts the time-attendance punishment-book listing and returns at once; the outcome
        /// arrives later through the completion delegate. The four strings are boxed into an
        /// object[] in the order vDate1, vDate2, vWhere2, vSource, so they sit at positions 0 to 3
        /// for the begin adapter to unpack.
        /// </summary>
        public void ListEmpBooksPunishsFromTimeAttAsync(string vDate1, string vDate2, string vWhere2, string vSource, object userState) {
            // Each of the three delegates is created only when its field is still null and is then
            // cached. Repeated calls allocate nothing new and hand ClientBase the same delegate
            // instances every time.
            if ((this.onBeginListEmpBooksPunishsFromTimeAttDelegate == null)) {
                this.onBeginListEmpBooksPunishsFromTimeAttDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListEmpBooksPunishsFromTimeAtt);
            }
            if ((this.onEndListEmpBooksPunishsFromTimeAttDelegate == null)) {
                this.onEndListEmpBooksPunishsFromTimeAttDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListEmpBooksPunishsFromTimeAtt);
            }
            if ((this.onListEmpBooksPunishsFromTimeAttCompletedDelegate == null)) {
                // The completion step is typed as SendOrPostCallback because ClientBase posts it
                // back to the synchronization context that was current when InvokeAsync was
                // called. On the Silverlight UI thread, that lets event handlers touch controls
                // directly.
                this.onListEmpBooksPunishsFromTimeAttCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEmpBooksPunishsFromTimeAttCompleted);
            }
            // InvokeAsync runs the begin delegate with this argument array and runs the end
            // delegate when the channel finishes. It then invokes the completion callback with an
            // InvokeAsyncCompletedEventArgs carrying the end delegate's object[], any exception,
            // the cancel flag and userState.
            base.InvokeAsync(this.onBeginListEmpBooksPunishsFromTimeAttDelegate, new object[] {
                        vDate1,
                        vDate2,
                        vWhere2,
                        vSource}, this.onEndListEmpBooksPunishsFromTimeAttDelegate, this.onListEmpBooksPunishsFromTimeAttCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense listings. As an
        /// explicit interface implementation, it can be called only through a svcEmployees
        /// reference, never through the client type itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListBookPunishTypes(System.AsyncCallback callback, object asyncState) {
            // Only the callback and state are passed, because the punishment-type reference list
            // is requested with no filter.
            return base.Channel.BeginListBookPunishTypes(callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from the matching Begin call. A fault or communication error on
        /// the channel surfaces as an exception thrown from here, which ClientBase then reports
        /// through the Error property of the completion args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListBookPunishTypes(System.IAsyncResult result) {
            return base.Channel.EndListBookPunishTypes(result);
        }
        
        /// <summary>
        /// inValues is never read, because ListBookPunishTypesAsync passes null as its argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginListBookPunishTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to svcEmployees is what reaches the explicit interface member; without it
            // the call would not compile on this.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListBookPunishTypes(callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the typed collection is wrapped in a
        /// one-element array. That array becomes Results on the completion args, with the
        /// collection at index 0.
        /// </summary>
        private object[] OnEndListBookPunishTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListBookPunishTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives the completion args as plain object state from the SendOrPostCallback. When no
        /// handler is attached, the result and any error are dropped without being raised anywhere.
        /// </summary>
        private void OnListBookPunishTypesCompleted(object state) {
            if ((this.ListBookPunishTypesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged into the typed args, so a
                // handler should check Error before reading any result.
                this.ListBookPunishTypesCompleted(this, new ListBookPunishTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; with it, handlers cannot tell
        /// overlapping calls of this operation apart by their state.
        /// </summary>
        public void ListBookPunishTypesAsync() {
            this.ListBookPunishTypesAsync(null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other XAsync methods: each field is filled once, then
        /// reused on every later call.
        /// </summary>
        public void ListBookPunishTypesAsync(object userState) {
            if ((this.onBeginListBookPunishTypesDelegate == null)) {
                this.onBeginListBookPunishTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListBookPunishTypes);
            }
            if ((this.onEndListBookPunishTypesDelegate == null)) {
                this.onEndListBookPunishTypesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListBookPunishTypes);
            }
            if ((this.onListBookPunishTypesCompletedDelegate == null)) {
                this.onListBookPunishTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListBookPunishTypesCompleted);
            }
            // The null argument array matches an operation with no inputs; the begin adapter never
            // indexes it.
            base.InvokeAsync(this.onBeginListBookPunishTypesDelegate, null, this.onEndListBookPunishTypesDelegate, this.onListBookPunishTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the punishment-type listing: no inputs besides the callback and state, and
        /// the same GenCommons collection type comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListAllCommon(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAllCommon(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListAllCommon(System.IAsyncResult result) {
            // Completes the channel call started by BeginListAllCommon; it must be given the
            // IAsyncResult that call returned.
            return base.Channel.EndListAllCommon(result);
        }
        
        /// <summary>
        /// inValues is unused, because ListAllCommonAsync passes null instead of an argument array.
        /// </summary>
        private System.IAsyncResult OnBeginListAllCommon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListAllCommon(callback, asyncState);
        }
        
        private object[] OnEndListAllCommon(System.IAsyncResult result) {
            // The collection is placed at slot 0 of the returned array, which is where Results on
            // the completion args holds it.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListAllCommon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context that started ListAllCommonAsync; with no subscriber to
        /// ListAllCommonCompleted, the fetched list is discarded.
        /// </summary>
        private void OnListAllCommonCompleted(object state) {
            if ((this.ListAllCommonCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllCommonCompleted(this, new ListAllCommonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ListAllCommonAsync() {
            this.ListAllCommonAsync(null);
        }
        
        public void ListAllCommonAsync(object userState) {
            if ((this.onBeginListAllCommonDelegate == null)) {
                this.onBeginListAllCommonDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListAllCommon);
            }
            if ((this.onEndListAllCommonDelegate == null)) {
                this.onEndListAllCommonDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListAllCommon);
            }
            if ((this.onListAllCommonCompletedDelegate == null)) {
                this.onListAllCommonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllCommonCompleted);
            }
            // Passing null as the argument array is valid here because OnBeginListAllCommon reads
            // nothing from it.
            base.InvokeAsync(this.onBeginListAllCommonDelegate, null, this.onEndListAllCommonDelegate, this.onListAllCommonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a punishment-book list, a working-day list, a late setting and a punishment count
        /// in one request, and gets back a HrEmpBooksPunishs collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginLate_Book_Punish(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> vListBooksPunishs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays> vListWorkingDay, RENVAREX.Entities.HR.HrLateSetting vHrLateSetting, int vNumberOfPunish, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLate_Book_Punish(vListBooksPunishs, vListWorkingDay, vHrLateSetting, vNumberOfPunish, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndLate_Book_Punish(System.IAsyncResult result) {
            // Returns the collection the service sends back; the client passes it on unchanged to
            // the end adapter.
            return base.Channel.EndLate_Book_Punish(result);
        }
        
        /// <summary>
        /// Unpacks the four arguments by position: 0 books, 1 working days, 2 late setting, 3
        /// punishment count. If the array built in Late_Book_PunishAsync is reordered without
        /// changing these indexes, a cast throws InvalidCastException or the wrong object is sent.
        /// </summary>
        private System.IAsyncResult OnBeginLate_Book_Punish(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> vListBooksPunishs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays> vListWorkingDay = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays>)(inValues[1]));
            // A null list or setting passes through these casts, because casting null to a
            // reference type succeeds.
            RENVAREX.Entities.HR.HrLateSetting vHrLateSetting = ((RENVAREX.Entities.HR.HrLateSetting)(inValues[2]));
            // vNumberOfPunish was boxed as int, and unboxing requires exactly that type. A boxed 3
            // comes back as 3, whereas any other boxed numeric type would throw here.
            int vNumberOfPunish = ((int)(inValues[3]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginLate_Book_Punish(vListBooksPunishs, vListWorkingDay, vHrLateSetting, vNumberOfPunish, callback, asyncState);
        }
        
        private object[] OnEndLate_Book_Punish(System.IAsyncResult result) {
            // Wraps the returned books in a one-element array, so Results[0] is the collection.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndLate_Book_Punish(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises Late_Book_PunishCompleted only when a handler is attached, passing along whatever
        /// error or cancellation ClientBase recorded.
        /// </summary>
        private void OnLate_Book_PunishCompleted(object state) {
            if ((this.Late_Book_PunishCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.Late_Book_PunishCompleted(this, new Late_Book_PunishCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all four inputs with a null userState.
        /// </summary>
        public void Late_Book_PunishAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> vListBooksPunishs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays> vListWorkingDay, RENVAREX.Entities.HR.HrLateSetting vHrLateSetting, int vNumberOfPunish) {
            this.Late_Book_PunishAsync(vListBooksPunishs, vListWorkingDay, vHrLateSetting, vNumberOfPunish, null);
        }
        
        /// <summary>
        /// Builds the begin, end and completion delegates on first use, then starts the call with
        /// the four inputs in a fixed order.
        /// </summary>
        public void Late_Book_PunishAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmpBooksPunishs> vListBooksPunishs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrWorkingDays> vListWorkingDay, RENVAREX.Entities.HR.HrLateSetting vHrLateSetting, int vNumberOfPunish, object userState) {
            if ((this.onBeginLate_Book_PunishDelegate == null)) {
                this.onBeginLate_Book_PunishDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginLate_Book_Punish);
            }
            if ((this.onEndLate_Book_PunishDelegate == null)) {
                this.onEndLate_Book_PunishDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndLate_Book_Punish);
            }
            if ((this.onLate_Book_PunishCompletedDelegate == null)) {
                this.onLate_Book_PunishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLate_Book_PunishCompleted);
            }
            // Example: Late_Book_PunishAsync(books, days, setting, 2) builds {books, days,
            // setting, 2}, and OnBeginLate_Book_Punish reads index 3 back as the int 2.
            base.InvokeAsync(this.onBeginLate_Book_PunishDelegate, new object[] {
                        vListBooksPunishs,
                        vListWorkingDay,
                        vHrLateSetting,
                        vNumberOfPunish}, this.onEndLate_Book_PunishDelegate, this.onLate_Book_PunishCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a list of HrEmployees_O items and receives HrEmpBooksPunishs_O items, a different
        /// entity type from the one Late_Book_Punish returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListBookPunish(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListEmployees, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListBookPunish(vListEmployees, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListBookPunish(System.IAsyncResult result) {
            return base.Channel.EndListBookPunish(result);
        }
        
        /// <summary>
        /// The employee list is the only input and sits at index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginListBookPunish(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListEmployees = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListBookPunish(vListEmployees, callback, asyncState);
        }
        
        private object[] OnEndListBookPunish(System.IAsyncResult result) {
            // The HrEmpBooksPunishs_O collection becomes slot 0 of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListBookPunish(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the shared completion args into ListBookPunishCompletedEventArgs before raising
        /// the event.
        /// </summary>
        private void OnListBookPunishCompleted(object state) {
            if ((this.ListBookPunishCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListBookPunishCompleted(this, new ListBookPunishCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListBookPunishAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListEmployees) {
            this.ListBookPunishAsync(vListEmployees, null);
        }
        
        /// <summary>
        /// Wraps vListEmployees in a one-element array, matching the single index that
        /// OnBeginListBookPunish reads.
        /// </summary>
        public void ListBookPunishAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> vListEmployees, object userState) {
            if ((this.onBeginListBookPunishDelegate == null)) {
                this.onBeginListBookPunishDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListBookPunish);
            }
            if ((this.onEndListBookPunishDelegate == null)) {
                this.onEndListBookPunishDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListBookPunish);
            }
            if ((this.onListBookPunishCompletedDelegate == null)) {
                this.onListBookPunishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListBookPunishCompleted);
            }
            base.InvokeAsync(this.onBeginListBookPunishDelegate, new object[] {
                        vListEmployees}, this.onEndListBookPunishDelegate, this.onListBookPunishCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the service to delete one qualification by its decimal id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteQualification(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteQualification(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteQualification(System.IAsyncResult result) {
            return base.Channel.EnddeleteQualification(result);
        }
        
        private System.IAsyncResult OnBegindeleteQualification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id arrives boxed as decimal. An int passed to deleteQualificationAsync is converted
            // to decimal at the call site before boxing, so for 5 the array holds 5m and this
            // unbox succeeds.
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteQualification(id, callback, asyncState);
        }
        
        private object[] OnEnddeleteQualification(System.IAsyncResult result) {
            // The decimal is boxed into slot 0 of the results array, so handlers get it from the
            // completion args as an object.
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteQualification(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteQualificationCompleted on the calling context; if nothing is subscribed,
        /// the outcome of the delete, including any error, is not reported anywhere.
        /// </summary>
        private void OndeleteQualificationCompleted(object state) {
            if ((this.deleteQualificationCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteQualificationCompleted(this, new deleteQualificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void deleteQualificationAsync(decimal id) {
            this.deleteQualificationAsync(id, null);
        }
        
        public void deleteQualificationAsync(decimal id, object userState) {
            if ((this.onBegindeleteQualificationDelegate == null)) {
                this.onBegindeleteQualificationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteQualification);
            }
            if ((this.onEnddeleteQualificationDelegate == null)) {
                this.onEnddeleteQualificationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteQualification);
            }
            if ((this.ondeleteQualificationCompletedDelegate == null)) {
                this.ondeleteQualificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteQualificationCompleted);
            }
            // The id is the sole element of the argument array, at index 0 where
            // OnBegindeleteQualification reads it.
            base.InvokeAsync(this.onBegindeleteQualificationDelegate, new object[] {
                        id}, this.onEnddeleteQualificationDelegate, this.ondeleteQualificationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests every qualification the service holds for one employee id, returned as a
        /// HrQualifications collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetQualificationByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQualificationByEmpId(empId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrQualifications> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetQualificationByEmpId(System.IAsyncResult result) {
            return base.Channel.EndGetQualificationByEmpId(result);
        }
        
        private System.IAsyncResult OnBeginGetQualificationByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The employee id is unboxed from index 0 as decimal, the type
            // GetQualificationByEmpIdAsync boxed it as.
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetQualificationByEmpId(empId, callback, asyncState);
        }
        
        private object[] OnEndGetQualificationByEmpId(System.IAsyncResult result) {
            // Slot 0 of the returned array holds the qualification collection that handlers
            // receive through Results.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrQualifications> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetQualificationByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state cast succeeds because ClientBase always passes its own
        /// InvokeAsyncCompletedEventArgs to this callback.
        /// </summary>
        private void OnGetQualificationByEmpIdCompleted(object state) {
            if ((this.GetQualificationByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQualificationByEmpIdCompleted(this, new GetQualificationByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetQualificationByEmpIdAsync(decimal empId) {
            this.GetQualificationByEmpIdAsync(empId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call, then boxes empId into a one-element array
        /// for InvokeAsync.
        /// </summary>
        public void GetQualificationByEmpIdAsync(decimal empId, object userState) {
            if ((this.onBeginGetQualificationByEmpIdDelegate == null)) {
                this.onBeginGetQualificationByEmpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetQualificationByEmpId);
            }
            if ((this.onEndGetQualificationByEmpIdDelegate == null)) {
                this.onEndGetQualificationByEmpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetQualificationByEmpId);
            }
            if ((this.onGetQualificationByEmpIdCompletedDelegate == null)) {
                this.onGetQualificationByEmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQualificationByEmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetQualificationByEmpIdDelegate, new object[] {
                        empId}, this.onEndGetQualificationByEmpIdDelegate, this.onGetQualificationByEmpIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single HrQualifications by id, unlike GetQualificationByEmpId, which returns a
        /// collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetQualificationById(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQualificationById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrQualifications RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetQualificationById(System.IAsyncResult result) {
            // Returns one entity rather than a collection; it is still wrapped in an object[] by
            // the end adapter.
            return base.Channel.EndGetQualificationById(result);
        }
        
        private System.IAsyncResult OnBeginGetQualificationById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the id from index 0, where GetQualificationByIdAsync placed it.
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetQualificationById(id, callback, asyncState);
        }
        
        private object[] OnEndGetQualificationById(System.IAsyncResult result) {
            // The single entity goes into slot 0 of the results array.
            RENVAREX.Entities.HR.HrQualifications retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetQualificationById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetQualificationByIdCompleted with the copied results, error, cancel flag and
        /// user state.
        /// </summary>
        private void OnGetQualificationByIdCompleted(object state) {
            if ((this.GetQualificationByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQualificationByIdCompleted(this, new GetQualificationByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetQualificationByIdAsync(decimal id) {
            this.GetQualificationByIdAsync(id, null);
        }
        
        /// <summary>
        /// Same cached-delegate setup as the other operations; only the argument array and the
        /// delegate fields differ.
        /// </summary>
        public void GetQualificationByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetQualificationByIdDelegate == null)) {
                this.onBeginGetQualificationByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginGetQualificationById);
            }
            if ((this.onEndGetQualificationByIdDelegate == null)) {
                this.onEndGetQualificationByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndGetQualificationById);
            }
            if ((this.onGetQualificationByIdCompletedDelegate == null)) {
                this.onGetQualificationByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQualificationByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetQualificationByIdDelegate, new object[] {
                        id}, this.onEndGetQualificationByIdDelegate, this.onGetQualificationByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one HrQualifications entity to be saved and gets a decimal back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveQualification(RENVAREX.Entities.HR.HrQualifications entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveQualification(entity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveQualification(System.IAsyncResult result) {
            // The decimal result is passed through without being interpreted on the client side.
            return base.Channel.EndsaveQualification(result);
        }
        
        private System.IAsyncResult OnBeginsaveQualification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The entity is the only input, read from index 0 with a reference cast; a null entity
            // passes through the cast.
            RENVAREX.Entities.HR.HrQualifications entity = ((RENVAREX.Entities.HR.HrQualifications)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveQualification(entity, callback, asyncState);
        }
        
        private object[] OnEndsaveQualification(System.IAsyncResult result) {
            // Boxes the returned decimal into the single-element results array.
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveQualification(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers of saveQualificationCompleted receive the boxed decimal through Results,
        /// together with any error from the save.
        /// </summary>
        private void OnsaveQualificationCompleted(object state) {
            if ((this.saveQualificationCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveQualificationCompleted(this, new saveQualificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveQualificationAsync(RENVAREX.Entities.HR.HrQualifications entity) {
            this.saveQualificationAsync(entity, null);
        }
        
        /// <summary>
        /// Wraps the entity in a one-element array so OnBeginsaveQualification can find it at index
        /// 0.
        /// </summary>
        public void saveQualificationAsync(RENVAREX.Entities.HR.HrQualifications entity, object userState) {
            if ((this.onBeginsaveQualificationDelegate == null)) {
                this.onBeginsaveQualificationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveQualification);
            }
            if ((this.onEndsaveQualificationDelegate == null)) {
                this.onEndsaveQualificationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveQualification);
            }
            if ((this.onsaveQualificationCompletedDelegate == null)) {
                this.onsaveQualificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveQualificationCompleted);
            }
            base.InvokeAsync(this.onBeginsaveQualificationDelegate, new object[] {
                        entity}, this.onEndsaveQualificationDelegate, this.onsaveQualificationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the service to delete one experience record by its decimal id, mirroring
        /// deleteQualification.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteExperience(decimal id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteExperience(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteExperience(System.IAsyncResult result) {
            // Returns the service's decimal reply for the delete, unchanged.
            return base.Channel.EnddeleteExperience(result);
        }
        
        private System.IAsyncResult OnBegindeleteExperience(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id as decimal from index 0; the decimal parameter type of
            // deleteExperienceAsync guarantees that type.
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteExperience(id, callback, asyncState);
        }
        
        private object[] OnEnddeleteExperience(System.IAsyncResult result) {
            // Wraps the decimal result in a one-element array for ClientBase.
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteExperience(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteExperienceCompleted only when a handler is attached.
        /// </summary>
        private void OndeleteExperienceCompleted(object state) {
            if ((this.deleteExperienceCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteExperienceCompleted(this, new deleteExperienceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteExperienceAsync(decimal id) {
            this.deleteExperienceAsync(id, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use, then starts the delete with the id boxed at
        /// index 0.
        /// </summary>
        public void deleteExperienceAsync(decimal id, object userState) {
            if ((this.onBegindeleteExperienceDelegate == null)) {
                this.onBegindeleteExperienceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteExperience);
            }
            if ((this.onEnddeleteExperienceDelegate == null)) {
                this.onEnddeleteExperienceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteExperience);
            }
            if ((this.ondeleteExperienceCompletedDelegate == null)) {
                this.ondeleteExperienceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteExperienceCompleted);
            }
            base.InvokeAsync(this.onBegindeleteExperienceDelegate, new object[] {
                        id}, this.onEnddeleteExperienceDelegate, this.ondeleteExperienceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests the experience records for one employee id, returned as a HrExperiences
        /// collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginGetExperienceByEmpId(decimal empId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExperienceByEmpId(empId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrExperiences> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndGetExperienceByEmpId(System.IAsyncResult result) {
            // Completes the call begun by BeginGetExperienceByEmpId; errors from the channel
            // surface here as exceptions.
            return base.Channel.EndGetExperienceByEmpId(result);
        }
        
        private System.IAsyncResult OnBeginGetExperienceByEmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // empId is read back from index 0 as a decimal.
            decimal empId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginGetExperienceByEmpId(empId, callback, asyncState);
        }
        
        private object[] OnEndGetExperienceByEmpId(System.IAsyncResult result) {
            // The experience collection goes into slot 0 of the results array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrExperiences> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndGetExperienceByEmpId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the shared completion args into GetExperienceByEmpIdCompletedEventArgs before
        /// raising the event.
        /// </summary>
        private void OnGetExperienceByEmpIdCompleted(object state) {
            if ((this.GetExperienceByEmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExperienceByEmpIdCompleted(this, new GetExperienceByEmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetExperienceByEmpIdAsync(decimal empId) {
            this.GetExperienceByEmpIdAsync(empId, null);
        }
    }
}

/*
 * Wraps a remote HR service contract in event-based asynchronous calls on top of ClientBase, one
 * fixed pattern per operation, covering sections, languages, general common records, job titles
 * and job descriptions. A public Async method lazily creates and caches three delegates, then
 * passes them to InvokeAsync with the arguments packed into an object array. InvokeAsync calls the
 * OnBegin adapter, which unpacks the array and calls the explicit interface Begin method; that
 * method forwards to the channel. When the reply arrives, the OnEnd adapter calls the explicit End
 * method and wraps its single return value in an array. The OnCompleted callback is then posted
 * through the synchronization context captured when the call started, and it raises the matching
 * Completed event. The cached delegate fields and the Completed events are state shared by every
 * call of the same operation.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    public partial class svcEmployeesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>, RENVAREX.Silverlight.HrEmployeesService.svcEmployees {
        
        /// <summary>
        /// End adapter for the job-title delete. The service returns a nullable decimal, unlike the
        /// other deletes here, which return a plain decimal. Subscribers should expect a possible
        /// null in Results. The one-element array becomes the Results that InvokeAsync hands to the
        /// completion callback.
        /// </summary>
        private object[] OnEnddeleteJobTitles(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteJobTitles(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback back on the caller's synchronization context, so
        /// handlers normally run on the thread that started the call. With no subscriber the
        /// outcome is dropped, even though the delete already ran on the server.
        /// </summary>
        private void OndeleteJobTitlesCompleted(object state) {
            if ((this.deleteJobTitlesCompleted != null)) {
                // InvokeAsync always passes its own completed-args type as the state, so this cast
                // matches what InvokeAsync supplies. Any exception thrown by the End call arrives
                // here in Error rather than being thrown.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps Results, Error, Cancelled and UserState in the operation-specific args
                // type so handlers get a typed result instead of the raw object array.
                this.deleteJobTitlesCompleted(this, new deleteJobTitlesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. Callers cannot then tell overlapping
        /// job-title deletes apart in the Completed handler.
        /// </summary>
        public void deleteJobTitlesAsync(decimal vId) {
            this.deleteJobTitlesAsync(vId, null);
        }
        
        /// <summary>
        /// Starts the job-title delete without blocking. The result arrives only through the
        /// deleteJobTitlesCompleted event.
        /// </summary>
        public void deleteJobTitlesAsync(decimal vId, object userState) {
            // Each delegate is built on first use and reused afterwards, so repeated calls do not
            // allocate new delegates. If two threads race here, both build equivalent delegates
            // and either one works.
            if ((this.onBegindeleteJobTitlesDelegate == null)) {
                this.onBegindeleteJobTitlesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteJobTitles);
            }
            if ((this.onEnddeleteJobTitlesDelegate == null)) {
                this.onEnddeleteJobTitlesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteJobTitles);
            }
            // The SendOrPostCallback is what InvokeAsync posts to the captured context once the
            // End adapter has produced its results.
            if ((this.ondeleteJobTitlesCompletedDelegate == null)) {
                this.ondeleteJobTitlesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobTitlesCompleted);
            }
            // The id is boxed into the argument array, and the Begin adapter later unboxes it by
            // index 0. The order and type in this array must match what that adapter reads.
            base.InvokeAsync(this.onBegindeleteJobTitlesDelegate, new object[] {
                        vId}, this.onEnddeleteJobTitlesDelegate, this.ondeleteJobTitlesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a cast to svcEmployees. The attribute
        /// hides it from ordinary IntelliSense so callers favour ListHrSectionsAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListHrSections(System.AsyncCallback callback, object asyncState) {
            // Delegates straight to the channel proxy, which performs the actual request. The
            // callback and asyncState belong to InvokeAsync's plumbing.
            return base.Channel.BeginListHrSections(callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is available if called before completion. Any transport or
        /// service fault surfaces as an exception here, and InvokeAsync catches it into Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSections> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListHrSections(System.IAsyncResult result) {
            return base.Channel.EndListHrSections(result);
        }
        
        /// <summary>
        /// Takes no arguments from inValues, because ListHrSectionsAsync passes null for the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginListHrSections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to the interface is required because Begin and End are implemented
            // explicitly and cannot be called through this directly.
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListHrSections(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned section collection into a one-element array; a null collection from
        /// the service is passed on as a null element.
        /// </summary>
        private object[] OnEndListHrSections(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrSections> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListHrSections(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListHrSectionsCompleted on the context captured when the call began. Without a
        /// handler the fetched collection is discarded.
        /// </summary>
        private void OnListHrSectionsCompleted(object state) {
            if ((this.ListHrSectionsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrSectionsCompleted(this, new ListHrSectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the section list with no user state; the overload below does the work.
        /// </summary>
        public void ListHrSectionsAsync() {
            this.ListHrSectionsAsync(null);
        }
        
        /// <summary>
        /// Lists sections without blocking. Results come back as an observable collection, so they
        /// can be bound directly in the UI once the event fires.
        /// </summary>
        public void ListHrSectionsAsync(object userState) {
            if ((this.onBeginListHrSectionsDelegate == null)) {
                this.onBeginListHrSectionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListHrSections);
            }
            if ((this.onEndListHrSectionsDelegate == null)) {
                this.onEndListHrSectionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListHrSections);
            }
            if ((this.onListHrSectionsCompletedDelegate == null)) {
                this.onListHrSectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrSectionsCompleted);
            }
            // Passes null instead of an argument array because the operation has no inputs;
            // OnBeginListHrSections never reads inValues.
            base.InvokeAsync(this.onBeginListHrSectionsDelegate, null, this.onEndListHrSectionsDelegate, this.onListHrSectionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the section entity through the channel. Serialization of HrSections_O happens in
        /// the channel, not here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveHrSection(RENVAREX.Entities.OtherEntities.HrSections_O section, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHrSection(section, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decimal produced by the service for the save, unwrapped from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveHrSection(System.IAsyncResult result) {
            return base.Channel.EndsaveHrSection(result);
        }
        
        /// <summary>
        /// Unpacks the section from slot 0 of the argument array built by saveHrSectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveHrSection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast, so a null section passes through as null and is sent as such.
            // An object of another type would throw InvalidCastException on this line.
            RENVAREX.Entities.OtherEntities.HrSections_O section = ((RENVAREX.Entities.OtherEntities.HrSections_O)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveHrSection(section, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal save result, boxing it, so the completed args can carry it as an
        /// object.
        /// </summary>
        private object[] OnEndsaveHrSection(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveHrSection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires saveHrSectionCompleted on the starting context. Check Error before reading the
        /// result, because a failed save still raises the event.
        /// </summary>
        private void OnsaveHrSectionCompleted(object state) {
            if ((this.saveHrSectionCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveHrSectionCompleted(this, new saveHrSectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it delegates with null.
        /// </summary>
        public void saveHrSectionAsync(RENVAREX.Entities.OtherEntities.HrSections_O section) {
            this.saveHrSectionAsync(section, null);
        }
        
        /// <summary>
        /// Queues the save of one section. The entity reference stays in the argument array until
        /// the Begin adapter runs, so changing it right after this call could change what gets
        /// sent.
        /// </summary>
        public void saveHrSectionAsync(RENVAREX.Entities.OtherEntities.HrSections_O section, object userState) {
            if ((this.onBeginsaveHrSectionDelegate == null)) {
                this.onBeginsaveHrSectionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHrSection);
            }
            if ((this.onEndsaveHrSectionDelegate == null)) {
                this.onEndsaveHrSectionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveHrSection);
            }
            if ((this.onsaveHrSectionCompletedDelegate == null)) {
                this.onsaveHrSectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHrSectionCompleted);
            }
            // Slot 0 holds the section; the Begin adapter relies on exactly this position.
            base.InvokeAsync(this.onBeginsaveHrSectionDelegate, new object[] {
                        section}, this.onEndsaveHrSectionDelegate, this.onsaveHrSectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a section delete by decimal id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteHrSection(decimal secId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteHrSection(secId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns the service's decimal value, or throws a fault raised
        /// by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteHrSection(System.IAsyncResult result) {
            return base.Channel.EnddeleteHrSection(result);
        }
        
        /// <summary>
        /// Unboxes the id stored by deleteHrSectionAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteHrSection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. This works because deleteHrSectionAsync takes a
            // decimal, so slot 0 always holds a boxed decimal; a boxed int would throw.
            decimal secId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteHrSection(secId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal result into the single Results slot.
        /// </summary>
        private object[] OnEnddeleteHrSection(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteHrSection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Surfaces the delete outcome through deleteHrSectionCompleted, including Cancelled and
        /// any error.
        /// </summary>
        private void OndeleteHrSectionCompleted(object state) {
            if ((this.deleteHrSectionCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteHrSectionCompleted(this, new deleteHrSectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a section by id with a null user state.
        /// </summary>
        public void deleteHrSectionAsync(decimal secId) {
            this.deleteHrSectionAsync(secId, null);
        }
        
        /// <summary>
        /// Queues the section delete. As with every operation here, only one delegate set is cached
        /// per operation, but each call gets its own argument array and user state.
        /// </summary>
        public void deleteHrSectionAsync(decimal secId, object userState) {
            if ((this.onBegindeleteHrSectionDelegate == null)) {
                this.onBegindeleteHrSectionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteHrSection);
            }
            if ((this.onEnddeleteHrSectionDelegate == null)) {
                this.onEnddeleteHrSectionDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteHrSection);
            }
            if ((this.ondeleteHrSectionCompletedDelegate == null)) {
                this.ondeleteHrSectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteHrSectionCompleted);
            }
            // Boxes secId into the argument array that OnBegindeleteHrSection reads back.
            base.InvokeAsync(this.onBegindeleteHrSectionDelegate, new object[] {
                        secId}, this.onEnddeleteHrSectionDelegate, this.ondeleteHrSectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a section by a nullable id. A null id is forwarded to the service unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindHrSectionsById(System.Nullable<decimal> secId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindHrSectionsById(secId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an HrSections_O, not the HrSections type used by the list and by-number lookups.
        /// Code handling both lookups must not assume one type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.HrSections_O RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindHrSectionsById(System.IAsyncResult result) {
            return base.Channel.EndFindHrSectionsById(result);
        }
        
        /// <summary>
        /// Reads the nullable id back from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFindHrSectionsById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting to Nullable<decimal> accepts a null element. For example,
            // FindHrSectionsByIdAsync(null) stores null in slot 0, and this line yields a secId
            // with HasValue false instead of throwing.
            System.Nullable<decimal> secId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginFindHrSectionsById(secId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the found section. A null from the service, for instance when nothing matches,
        /// stays null in Results.
        /// </summary>
        private object[] OnEndFindHrSectionsById(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.HrSections_O retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndFindHrSectionsById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindHrSectionsByIdCompleted with the single HrSections_O result packed by the End
        /// adapter.
        /// </summary>
        private void OnFindHrSectionsByIdCompleted(object state) {
            if ((this.FindHrSectionsByIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindHrSectionsByIdCompleted(this, new FindHrSectionsByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a section by id with no user state.
        /// </summary>
        public void FindHrSectionsByIdAsync(System.Nullable<decimal> secId) {
            this.FindHrSectionsByIdAsync(secId, null);
        }
        
        /// <summary>
        /// Queues the lookup by id; the result is delivered only through the event.
        /// </summary>
        public void FindHrSectionsByIdAsync(System.Nullable<decimal> secId, object userState) {
            if ((this.onBeginFindHrSectionsByIdDelegate == null)) {
                this.onBeginFindHrSectionsByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginFindHrSectionsById);
            }
            if ((this.onEndFindHrSectionsByIdDelegate == null)) {
                this.onEndFindHrSectionsByIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndFindHrSectionsById);
            }
            if ((this.onFindHrSectionsByIdCompletedDelegate == null)) {
                this.onFindHrSectionsByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindHrSectionsByIdCompleted);
            }
            // Boxing a nullable with no value stores a null reference. The Begin adapter's
            // nullable cast expects this.
            base.InvokeAsync(this.onBeginFindHrSectionsByIdDelegate, new object[] {
                        secId}, this.onEndFindHrSectionsByIdDelegate, this.onFindHrSectionsByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a section by its number string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindHrSectionsByNum(string vSecNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindHrSectionsByNum(vSecNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the HrSections entity type, the same type the section list uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.HR.HrSections RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindHrSectionsByNum(System.IAsyncResult result) {
            return base.Channel.EndFindHrSectionsByNum(result);
        }
        
        /// <summary>
        /// Unpacks the section number string from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginFindHrSectionsByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null or empty string passes through this cast unchanged and is sent as is; nothing
            // here checks it.
            string vSecNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginFindHrSectionsByNum(vSecNum, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the HrSections result, or null, as the one Results entry.
        /// </summary>
        private object[] OnEndFindHrSectionsByNum(System.IAsyncResult result) {
            RENVAREX.Entities.HR.HrSections retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndFindHrSectionsByNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the by-number lookup to FindHrSectionsByNumCompleted on the captured context.
        /// </summary>
        private void OnFindHrSectionsByNumCompleted(object state) {
            if ((this.FindHrSectionsByNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindHrSectionsByNumCompleted(this, new FindHrSectionsByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// By-number lookup with null user state.
        /// </summary>
        public void FindHrSectionsByNumAsync(string vSecNum) {
            this.FindHrSectionsByNumAsync(vSecNum, null);
        }
        
        /// <summary>
        /// Queues the by-number lookup, caching its three delegates on first use.
        /// </summary>
        public void FindHrSectionsByNumAsync(string vSecNum, object userState) {
            if ((this.onBeginFindHrSectionsByNumDelegate == null)) {
                this.onBeginFindHrSectionsByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginFindHrSectionsByNum);
            }
            if ((this.onEndFindHrSectionsByNumDelegate == null)) {
                this.onEndFindHrSectionsByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndFindHrSectionsByNum);
            }
            if ((this.onFindHrSectionsByNumCompletedDelegate == null)) {
                this.onFindHrSectionsByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindHrSectionsByNumCompleted);
            }
            // The string goes in as the only argument; OnBeginFindHrSectionsByNum reads it back by
            // index 0.
            base.InvokeAsync(this.onBeginFindHrSectionsByNumDelegate, new object[] {
                        vSecNum}, this.onEndFindHrSectionsByNumDelegate, this.onFindHrSectionsByNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one GenCommons record by a nullable id. The languages operations use the same
        /// entity type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginFindGenCommons(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindGenCommons(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single GenCommons record or throws the service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenCommons RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndFindGenCommons(System.IAsyncResult result) {
            return base.Channel.EndFindGenCommons(result);
        }
        
        /// <summary>
        /// Reads the nullable id. As with the section lookup, a null id survives the round trip
        /// through the object array.
        /// </summary>
        private System.IAsyncResult OnBeginFindGenCommons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null slot becomes an empty nullable here, not an exception.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginFindGenCommons(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the single GenCommons result into the Results array.
        /// </summary>
        private object[] OnEndFindGenCommons(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenCommons retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndFindGenCommons(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FindGenCommonsCompleted; without a handler the record is discarded.
        /// </summary>
        private void OnFindGenCommonsCompleted(object state) {
            if ((this.FindGenCommonsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.FindGenCommonsCompleted(this, new FindGenCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a GenCommons record with no user state.
        /// </summary>
        public void FindGenCommonsAsync(System.Nullable<decimal> vId) {
            this.FindGenCommonsAsync(vId, null);
        }
        
        /// <summary>
        /// Queues the GenCommons lookup without blocking.
        /// </summary>
        public void FindGenCommonsAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginFindGenCommonsDelegate == null)) {
                this.onBeginFindGenCommonsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginFindGenCommons);
            }
            if ((this.onEndFindGenCommonsDelegate == null)) {
                this.onEndFindGenCommonsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndFindGenCommons);
            }
            if ((this.onFindGenCommonsCompletedDelegate == null)) {
                this.onFindGenCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindGenCommonsCompleted);
            }
            // Packs vId for OnBeginFindGenCommons; a null vId is stored as a null element.
            base.InvokeAsync(this.onBeginFindGenCommonsDelegate, new object[] {
                        vId}, this.onEndFindGenCommonsDelegate, this.onFindGenCommonsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lists languages. The element type is GenCommons, so language rows share the entity used
        /// by FindGenCommons.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListHrLanguages(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHrLanguages(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the language collection from the reply, or throws on fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListHrLanguages(System.IAsyncResult result) {
            return base.Channel.EndListHrLanguages(result);
        }
        
        /// <summary>
        /// Ignores inValues, since ListHrLanguagesAsync supplies no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginListHrLanguages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListHrLanguages(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the language collection so it becomes Results[0] in the completed args.
        /// </summary>
        private object[] OnEndListHrLanguages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListHrLanguages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListHrLanguagesCompleted on the starting context with the collection or the
        /// error.
        /// </summary>
        private void OnListHrLanguagesCompleted(object state) {
            if ((this.ListHrLanguagesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHrLanguagesCompleted(this, new ListHrLanguagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Lists languages with no user state.
        /// </summary>
        public void ListHrLanguagesAsync() {
            this.ListHrLanguagesAsync(null);
        }
        
        /// <summary>
        /// Queues the language list. The first call sets up the cached delegates, and later calls
        /// reuse them.
        /// </summary>
        public void ListHrLanguagesAsync(object userState) {
            if ((this.onBeginListHrLanguagesDelegate == null)) {
                this.onBeginListHrLanguagesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListHrLanguages);
            }
            if ((this.onEndListHrLanguagesDelegate == null)) {
                this.onEndListHrLanguagesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListHrLanguages);
            }
            if ((this.onListHrLanguagesCompletedDelegate == null)) {
                this.onListHrLanguagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHrLanguagesCompleted);
            }
            // Null argument array because the operation takes no inputs.
            base.InvokeAsync(this.onBeginListHrLanguagesDelegate, null, this.onEndListHrLanguagesDelegate, this.onListHrLanguagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a language as a GenCommons entity through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveHrLanguage(RENVAREX.Entities.Reference.GenCommons entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHrLanguage(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's decimal result for the language save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveHrLanguage(System.IAsyncResult result) {
            return base.Channel.EndsaveHrLanguage(result);
        }
        
        /// <summary>
        /// Recovers the GenCommons entity that saveHrLanguageAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsaveHrLanguage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast: a null entity is sent as null, while an object of another type
            // throws InvalidCastException on this line.
            RENVAREX.Entities.Reference.GenCommons entity = ((RENVAREX.Entities.Reference.GenCommons)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginsaveHrLanguage(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the decimal from the language save.
        /// </summary>
        private object[] OnEndsaveHrLanguage(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndsaveHrLanguage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveHrLanguageCompleted; a failed save still raises it, with Error set.
        /// </summary>
        private void OnsaveHrLanguageCompleted(object state) {
            if ((this.saveHrLanguageCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.saveHrLanguageCompleted(this, new saveHrLanguageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Saves a language with no user state.
        /// </summary>
        public void saveHrLanguageAsync(RENVAREX.Entities.Reference.GenCommons entity) {
            this.saveHrLanguageAsync(entity, null);
        }
        
        /// <summary>
        /// Queues the language save. Like the section save, it keeps a reference to the entity
        /// until the request is serialized.
        /// </summary>
        public void saveHrLanguageAsync(RENVAREX.Entities.Reference.GenCommons entity, object userState) {
            if ((this.onBeginsaveHrLanguageDelegate == null)) {
                this.onBeginsaveHrLanguageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginsaveHrLanguage);
            }
            if ((this.onEndsaveHrLanguageDelegate == null)) {
                this.onEndsaveHrLanguageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndsaveHrLanguage);
            }
            if ((this.onsaveHrLanguageCompletedDelegate == null)) {
                this.onsaveHrLanguageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveHrLanguageCompleted);
            }
            // Slot 0 holds the entity; the order must stay in step with OnBeginsaveHrLanguage.
            base.InvokeAsync(this.onBeginsaveHrLanguageDelegate, new object[] {
                        entity}, this.onEndsaveHrLanguageDelegate, this.onsaveHrLanguageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a language delete by decimal id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BegindeleteHrLanguage(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteHrLanguage(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the language delete and returns the service's decimal value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EnddeleteHrLanguage(System.IAsyncResult result) {
            return base.Channel.EnddeleteHrLanguage(result);
        }
        
        /// <summary>
        /// Unboxes the language id placed by deleteHrLanguageAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteHrLanguage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An exact decimal unbox is safe only because the public method's parameter type
            // forces a boxed decimal into this slot.
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BegindeleteHrLanguage(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal delete result for the completed args.
        /// </summary>
        private object[] OnEnddeleteHrLanguage(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EnddeleteHrLanguage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteHrLanguageCompleted with result, error, cancel flag and user state.
        /// </summary>
        private void OndeleteHrLanguageCompleted(object state) {
            if ((this.deleteHrLanguageCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteHrLanguageCompleted(this, new deleteHrLanguageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a language with null user state.
        /// </summary>
        public void deleteHrLanguageAsync(decimal vId) {
            this.deleteHrLanguageAsync(vId, null);
        }
        
        /// <summary>
        /// Queues the language delete; the outcome is reported only through the event.
        /// </summary>
        public void deleteHrLanguageAsync(decimal vId, object userState) {
            if ((this.onBegindeleteHrLanguageDelegate == null)) {
                this.onBegindeleteHrLanguageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBegindeleteHrLanguage);
            }
            if ((this.onEnddeleteHrLanguageDelegate == null)) {
                this.onEnddeleteHrLanguageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEnddeleteHrLanguage);
            }
            if ((this.ondeleteHrLanguageCompletedDelegate == null)) {
                this.ondeleteHrLanguageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteHrLanguageCompleted);
            }
            // Boxes vId as the single argument read back by the Begin adapter.
            base.InvokeAsync(this.onBegindeleteHrLanguageDelegate, new object[] {
                        vId}, this.onEnddeleteHrLanguageDelegate, this.ondeleteHrLanguageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Lists job descriptions through the channel; takes no service arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginListJobDescriptions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListJobDescriptions(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the job-description collection from the reply, or throws on fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobDescriptions> RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndListJobDescriptions(System.IAsyncResult result) {
            return base.Channel.EndListJobDescriptions(result);
        }
        
        /// <summary>
        /// Ignores inValues because ListJobDescriptionsAsync passes null for the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginListJobDescriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).BeginListJobDescriptions(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the job-description collection as Results[0].
        /// </summary>
        private object[] OnEndListJobDescriptions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrJobDescriptions> retVal = ((RENVAREX.Silverlight.HrEmployeesService.svcEmployees)(this)).EndListJobDescriptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListJobDescriptionsCompleted on the context captured when the list was requested.
        /// </summary>
        private void OnListJobDescriptionsCompleted(object state) {
            if ((this.ListJobDescriptionsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.InvokeAsyncCompletedEventArgs)(state));
                this.ListJobDescriptionsCompleted(this, new ListJobDescriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Lists job descriptions with no user state.
        /// </summary>
        public void ListJobDescriptionsAsync() {
            this.ListJobDescriptionsAsync(null);
        }
        
        /// <summary>
        /// Queues the job-description list without blocking the caller.
        /// </summary>
        public void ListJobDescriptionsAsync(object userState) {
            if ((this.onBeginListJobDescriptionsDelegate == null)) {
                this.onBeginListJobDescriptionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.BeginOperationDelegate(this.OnBeginListJobDescriptions);
            }
            if ((this.onEndListJobDescriptionsDelegate == null)) {
                this.onEndListJobDescriptionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HrEmployeesService.svcEmployees>.EndOperationDelegate(this.OnEndListJobDescriptions);
            }
            if ((this.onListJobDescriptionsCompletedDelegate == null)) {
                this.onListJobDescriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListJobDescriptionsCompleted);
            }
            // Null argument array, matching the parameterless Begin adapter.
            base.InvokeAsync(this.onBeginListJobDescriptionsDelegate, null, this.onEndListJobDescriptionsDelegate, this.onListJobDescriptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a job description through the channel. Unlike the other saves here, it takes the
        /// HrJobDescriptions type directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HrEmployeesService.svcEmployees.BeginsaveHrJobDescription(RENVAREX.Entities.HR.HrJobDescriptions entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveHrJobDescription(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the job-description save and returns the service's decimal value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HrEmployeesService.svcEmployees.EndsaveHrJobDescription(System.IAsyncResult result) {
            // Waits on the channel for the reply if it has not arrived yet, and throws any fault
            // the service returned.
            return base.Channel.EndsaveHrJobDescription(result);
        }
    }
}

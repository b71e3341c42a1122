/*
 * Exposes several svcFamily service operations as event-based asynchronous methods layered over
 * the channel's Begin/End pairs. Each public ...Async method builds three delegates on first use
 * and caches them, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. The base class calls the matching OnBegin handler, which unpacks the
 * array by position and starts the call through an explicit svcFamily Begin method. OnEnd then
 * finishes the call and wraps any return value in a one-element array. The completion handler
 * casts the posted state back to InvokeAsyncCompletedEventArgs and raises the operation's
 * Completed event only when a handler is subscribed.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.FamFamilyServices {
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<svcFamily>, svcFamily {
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the save finishes; state
        /// carries the results, error, cancellation flag and userState of that one call.
        /// </summary>
        private void OnsaveFamPaymentSettingsCompleted(object state) {
            // With no subscriber the outcome, including any Error from the service, is dropped
            // without notice, so callers must attach the handler before starting the call.
            if ((this.saveFamPaymentSettingsCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the callback state,
                // so this cast matches what InvokeAsync posts.
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // Results is forwarded as the object array that the end step produced, so the
                // typed event args see the return value at the index where that step placed it.
                this.saveFamPaymentSettingsCompleted(this, new saveFamPaymentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveFamPaymentSettingsAsync(RENVAREX.Entities.OtherEntities.FamPaymentSettings_O vEntity_O) {
            // Passes a null userState, which leaves the completion handler no way to tell apart
            // two saves that are in flight at once.
            this.saveFamPaymentSettingsAsync(vEntity_O, null);
        }
        
        /// <remarks/>
        public void saveFamPaymentSettingsAsync(RENVAREX.Entities.OtherEntities.FamPaymentSettings_O vEntity_O, object userState) {
            // The begin, end and completion delegates are created on first use and kept in fields,
            // so later calls reuse the same three instances instead of allocating new ones.
            if ((this.onBeginsaveFamPaymentSettingsDelegate == null)) {
                this.onBeginsaveFamPaymentSettingsDelegate = new BeginOperationDelegate(this.OnBeginsaveFamPaymentSettings);
            }
            if ((this.onEndsaveFamPaymentSettingsDelegate == null)) {
                this.onEndsaveFamPaymentSettingsDelegate = new EndOperationDelegate(this.OnEndsaveFamPaymentSettings);
            }
            if ((this.onsaveFamPaymentSettingsCompletedDelegate == null)) {
                this.onsaveFamPaymentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFamPaymentSettingsCompleted);
            }
            // The array becomes inValues in the begin step, so the position of vEntity_O here must
            // match the index that step reads.
            base.InvokeAsync(this.onBeginsaveFamPaymentSettingsDelegate, new object[] {
                        vEntity_O}, this.onEndsaveFamPaymentSettingsDelegate, this.onsaveFamPaymentSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides these raw Begin/End members from default IntelliSense
        /// lists, which steers callers toward the event-based methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BegindeleteFamPaymentSettings(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy with the callback and asyncState that
            // InvokeAsync supplied, which is how the base class learns that the call has ended.
            return base.Channel.BegindeleteFamPaymentSettings(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EnddeleteFamPaymentSettings(System.IAsyncResult result) {
            // Takes the IAsyncResult from the matching Begin call; an exception thrown here, such
            // as a service fault, ends up in the Error of the completed event args rather than
            // reaching the caller directly.
            return base.Channel.EnddeleteFamPaymentSettings(result);
        }
        
        /// <summary>
        /// Unpacks the array built by deleteFamPaymentSettingsAsync; index 0 holds vId.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFamPaymentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to decimal? turns a boxed null back into an id without a value, while a
            // boxed 42m comes back as 42m with HasValue true.
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            // The cast to svcFamily is required because Begin/End are explicit interface
            // implementations and cannot be called as ordinary members of the class.
            return ((svcFamily)(this)).BegindeleteFamPaymentSettings(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool outcome so that ClientBase can carry it as Results; the single value sits
        /// at index 0.
        /// </summary>
        private object[] OnEnddeleteFamPaymentSettings(System.IAsyncResult result) {
            bool retVal = ((svcFamily)(this)).EnddeleteFamPaymentSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback through the AsyncOperation it created when InvokeAsync
        /// started, so a delete started on the UI thread raises its event on that thread.
        /// </summary>
        private void OndeleteFamPaymentSettingsCompleted(object state) {
            if ((this.deleteFamPaymentSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteFamPaymentSettingsCompleted(this, new deleteFamPaymentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteFamPaymentSettingsAsync(System.Nullable<decimal> vId) {
            // Delegates to the two-argument overload with a null userState.
            this.deleteFamPaymentSettingsAsync(vId, null);
        }
        
        /// <remarks/>
        public void deleteFamPaymentSettingsAsync(System.Nullable<decimal> vId, object userState) {
            // Building the delegates lazily means the first delete call pays for the allocation
            // and every later one reuses the cached fields.
            if ((this.onBegindeleteFamPaymentSettingsDelegate == null)) {
                this.onBegindeleteFamPaymentSettingsDelegate = new BeginOperationDelegate(this.OnBegindeleteFamPaymentSettings);
            }
            if ((this.onEnddeleteFamPaymentSettingsDelegate == null)) {
                this.onEnddeleteFamPaymentSettingsDelegate = new EndOperationDelegate(this.OnEnddeleteFamPaymentSettings);
            }
            if ((this.ondeleteFamPaymentSettingsCompletedDelegate == null)) {
                this.ondeleteFamPaymentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFamPaymentSettingsCompleted);
            }
            // A null vId is boxed as null, and the nullable cast in the begin step restores it, so
            // the service receives an id without a value instead of the call failing on the
            // client.
            base.InvokeAsync(this.onBegindeleteFamPaymentSettingsDelegate, new object[] {
                        vId}, this.onEnddeleteFamPaymentSettingsDelegate, this.ondeleteFamPaymentSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSavePaySetOnceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> vListPaymentSettings, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> ListAllFamPayOnceDelete, System.AsyncCallback callback, object asyncState) {
            // Both collections go to the channel in declared order: the settings list first, then
            // the delete list.
            return base.Channel.BeginSavePaySetOnceList(vListPaymentSettings, ListAllFamPayOnceDelete, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcFamily.EndSavePaySetOnceList(System.IAsyncResult result) {
            // The string result is returned to the end step as is; its content is decided by the
            // service.
            return base.Channel.EndSavePaySetOnceList(result);
        }
        
        /// <summary>
        /// Reads the two lists by position, index 0 the settings list and index 1 the delete list,
        /// matching the array built in SavePaySetOnceListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSavePaySetOnceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> vListPaymentSettings = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings>)(inValues[0]));
            // Both entries have the same collection type, so if the array order were swapped the
            // casts would still succeed and the two lists would silently reach the service
            // reversed.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> ListAllFamPayOnceDelete = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings>)(inValues[1]));
            return ((svcFamily)(this)).BeginSavePaySetOnceList(vListPaymentSettings, ListAllFamPayOnceDelete, callback, asyncState);
        }
        
        private object[] OnEndSavePaySetOnceList(System.IAsyncResult result) {
            // The string from the service becomes the sole element of Results.
            string retVal = ((svcFamily)(this)).EndSavePaySetOnceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePaySetOnceListCompleted(object state) {
            // As with the other operations, results are discarded when nobody listens to
            // SavePaySetOnceListCompleted.
            if ((this.SavePaySetOnceListCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePaySetOnceListCompleted(this, new SavePaySetOnceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePaySetOnceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> vListPaymentSettings, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> ListAllFamPayOnceDelete) {
            // Forwards both lists with a null userState.
            this.SavePaySetOnceListAsync(vListPaymentSettings, ListAllFamPayOnceDelete, null);
        }
        
        /// <remarks/>
        public void SavePaySetOnceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> vListPaymentSettings, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamPaymentSettings> ListAllFamPayOnceDelete, object userState) {
            // The cached delegates are shared by all SavePaySetOnceList calls made on this client
            // instance.
            if ((this.onBeginSavePaySetOnceListDelegate == null)) {
                this.onBeginSavePaySetOnceListDelegate = new BeginOperationDelegate(this.OnBeginSavePaySetOnceList);
            }
            if ((this.onEndSavePaySetOnceListDelegate == null)) {
                this.onEndSavePaySetOnceListDelegate = new EndOperationDelegate(this.OnEndSavePaySetOnceList);
            }
            if ((this.onSavePaySetOnceListCompletedDelegate == null)) {
                this.onSavePaySetOnceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePaySetOnceListCompleted);
            }
            // The order of this two-element array defines what the begin step reads at indexes 0
            // and 1.
            base.InvokeAsync(this.onBeginSavePaySetOnceListDelegate, new object[] {
                        vListPaymentSettings,
                        ListAllFamPayOnceDelete}, this.onEndSavePaySetOnceListDelegate, this.onSavePaySetOnceListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginDeleteDuplicateInfo(decimal vId, System.AsyncCallback callback, object asyncState) {
            // vId is a plain decimal here, unlike the nullable id of the delete operation above,
            // so a value is always sent.
            return base.Channel.BeginDeleteDuplicateInfo(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcFamily.EndDeleteDuplicateInfo(System.IAsyncResult result) {
            // The operation returns nothing; calling End still completes the call and lets a
            // service fault surface as an exception.
            base.Channel.EndDeleteDuplicateInfo(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDuplicateInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Because the public method takes a non-nullable decimal, inValues[0] always holds a
            // boxed decimal, so this unboxing cast does not meet null.
            decimal vId = ((decimal)(inValues[0]));
            return ((svcFamily)(this)).BeginDeleteDuplicateInfo(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Called only for its side effect of completing the call and raising any fault; with no
        /// return value there is nothing to wrap.
        /// </summary>
        private object[] OnEndDeleteDuplicateInfo(System.IAsyncResult result) {
            ((svcFamily)(this)).EndDeleteDuplicateInfo(result);
            // Returning null in place of a result array is acceptable because the completion
            // handler below never reads Results.
            return null;
        }
        
        private void OnDeleteDuplicateInfoCompleted(object state) {
            if ((this.DeleteDuplicateInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                // With no result to deliver, the plain AsyncCompletedEventArgs is used, which
                // exposes only Error, Cancelled and UserState.
                this.DeleteDuplicateInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDuplicateInfoAsync(decimal vId) {
            // Uses a null userState, so handlers of DeleteDuplicateInfoCompleted get UserState
            // null for calls made through this overload.
            this.DeleteDuplicateInfoAsync(vId, null);
        }
        
        /// <remarks/>
        public void DeleteDuplicateInfoAsync(decimal vId, object userState) {
            // Delegates are created once per client instance and kept for every later
            // DeleteDuplicateInfo call.
            if ((this.onBeginDeleteDuplicateInfoDelegate == null)) {
                this.onBeginDeleteDuplicateInfoDelegate = new BeginOperationDelegate(this.OnBeginDeleteDuplicateInfo);
            }
            if ((this.onEndDeleteDuplicateInfoDelegate == null)) {
                this.onEndDeleteDuplicateInfoDelegate = new EndOperationDelegate(this.OnEndDeleteDuplicateInfo);
            }
            if ((this.onDeleteDuplicateInfoCompletedDelegate == null)) {
                this.onDeleteDuplicateInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDuplicateInfoCompleted);
            }
            // vId is boxed into the argument array; the begin step unboxes it from index 0.
            base.InvokeAsync(this.onBeginDeleteDuplicateInfoDelegate, new object[] {
                        vId}, this.onEndDeleteDuplicateInfoDelegate, this.onDeleteDuplicateInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveFamilyAll(RENVAREX.Entities.OtherEntities.ArgFamilyAll vArgFamilyAll, System.AsyncCallback callback, object asyncState) {
            // vArgFamilyAll is forwarded unchanged; the client adds no checks before sending it.
            return base.Channel.BeginSaveFamilyAll(vArgFamilyAll, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcFamily.EndSaveFamilyAll(System.IAsyncResult result) {
            return base.Channel.EndSaveFamilyAll(result);
        }
        
        private System.IAsyncResult OnBeginSaveFamilyAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast accepts null, so a null vArgFamilyAll passes through to the
            // channel as null.
            RENVAREX.Entities.OtherEntities.ArgFamilyAll vArgFamilyAll = ((RENVAREX.Entities.OtherEntities.ArgFamilyAll)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveFamilyAll(vArgFamilyAll, callback, asyncState);
        }
        
        private object[] OnEndSaveFamilyAll(System.IAsyncResult result) {
            // The string from the service is wrapped as the lone element of Results.
            string retVal = ((svcFamily)(this)).EndSaveFamilyAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFamilyAllCompleted(object state) {
            // SaveFamilyAllCompleted receives the result only if a handler was attached before the
            // call completed.
            if ((this.SaveFamilyAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamilyAllCompleted(this, new SaveFamilyAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveFamilyAllAsync(RENVAREX.Entities.OtherEntities.ArgFamilyAll vArgFamilyAll) {
            // Passes a null userState to the two-argument overload.
            this.SaveFamilyAllAsync(vArgFamilyAll, null);
        }
        
        /// <remarks/>
        public void SaveFamilyAllAsync(RENVAREX.Entities.OtherEntities.ArgFamilyAll vArgFamilyAll, object userState) {
            // Lazy creation keeps the delegate fields null until the first SaveFamilyAll call on
            // this instance.
            if ((this.onBeginSaveFamilyAllDelegate == null)) {
                this.onBeginSaveFamilyAllDelegate = new BeginOperationDelegate(this.OnBeginSaveFamilyAll);
            }
            if ((this.onEndSaveFamilyAllDelegate == null)) {
                this.onEndSaveFamilyAllDelegate = new EndOperationDelegate(this.OnEndSaveFamilyAll);
            }
            if ((this.onSaveFamilyAllCompletedDelegate == null)) {
                this.onSaveFamilyAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamilyAllCompleted);
            }
            // The single argument object occupies index 0, the index read back in the begin step.
            base.InvokeAsync(this.onBeginSaveFamilyAllDelegate, new object[] {
                        vArgFamilyAll}, this.onEndSaveFamilyAllDelegate, this.onSaveFamilyAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllFamMonthlyPayments(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, System.AsyncCallback callback, object asyncState) {
            // The ArgWhereOrderBy argument goes to the channel as given, without any change on the
            // client.
            return base.Channel.BeginListAllFamMonthlyPayments(vParm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> svcFamily.EndListAllFamMonthlyPayments(System.IAsyncResult result) {
            // Returns an ObservableCollection of FamMonthlyPayments, so the result can be handed
            // to bound lists that listen for collection changes.
            return base.Channel.EndListAllFamMonthlyPayments(result);
        }
        
        private System.IAsyncResult OnBeginListAllFamMonthlyPayments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Restores the argument from index 0; a null vParm is forwarded as null.
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllFamMonthlyPayments(vParm, callback, asyncState);
        }
        
        private object[] OnEndListAllFamMonthlyPayments(System.IAsyncResult result) {
            // The extra cast to ObservableCollection matches the declared return type of End and
            // adds no conversion.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(((svcFamily)(this)).EndListAllFamMonthlyPayments(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnListAllFamMonthlyPaymentsCompleted(object state) {
            // When no handler is attached, the fetched list is discarded.
            if ((this.ListAllFamMonthlyPaymentsCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllFamMonthlyPaymentsCompleted(this, new ListAllFamMonthlyPaymentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllFamMonthlyPaymentsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            // Uses a null userState, so overlapping list requests cannot be matched to their
            // results by state.
            this.ListAllFamMonthlyPaymentsAsync(vParm, null);
        }
        
        /// <remarks/>
        public void ListAllFamMonthlyPaymentsAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            // The three delegates for this operation are cached on first call, like those of every
            // other operation in this class.
            if ((this.onBeginListAllFamMonthlyPaymentsDelegate == null)) {
                this.onBeginListAllFamMonthlyPaymentsDelegate = new BeginOperationDelegate(this.OnBeginListAllFamMonthlyPayments);
            }
            if ((this.onEndListAllFamMonthlyPaymentsDelegate == null)) {
                this.onEndListAllFamMonthlyPaymentsDelegate = new EndOperationDelegate(this.OnEndListAllFamMonthlyPayments);
            }
            if ((this.onListAllFamMonthlyPaymentsCompletedDelegate == null)) {
                this.onListAllFamMonthlyPaymentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllFamMonthlyPaymentsCompleted);
            }
            // vParm travels as the only element of the argument array.
            base.InvokeAsync(this.onBeginListAllFamMonthlyPaymentsDelegate, new object[] {
                        vParm}, this.onEndListAllFamMonthlyPaymentsDelegate, this.onListAllFamMonthlyPaymentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllWhoIsOutOfMonth(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
            // vDateProgramId is a plain string sent to the channel without any validation on the
            // client.
            return base.Channel.BeginListAllWhoIsOutOfMonth(vDateProgramId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> svcFamily.EndListAllWhoIsOutOfMonth(System.IAsyncResult result) {
            return base.Channel.EndListAllWhoIsOutOfMonth(result);
        }
        
        private System.IAsyncResult OnBeginListAllWhoIsOutOfMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The string is read back by cast; a null vDateProgramId stays null and is forwarded.
            string vDateProgramId = ((string)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllWhoIsOutOfMonth(vDateProgramId, callback, asyncState);
        }
        
        private object[] OnEndListAllWhoIsOutOfMonth(System.IAsyncResult result) {
            // The collection returned by End is wrapped unchanged as the single element of
            // Results.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(((svcFamily)(this)).EndListAllWhoIsOutOfMonth(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnListAllWhoIsOutOfMonthCompleted(object state) {
            // Skips building the event args when ListAllWhoIsOutOfMonthCompleted has no handlers.
            if ((this.ListAllWhoIsOutOfMonthCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllWhoIsOutOfMonthCompleted(this, new ListAllWhoIsOutOfMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllWhoIsOutOfMonthAsync(string vDateProgramId) {
            // Forwards with a null userState.
            this.ListAllWhoIsOutOfMonthAsync(vDateProgramId, null);
        }
        
        /// <remarks/>
        public void ListAllWhoIsOutOfMonthAsync(string vDateProgramId, object userState) {
            // First use allocates the delegates; later calls reuse them from the fields.
            if ((this.onBeginListAllWhoIsOutOfMonthDelegate == null)) {
                this.onBeginListAllWhoIsOutOfMonthDelegate = new BeginOperationDelegate(this.OnBeginListAllWhoIsOutOfMonth);
            }
            if ((this.onEndListAllWhoIsOutOfMonthDelegate == null)) {
                this.onEndListAllWhoIsOutOfMonthDelegate = new EndOperationDelegate(this.OnEndListAllWhoIsOutOfMonth);
            }
            if ((this.onListAllWhoIsOutOfMonthCompletedDelegate == null)) {
                this.onListAllWhoIsOutOfMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllWhoIsOutOfMonthCompleted);
            }
            // The argument array holds only vDateProgramId, at index 0.
            base.InvokeAsync(this.onBeginListAllWhoIsOutOfMonthDelegate, new object[] {
                        vDateProgramId}, this.onEndListAllWhoIsOutOfMonthDelegate, this.onListAllWhoIsOutOfMonthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllWhoIsAddToMonth(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
            // Same shape as the out-of-month list call, but it reaches the channel's
            // BeginListAllWhoIsAddToMonth operation.
            return base.Channel.BeginListAllWhoIsAddToMonth(vDateProgramId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> svcFamily.EndListAllWhoIsAddToMonth(System.IAsyncResult result) {
            return base.Channel.EndListAllWhoIsAddToMonth(result);
        }
        
        private System.IAsyncResult OnBeginListAllWhoIsAddToMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 of the argument array is the vDateProgramId passed to
            // ListAllWhoIsAddToMonthAsync.
            string vDateProgramId = ((string)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllWhoIsAddToMonth(vDateProgramId, callback, asyncState);
        }
        
        private object[] OnEndListAllWhoIsAddToMonth(System.IAsyncResult result) {
            // End returns the typed collection, which is boxed into Results for the completion
            // handler.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(((svcFamily)(this)).EndListAllWhoIsAddToMonth(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnListAllWhoIsAddToMonthCompleted(object state) {
            // Without a subscriber the fetched collection is discarded.
            if ((this.ListAllWhoIsAddToMonthCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllWhoIsAddToMonthCompleted(this, new ListAllWhoIsAddToMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllWhoIsAddToMonthAsync(string vDateProgramId) {
            // Passes a null userState to the full overload.
            this.ListAllWhoIsAddToMonthAsync(vDateProgramId, null);
        }
        
        /// <remarks/>
        public void ListAllWhoIsAddToMonthAsync(string vDateProgramId, object userState) {
            // Cached delegates keep repeated ListAllWhoIsAddToMonth calls from allocating new
            // ones.
            if ((this.onBeginListAllWhoIsAddToMonthDelegate == null)) {
                this.onBeginListAllWhoIsAddToMonthDelegate = new BeginOperationDelegate(this.OnBeginListAllWhoIsAddToMonth);
            }
            if ((this.onEndListAllWhoIsAddToMonthDelegate == null)) {
                this.onEndListAllWhoIsAddToMonthDelegate = new EndOperationDelegate(this.OnEndListAllWhoIsAddToMonth);
            }
            if ((this.onListAllWhoIsAddToMonthCompletedDelegate == null)) {
                this.onListAllWhoIsAddToMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllWhoIsAddToMonthCompleted);
            }
            // vDateProgramId is placed at index 0, the position read in the begin step.
            base.InvokeAsync(this.onBeginListAllWhoIsAddToMonthDelegate, new object[] {
                        vDateProgramId}, this.onEndListAllWhoIsAddToMonthDelegate, this.onListAllWhoIsAddToMonthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginListAllWhoIsToBeCalc(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
            // Forwards the program date id unchanged to BeginListAllWhoIsToBeCalc on the channel.
            return base.Channel.BeginListAllWhoIsToBeCalc(vDateProgramId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> svcFamily.EndListAllWhoIsToBeCalc(System.IAsyncResult result) {
            return base.Channel.EndListAllWhoIsToBeCalc(result);
        }
        
        private System.IAsyncResult OnBeginListAllWhoIsToBeCalc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null string survives the cast and is sent as null.
            string vDateProgramId = ((string)(inValues[0]));
            return ((svcFamily)(this)).BeginListAllWhoIsToBeCalc(vDateProgramId, callback, asyncState);
        }
        
        private object[] OnEndListAllWhoIsToBeCalc(System.IAsyncResult result) {
            // Wraps the returned collection in the one-element array that ClientBase stores as
            // Results.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments> retVal = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.FAM.FamMonthlyPayments>)(((svcFamily)(this)).EndListAllWhoIsToBeCalc(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnListAllWhoIsToBeCalcCompleted(object state) {
            // ListAllWhoIsToBeCalcCompleted fires only when at least one handler is attached.
            if ((this.ListAllWhoIsToBeCalcCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAllWhoIsToBeCalcCompleted(this, new ListAllWhoIsToBeCalcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListAllWhoIsToBeCalcAsync(string vDateProgramId) {
            // Uses a null userState.
            this.ListAllWhoIsToBeCalcAsync(vDateProgramId, null);
        }
        
        /// <remarks/>
        public void ListAllWhoIsToBeCalcAsync(string vDateProgramId, object userState) {
            // The three delegates are built lazily and reused for every later ListAllWhoIsToBeCalc
            // call.
            if ((this.onBeginListAllWhoIsToBeCalcDelegate == null)) {
                this.onBeginListAllWhoIsToBeCalcDelegate = new BeginOperationDelegate(this.OnBeginListAllWhoIsToBeCalc);
            }
            if ((this.onEndListAllWhoIsToBeCalcDelegate == null)) {
                this.onEndListAllWhoIsToBeCalcDelegate = new EndOperationDelegate(this.OnEndListAllWhoIsToBeCalc);
            }
            if ((this.onListAllWhoIsToBeCalcCompletedDelegate == null)) {
                this.onListAllWhoIsToBeCalcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllWhoIsToBeCalcCompleted);
            }
            // The one-element array carries vDateProgramId to the begin step.
            base.InvokeAsync(this.onBeginListAllWhoIsToBeCalcDelegate, new object[] {
                        vDateProgramId}, this.onEndListAllWhoIsToBeCalcDelegate, this.onListAllWhoIsToBeCalcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcFamily.BeginSaveFamWhoIsToBeCalc(string vDateProgramId, System.AsyncCallback callback, object asyncState) {
            // Takes the same string argument as the ListAllWhoIsToBeCalc request, but calls the
            // channel's SaveFamWhoIsToBeCalc operation, which returns a bool.
            return base.Channel.BeginSaveFamWhoIsToBeCalc(vDateProgramId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcFamily.EndSaveFamWhoIsToBeCalc(System.IAsyncResult result) {
            return base.Channel.EndSaveFamWhoIsToBeCalc(result);
        }
        
        private System.IAsyncResult OnBeginSaveFamWhoIsToBeCalc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads vDateProgramId from index 0, where the public method places it.
            string vDateProgramId = ((string)(inValues[0]));
            return ((svcFamily)(this)).BeginSaveFamWhoIsToBeCalc(vDateProgramId, callback, asyncState);
        }
        
        private object[] OnEndSaveFamWhoIsToBeCalc(System.IAsyncResult result) {
            // The bool outcome is boxed into a one-element array so it can travel as Results.
            bool retVal = ((svcFamily)(this)).EndSaveFamWhoIsToBeCalc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFamWhoIsToBeCalcCompleted(object state) {
            // A false result or an Error reaches the caller only through this event, so an
            // unsubscribed client never learns how the save ended.
            if ((this.SaveFamWhoIsToBeCalcCompleted != null)) {
                System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcFamily>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamWhoIsToBeCalcCompleted(this, new SaveFamWhoIsToBeCalcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveFamWhoIsToBeCalcAsync(string vDateProgramId) {
            // Passes a null userState, so a handler cannot tell apart overlapping saves started
            // through this overload.
            this.SaveFamWhoIsToBeCalcAsync(vDateProgramId, null);
        }
    }
}

#pragma warning restore 1591

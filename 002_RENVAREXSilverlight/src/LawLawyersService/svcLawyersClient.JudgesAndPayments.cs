/*
 * Lets Silverlight callers run service operations for involved records, judges and payments
 * asynchronously through one client class. Each operation has three layers. First, an explicit
 * svcLawyers Begin/End pair forwards to the WCF channel. Second, private OnBegin/OnEnd adapters
 * unpack the object[] argument array and pack the single return value. Third, a public ...Async
 * method hands those adapters and a completion callback to ClientBase.InvokeAsync, which raises
 * the matching ...Completed event on the synchronization context captured when ...Async was
 * called. Delegate fields are created on first use and reused, and each argument array's order
 * must match the indexes its OnBegin adapter reads.
 */
namespace RENVAREX.Silverlight.LawLawyersService {
    
    
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>, RENVAREX.Silverlight.LawLawyersService.svcLawyers {
        
        /// <summary>
        /// Starts the DeletePartiesData call and returns at once without waiting. The outcome
        /// arrives later through OnDeletePartiesDataCompleted, and userState comes back unchanged
        /// in the event arguments, so a caller can tell overlapping calls apart.
        /// </summary>
        public void DeletePartiesDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            // Each of the three delegates is built on the first call and kept in its field, so
            // every later call reuses the same instances instead of allocating new ones.
            if ((this.onBeginDeletePartiesDataDelegate == null)) {
                this.onBeginDeletePartiesDataDelegate = new BeginOperationDelegate(this.OnBeginDeletePartiesData);
            }
            if ((this.onEndDeletePartiesDataDelegate == null)) {
                this.onEndDeletePartiesDataDelegate = new EndOperationDelegate(this.OnEndDeletePartiesData);
            }
            if ((this.onDeletePartiesDataCompletedDelegate == null)) {
                this.onDeletePartiesDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePartiesDataCompleted);
            }
            // InvokeAsync calls the Begin adapter with this one-element array, then the End
            // adapter when the channel finishes, then posts the completion callback. Element 0
            // here is exactly what the matching OnBegin adapter reads back.
            base.InvokeAsync(this.onBeginDeletePartiesDataDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePartiesDataDelegate, this.onDeletePartiesDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense lists, steering
        /// callers toward the event-based SaveDInvolvedDataAsync instead of the raw Begin/End pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDInvolvedData(RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved vLawCaseInvolved, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. When reached through
            // OnBeginSaveDInvolvedData, callback and asyncState are the ones InvokeAsync supplied,
            // so the channel reports completion back into InvokeAsync.
            return base.Channel.BeginSaveDInvolvedData(vLawCaseInvolved, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDInvolvedData(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. A service fault
            // or communication failure surfaces as an exception here, which InvokeAsync catches
            // and reports as Error in the completed event arguments.
            return base.Channel.EndSaveDInvolvedData(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate. InvokeAsync passes in the array it was given, so index 0
        /// must hold a LawCaseInvolved or this cast throws InvalidCastException. A null at index 0
        /// casts to null without error.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDInvolvedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved vLawCaseInvolved = ((RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved)(inValues[0]));
            // The cast to svcLawyers is required because BeginSaveDInvolvedData is an explicit
            // interface implementation and cannot be called on this directly.
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDInvolvedData(vLawCaseInvolved, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable decimal result in a one-element array, the shape InvokeAsync stores
        /// as Results. A null result still yields an array of length one holding null.
        /// </summary>
        private object[] OnEndSaveDInvolvedData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDInvolvedData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through SendOrPostCallback on the synchronization context captured by
        /// InvokeAsync. When SaveDInvolvedDataAsync was called from the UI thread, handlers run on
        /// that thread and can touch controls directly.
        /// </summary>
        private void OnSaveDInvolvedDataCompleted(object state) {
            // With no subscriber, the result and any Error are dropped without notice. The state
            // is only cast after this check.
            if ((this.SaveDInvolvedDataCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by InvokeAsync, carrying the
                // array from OnEndSaveDInvolvedData, or an Error when the End call threw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific
                // argument type. Results is null when Error is set, so a handler has to look at
                // Error before reading the returned value.
                this.SaveDInvolvedDataCompleted(this, new SaveDInvolvedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so two such calls in flight cannot be told apart in the
        /// completed handler.
        /// </summary>
        public void SaveDInvolvedDataAsync(RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved vLawCaseInvolved) {
            this.SaveDInvolvedDataAsync(vLawCaseInvolved, null);
        }
        
        public void SaveDInvolvedDataAsync(RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved vLawCaseInvolved, object userState) {
            if ((this.onBeginSaveDInvolvedDataDelegate == null)) {
                this.onBeginSaveDInvolvedDataDelegate = new BeginOperationDelegate(this.OnBeginSaveDInvolvedData);
            }
            if ((this.onEndSaveDInvolvedDataDelegate == null)) {
                this.onEndSaveDInvolvedDataDelegate = new EndOperationDelegate(this.OnEndSaveDInvolvedData);
            }
            if ((this.onSaveDInvolvedDataCompletedDelegate == null)) {
                this.onSaveDInvolvedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDInvolvedDataCompleted);
            }
            // inValues carries the single entity at index 0, matching the cast in
            // OnBeginSaveDInvolvedData. Adding a parameter means extending this array and that
            // adapter in the same order.
            base.InvokeAsync(this.onBeginSaveDInvolvedDataDelegate, new object[] {
                        vLawCaseInvolved}, this.onEndSaveDInvolvedDataDelegate, this.onSaveDInvolvedDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Read operation with no inputs, so only callback and asyncState reach the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDInvolvedData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDInvolvedData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDInvolvedData(System.IAsyncResult result) {
            // Returns the whole list as an ObservableCollection, which can be bound directly and
            // raises change notifications when items are added or removed afterwards.
            return base.Channel.EndGetAllDInvolvedData(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why GetAllDInvolvedDataAsync can pass null instead
        /// of an empty array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDInvolvedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDInvolvedData(callback, asyncState);
        }
        
        private object[] OnEndGetAllDInvolvedData(System.IAsyncResult result) {
            // The collection is packed as one object, so Results has length one however many
            // records the list holds, including zero.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDInvolvedData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the other completion callbacks: no subscriber means the list or error is
        /// discarded.
        /// </summary>
        private void OnGetAllDInvolvedDataCompleted(object state) {
            if ((this.GetAllDInvolvedDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDInvolvedDataCompleted(this, new GetAllDInvolvedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllDInvolvedDataAsync() {
            this.GetAllDInvolvedDataAsync(null);
        }
        
        public void GetAllDInvolvedDataAsync(object userState) {
            if ((this.onBeginGetAllDInvolvedDataDelegate == null)) {
                this.onBeginGetAllDInvolvedDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDInvolvedData);
            }
            if ((this.onEndGetAllDInvolvedDataDelegate == null)) {
                this.onEndGetAllDInvolvedDataDelegate = new EndOperationDelegate(this.OnEndGetAllDInvolvedData);
            }
            if ((this.onGetAllDInvolvedDataCompletedDelegate == null)) {
                this.onGetAllDInvolvedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDInvolvedDataCompleted);
            }
            // Passes null as the argument array because this operation takes no parameters and
            // OnBeginGetAllDInvolvedData never looks at it.
            base.InvokeAsync(this.onBeginGetAllDInvolvedDataDelegate, null, this.onEndGetAllDInvolvedDataDelegate, this.onGetAllDInvolvedDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same DeletedEntityInfo collection type as the party, judge and payment
        /// deletions, so one list describes every record to remove in a single request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginDeleteInvolvedData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvolvedData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndDeleteInvolvedData(System.IAsyncResult result) {
            // The nullable decimal result is passed through unchanged. What a particular value
            // means is decided by the service, not by this client.
            return base.Channel.EndDeleteInvolvedData(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInvolvedData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting a null element to the collection type succeeds and yields null, so a null
            // list reaches the channel rather than failing here.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginDeleteInvolvedData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into a one-element array. A null result becomes a null
        /// element, not an empty array.
        /// </summary>
        private object[] OnEndDeleteInvolvedData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndDeleteInvolvedData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteInvolvedDataCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteInvolvedDataCompleted(object state) {
            if ((this.DeleteInvolvedDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvolvedDataCompleted(this, new DeleteInvolvedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DeleteInvolvedDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteInvolvedDataAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate and InvokeAsync sequence as the other ...Async methods,
        /// with the deletion list at index 0.
        /// </summary>
        public void DeleteInvolvedDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvolvedDataDelegate == null)) {
                this.onBeginDeleteInvolvedDataDelegate = new BeginOperationDelegate(this.OnBeginDeleteInvolvedData);
            }
            if ((this.onEndDeleteInvolvedDataDelegate == null)) {
                this.onEndDeleteInvolvedDataDelegate = new EndOperationDelegate(this.OnEndDeleteInvolvedData);
            }
            if ((this.onDeleteInvolvedDataCompletedDelegate == null)) {
                this.onDeleteInvolvedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvolvedDataCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInvolvedDataDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteInvolvedDataDelegate, this.onDeleteInvolvedDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves one LawJudge record through the channel and, like SaveDInvolvedData, ends with a
        /// nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDJudgesData(RENVAREX.Silverlight.LawLawyersService.LawJudge vLawJudge, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDJudgesData(vLawJudge, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDJudgesData(System.IAsyncResult result) {
            // Exceptions thrown here are caught by InvokeAsync and surface as Error on
            // SaveDJudgesDataCompleted.
            return base.Channel.EndSaveDJudgesData(result);
        }
        
        private System.IAsyncResult OnBeginSaveDJudgesData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a LawJudge, the type SaveDJudgesDataAsync puts there.
            RENVAREX.Silverlight.LawLawyersService.LawJudge vLawJudge = ((RENVAREX.Silverlight.LawLawyersService.LawJudge)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDJudgesData(vLawJudge, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable decimal result as the single element of Results.
        /// </summary>
        private object[] OnEndSaveDJudgesData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDJudgesData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDJudgesDataCompleted on the captured context when at least one handler is
        /// attached.
        /// </summary>
        private void OnSaveDJudgesDataCompleted(object state) {
            if ((this.SaveDJudgesDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDJudgesDataCompleted(this, new SaveDJudgesDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveDJudgesDataAsync(RENVAREX.Silverlight.LawLawyersService.LawJudge vLawJudge) {
            this.SaveDJudgesDataAsync(vLawJudge, null);
        }
        
        /// <summary>
        /// Caches the three judge-save delegates on first use and then starts the call.
        /// </summary>
        public void SaveDJudgesDataAsync(RENVAREX.Silverlight.LawLawyersService.LawJudge vLawJudge, object userState) {
            if ((this.onBeginSaveDJudgesDataDelegate == null)) {
                this.onBeginSaveDJudgesDataDelegate = new BeginOperationDelegate(this.OnBeginSaveDJudgesData);
            }
            if ((this.onEndSaveDJudgesDataDelegate == null)) {
                this.onEndSaveDJudgesDataDelegate = new EndOperationDelegate(this.OnEndSaveDJudgesData);
            }
            if ((this.onSaveDJudgesDataCompletedDelegate == null)) {
                this.onSaveDJudgesDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDJudgesDataCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDJudgesDataDelegate, new object[] {
                        vLawJudge}, this.onEndSaveDJudgesDataDelegate, this.onSaveDJudgesDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Read operation with no inputs, returning the full judge list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDJudgesData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDJudgesData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawJudge> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDJudgesData(System.IAsyncResult result) {
            // The ObservableCollection comes from the channel's deserialization of the reply and
            // is handed to callers as is.
            return base.Channel.EndGetAllDJudgesData(result);
        }
        
        /// <summary>
        /// Ignores inValues, so the null passed by GetAllDJudgesDataAsync is never touched.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDJudgesData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDJudgesData(callback, asyncState);
        }
        
        private object[] OnEndGetAllDJudgesData(System.IAsyncResult result) {
            // One list, one element in Results, regardless of how many judges it holds.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawJudge> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDJudgesData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllDJudgesDataCompleted only when a handler is attached.
        /// </summary>
        private void OnGetAllDJudgesDataCompleted(object state) {
            if ((this.GetAllDJudgesDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDJudgesDataCompleted(this, new GetAllDJudgesDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetAllDJudgesDataAsync() {
            this.GetAllDJudgesDataAsync(null);
        }
        
        public void GetAllDJudgesDataAsync(object userState) {
            if ((this.onBeginGetAllDJudgesDataDelegate == null)) {
                this.onBeginGetAllDJudgesDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDJudgesData);
            }
            if ((this.onEndGetAllDJudgesDataDelegate == null)) {
                this.onEndGetAllDJudgesDataDelegate = new EndOperationDelegate(this.OnEndGetAllDJudgesData);
            }
            if ((this.onGetAllDJudgesDataCompletedDelegate == null)) {
                this.onGetAllDJudgesDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDJudgesDataCompleted);
            }
            // Passes null as the argument array because there are no parameters to carry.
            base.InvokeAsync(this.onBeginGetAllDJudgesDataDelegate, null, this.onEndGetAllDJudgesDataDelegate, this.onGetAllDJudgesDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes judge records described by DeletedEntityInfo entries, the same shape used by the
        /// other delete operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginDeleteJudgesData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJudgesData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndDeleteJudgesData(System.IAsyncResult result) {
            // Returns the channel's nullable decimal without inspecting it.
            return base.Channel.EndDeleteJudgesData(result);
        }
        
        private System.IAsyncResult OnBeginDeleteJudgesData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the DeletedEntityInfo collection; a null element passes through as
            // a null list.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginDeleteJudgesData(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable result into a one-element array.
        /// </summary>
        private object[] OnEndDeleteJudgesData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndDeleteJudgesData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteJudgesDataCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteJudgesDataCompleted(object state) {
            if ((this.DeleteJudgesDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJudgesDataCompleted(this, new DeleteJudgesDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DeleteJudgesDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteJudgesDataAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Caches the judge-delete delegates and starts the call with the list at index 0.
        /// </summary>
        public void DeleteJudgesDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteJudgesDataDelegate == null)) {
                this.onBeginDeleteJudgesDataDelegate = new BeginOperationDelegate(this.OnBeginDeleteJudgesData);
            }
            if ((this.onEndDeleteJudgesDataDelegate == null)) {
                this.onEndDeleteJudgesDataDelegate = new EndOperationDelegate(this.OnEndDeleteJudgesData);
            }
            if ((this.onDeleteJudgesDataCompletedDelegate == null)) {
                this.onDeleteJudgesDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJudgesDataCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJudgesDataDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteJudgesDataDelegate, this.onDeleteJudgesDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other save operations, this one ends with a Dictionary&lt;string, object&gt;
        /// rather than a nullable decimal, so its completed event carries a key/value map.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveDPayment(RENVAREX.Silverlight.LawLawyersService.LawPayment vLawPayment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDPayment(vLawPayment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveDPayment(System.IAsyncResult result) {
            // Returns the dictionary from the channel unchanged.
            return base.Channel.EndSaveDPayment(result);
        }
        
        private System.IAsyncResult OnBeginSaveDPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a LawPayment.
            RENVAREX.Silverlight.LawLawyersService.LawPayment vLawPayment = ((RENVAREX.Silverlight.LawLawyersService.LawPayment)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveDPayment(vLawPayment, callback, asyncState);
        }
        
        /// <summary>
        /// The dictionary is stored as one object in the result array, not expanded into separate
        /// entries, so Results has length one whatever the number of keys.
        /// </summary>
        private object[] OnEndSaveDPayment(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveDPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDPaymentCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveDPaymentCompleted(object state) {
            if ((this.SaveDPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDPaymentCompleted(this, new SaveDPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveDPaymentAsync(RENVAREX.Silverlight.LawLawyersService.LawPayment vLawPayment) {
            this.SaveDPaymentAsync(vLawPayment, null);
        }
        
        public void SaveDPaymentAsync(RENVAREX.Silverlight.LawLawyersService.LawPayment vLawPayment, object userState) {
            if ((this.onBeginSaveDPaymentDelegate == null)) {
                this.onBeginSaveDPaymentDelegate = new BeginOperationDelegate(this.OnBeginSaveDPayment);
            }
            if ((this.onEndSaveDPaymentDelegate == null)) {
                this.onEndSaveDPaymentDelegate = new EndOperationDelegate(this.OnEndSaveDPayment);
            }
            if ((this.onSaveDPaymentCompletedDelegate == null)) {
                this.onSaveDPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDPaymentCompleted);
            }
            // The payment record is the only argument and sits at index 0.
            base.InvokeAsync(this.onBeginSaveDPaymentDelegate, new object[] {
                        vLawPayment}, this.onEndSaveDPaymentDelegate, this.onSaveDPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The one operation here with three inputs: a LawPaymentMain plus two strings, all
        /// forwarded to the channel in declaration order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveMPayment(RENVAREX.Silverlight.LawLawyersService.LawPaymentMain vLawPaymentMain, string vVchrdNote, string vDigitFormat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMPayment(vLawPaymentMain, vVchrdNote, vDigitFormat, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveMPayment(System.IAsyncResult result) {
            // Returns the channel's nullable decimal without inspecting it.
            return base.Channel.EndSaveMPayment(result);
        }
        
        private System.IAsyncResult OnBeginSaveMPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.LawLawyersService.LawPaymentMain vLawPaymentMain = ((RENVAREX.Silverlight.LawLawyersService.LawPaymentMain)(inValues[0]));
            // Both strings are read by position only: index 1 is vVchrdNote and index 2 is
            // vDigitFormat. Swapping them in SaveMPaymentAsync would compile and run, but each
            // value would be sent in the other's place.
            string vVchrdNote = ((string)(inValues[1]));
            // A null string at either index casts to null without error and is forwarded as null.
            string vDigitFormat = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveMPayment(vLawPaymentMain, vVchrdNote, vDigitFormat, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable decimal result as the single element of Results.
        /// </summary>
        private object[] OnEndSaveMPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveMPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMPaymentCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveMPaymentCompleted(object state) {
            if ((this.SaveMPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMPaymentCompleted(this, new SaveMPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, keeping the three inputs in the same order.
        /// </summary>
        public void SaveMPaymentAsync(RENVAREX.Silverlight.LawLawyersService.LawPaymentMain vLawPaymentMain, string vVchrdNote, string vDigitFormat) {
            this.SaveMPaymentAsync(vLawPaymentMain, vVchrdNote, vDigitFormat, null);
        }
        
        public void SaveMPaymentAsync(RENVAREX.Silverlight.LawLawyersService.LawPaymentMain vLawPaymentMain, string vVchrdNote, string vDigitFormat, object userState) {
            if ((this.onBeginSaveMPaymentDelegate == null)) {
                this.onBeginSaveMPaymentDelegate = new BeginOperationDelegate(this.OnBeginSaveMPayment);
            }
            if ((this.onEndSaveMPaymentDelegate == null)) {
                this.onEndSaveMPaymentDelegate = new EndOperationDelegate(this.OnEndSaveMPayment);
            }
            if ((this.onSaveMPaymentCompletedDelegate == null)) {
                this.onSaveMPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMPaymentCompleted);
            }
            // Order here must be main record, note, digit format: the order OnBeginSaveMPayment
            // reads back at indexes 0, 1 and 2.
            base.InvokeAsync(this.onBeginSaveMPaymentDelegate, new object[] {
                        vLawPaymentMain,
                        vVchrdNote,
                        vDigitFormat}, this.onEndSaveMPaymentDelegate, this.onSaveMPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one LawPaymentMain by a nullable decimal identifier.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMPayment(vPayMId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.LawLawyersService.LawPaymentMain RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMPayment(System.IAsyncResult result) {
            // Returns the same LawPaymentMain type that SaveMPayment accepts.
            return base.Channel.EndGetMPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetMPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null vPayMId boxes to a null reference and casts back to a null decimal?, while a
            // value such as 12 boxes as a plain decimal and unboxes to 12. Both reach the channel
            // intact.
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMPayment(vPayMId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single LawPaymentMain, or null, into a one-element array.
        /// </summary>
        private object[] OnEndGetMPayment(System.IAsyncResult result) {
            RENVAREX.Silverlight.LawLawyersService.LawPaymentMain retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMPaymentCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMPaymentCompleted(object state) {
            if ((this.GetMPaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMPaymentCompleted(this, new GetMPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetMPaymentAsync(System.Nullable<decimal> vPayMId) {
            this.GetMPaymentAsync(vPayMId, null);
        }
        
        public void GetMPaymentAsync(System.Nullable<decimal> vPayMId, object userState) {
            if ((this.onBeginGetMPaymentDelegate == null)) {
                this.onBeginGetMPaymentDelegate = new BeginOperationDelegate(this.OnBeginGetMPayment);
            }
            if ((this.onEndGetMPaymentDelegate == null)) {
                this.onEndGetMPaymentDelegate = new EndOperationDelegate(this.OnEndGetMPayment);
            }
            if ((this.onGetMPaymentCompletedDelegate == null)) {
                this.onGetMPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMPaymentCompleted);
            }
            // The identifier travels boxed at index 0 of the argument array.
            base.InvokeAsync(this.onBeginGetMPaymentDelegate, new object[] {
                        vPayMId}, this.onEndGetMPaymentDelegate, this.onGetMPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes payment records described by DeletedEntityInfo entries, the same shape used by
        /// the other delete operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginDeletePayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndDeletePayment(System.IAsyncResult result) {
            // Returns the channel's nullable decimal without inspecting it.
            return base.Channel.EndDeletePayment(result);
        }
        
        private System.IAsyncResult OnBeginDeletePayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the DeletedEntityInfo collection; a null element passes through as
            // a null list.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginDeletePayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable result into a one-element array.
        /// </summary>
        private object[] OnEndDeletePayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndDeletePayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletePaymentCompleted only when a handler is attached; otherwise the result and
        /// any error are dropped.
        /// </summary>
        private void OnDeletePaymentCompleted(object state) {
            if ((this.DeletePaymentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePaymentCompleted(this, new DeletePaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so overlapping payment deletions cannot be told apart in the
        /// completed handler.
        /// </summary>
        public void DeletePaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePaymentAsync(vDeletedEntitiesInfo, null);
        }
    }
}

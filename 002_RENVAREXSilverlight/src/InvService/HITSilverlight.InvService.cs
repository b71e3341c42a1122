/*
 * Exposes each operation of the remote svcInv service to callers as a start method plus a
 * completion event. A caller invokes a public XAsync method, which hands three cached delegates to
 * ClientBase.InvokeAsync. InvokeAsync runs OnBeginX, which unpacks the argument array and starts
 * the call through the explicit svcInv BeginX member on the channel. When the reply arrives,
 * OnEndX collects the result through EndX and packs it into an array. OnXCompleted then raises the
 * XCompleted event on the caller's synchronization context. The only state the operations share is
 * the set of lazily created delegate fields, one trio per operation.
 */
namespace RENVAREX.Silverlight.InvService {
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {
        
        /// <summary>
        /// Begin step for FillComboesInsurances. The inValues array is ignored because
        /// FillComboesInsurancesAsync passes null for it, since the operation takes no arguments.
        /// The cast to svcInv is required because the Begin/End members are explicit interface
        /// implementations and cannot be called through this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesInsurances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginFillComboesInsurances(callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel signals completion. If EndFillComboesInsurances throws (for
        /// example on a fault or timeout), InvokeAsync catches it and reports it as the event's
        /// Error instead of letting it escape. The single return value is wrapped in a one-element
        /// array because InvokeAsync only passes results around as object[].
        /// </summary>
        private object[] OnEndFillComboesInsurances(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcInv)(this)).EndFillComboesInsurances(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back through the synchronization context captured by InvokeAsync, so handlers run
        /// on the thread that started the call. With no subscriber the result is simply dropped,
        /// although the service call itself still ran.
        /// </summary>
        private void OnFillComboesInsurancesCompleted(object state) {
            if ((this.FillComboesInsurancesCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs built by
                // ClientBase, which carries the packed Results, any Error, the Cancelled flag and
                // the caller's UserState.
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesInsurancesCompleted(this, new FillComboesInsurancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: null user state means handlers cannot tell this call apart from
        /// others by UserState.
        /// </summary>
        public void FillComboesInsurancesAsync() {
            this.FillComboesInsurancesAsync(null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and cached in its field, so later
        /// calls reuse the same instances rather than allocating new ones each time.
        /// </summary>
        public void FillComboesInsurancesAsync(object userState) {
            if ((this.onBeginFillComboesInsurancesDelegate == null)) {
                this.onBeginFillComboesInsurancesDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginFillComboesInsurances);
            }
            if ((this.onEndFillComboesInsurancesDelegate == null)) {
                this.onEndFillComboesInsurancesDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndFillComboesInsurances);
            }
            if ((this.onFillComboesInsurancesCompletedDelegate == null)) {
                this.onFillComboesInsurancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesInsurancesCompleted);
            }
            // Argument order for InvokeAsync is begin delegate, input array, end delegate,
            // completion callback, user state; the input array is null here because the operation
            // has no parameters.
            base.InvokeAsync(this.onBeginFillComboesInsurancesDelegate, null, this.onEndFillComboesInsurancesDelegate, this.onFillComboesInsurancesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit svcInv member; EditorBrowsable Advanced hides it from normal IntelliSense so
        /// callers see the XAsync/XCompleted pair instead. It forwards straight to the channel, so
        /// the call starts as soon as this returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetInvInsurancesEntity(System.Nullable<decimal> insrncId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvInsurancesEntity(insrncId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching BeginGetInvInsurancesEntity call;
        /// the channel then yields the deserialized entity or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InvInsurancesEntity svcInv.EndGetInvInsurancesEntity(System.IAsyncResult result) {
            return base.Channel.EndGetInvInsurancesEntity(result);
        }
        
        /// <summary>
        /// inValues[0] is the boxed insrncId put into the array by GetInvInsurancesEntityAsync.
        /// Unboxing a null reference to Nullable&lt;decimal&gt; yields null, so a null id passes
        /// through unchanged, while 12m boxed unboxes back to 12m.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvInsurancesEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> insrncId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcInv)(this)).BeginGetInvInsurancesEntity(insrncId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned entity, which may be null if the service sent none, into the
        /// one-element results array.
        /// </summary>
        private object[] OnEndGetInvInsurancesEntity(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InvInsurancesEntity retVal = ((svcInv)(this)).EndGetInvInsurancesEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the base completion data in the operation-specific args type, passing the results
        /// array unchanged.
        /// </summary>
        private void OnGetInvInsurancesEntityCompleted(object state) {
            if ((this.GetInvInsurancesEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvInsurancesEntityCompleted(this, new GetInvInsurancesEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with no user state.
        /// </summary>
        public void GetInvInsurancesEntityAsync(System.Nullable<decimal> insrncId) {
            this.GetInvInsurancesEntityAsync(insrncId, null);
        }
        
        /// <summary>
        /// Lazily builds and caches this operation's begin, end and completion delegates, then
        /// starts the call.
        /// </summary>
        public void GetInvInsurancesEntityAsync(System.Nullable<decimal> insrncId, object userState) {
            if ((this.onBeginGetInvInsurancesEntityDelegate == null)) {
                this.onBeginGetInvInsurancesEntityDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetInvInsurancesEntity);
            }
            if ((this.onEndGetInvInsurancesEntityDelegate == null)) {
                this.onEndGetInvInsurancesEntityDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetInvInsurancesEntity);
            }
            if ((this.onGetInvInsurancesEntityCompletedDelegate == null)) {
                this.onGetInvInsurancesEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvInsurancesEntityCompleted);
            }
            // The id is boxed into a one-element array; its index 0 must stay in step with the
            // cast in OnBeginGetInvInsurancesEntity.
            base.InvokeAsync(this.onBeginGetInvInsurancesEntityDelegate, new object[] {
                        insrncId}, this.onEndGetInvInsurancesEntityDelegate, this.onGetInvInsurancesEntityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the header object, its detail collection and the list of deleted entities together
        /// in one channel call, so the service receives all three in a single request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginSaveInsurances(RENVAREX.Entities.INV.InvInsurances invInsurances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD> obsInvInsurancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInsurances(invInsurances, obsInvInsurancesD, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The save result comes back as a nullable decimal; its meaning is defined by the service,
        /// and null is passed on as-is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndSaveInsurances(System.IAsyncResult result) {
            return base.Channel.EndSaveInsurances(result);
        }
        
        /// <summary>
        /// Unpacks the three arguments by position. Indexes 0, 1 and 2 must match the order of the
        /// array built in SaveInsurancesAsync; swapping two entries there would make these casts
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInsurances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInsurances invInsurances = ((RENVAREX.Entities.INV.InvInsurances)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD> obsInvInsurancesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcInv)(this)).BeginSaveInsurances(invInsurances, obsInvInsurancesD, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable result is boxed (null stays a null reference) into the results array.
        /// </summary>
        private object[] OnEndSaveInsurances(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndSaveInsurances(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInsurancesCompleted only when someone is subscribed; the Error and Cancelled
        /// values from the base args are carried over unchanged.
        /// </summary>
        private void OnSaveInsurancesCompleted(object state) {
            if ((this.SaveInsurancesCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInsurancesCompleted(this, new SaveInsurancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the save without a user state; the three collections are passed on as given,
        /// including null.
        /// </summary>
        public void SaveInsurancesAsync(RENVAREX.Entities.INV.InvInsurances invInsurances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD> obsInvInsurancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.SaveInsurancesAsync(invInsurances, obsInvInsurancesD, obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The cached delegates are shared by every SaveInsurances call on this client, so only the
        /// first call pays for creating them.
        /// </summary>
        public void SaveInsurancesAsync(RENVAREX.Entities.INV.InvInsurances invInsurances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInsurancesD> obsInvInsurancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveInsurancesDelegate == null)) {
                this.onBeginSaveInsurancesDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginSaveInsurances);
            }
            if ((this.onEndSaveInsurancesDelegate == null)) {
                this.onEndSaveInsurancesDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndSaveInsurances);
            }
            if ((this.onSaveInsurancesCompletedDelegate == null)) {
                this.onSaveInsurancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInsurancesCompleted);
            }
            // Packs the arguments in the fixed order header, details, deleted-entity list, which
            // OnBeginSaveInsurances relies on when unpacking.
            base.InvokeAsync(this.onBeginSaveInsurancesDelegate, new object[] {
                        invInsurances,
                        obsInvInsurancesD,
                        obsDeletedEntitiesInfo}, this.onEndSaveInsurancesDelegate, this.onSaveInsurancesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete takes only the deleted-entity list, with the same collection type that
        /// SaveInsurances accepts as its third argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginDeleteInsurances(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInsurances(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndDeleteInsurances(System.IAsyncResult result) {
            return base.Channel.EndDeleteInsurances(result);
        }
        
        /// <summary>
        /// Index 0 is the only argument, placed there by DeleteInsurancesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInsurances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcInv)(this)).BeginDeleteInsurances(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A failure inside EndDeleteInsurances surfaces through the completed event's Error
        /// instead of being thrown to the caller.
        /// </summary>
        private object[] OnEndDeleteInsurances(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndDeleteInsurances(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers receive the same UserState that was given to DeleteInsurancesAsync, which lets
        /// one handler distinguish overlapping delete calls.
        /// </summary>
        private void OnDeleteInsurancesCompleted(object state) {
            if ((this.DeleteInsurancesCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInsurancesCompleted(this, new DeleteInsurancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void DeleteInsurancesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.DeleteInsurancesAsync(obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, kept in this operation's own three
        /// fields.
        /// </summary>
        public void DeleteInsurancesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInsurancesDelegate == null)) {
                this.onBeginDeleteInsurancesDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginDeleteInsurances);
            }
            if ((this.onEndDeleteInsurancesDelegate == null)) {
                this.onEndDeleteInsurancesDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndDeleteInsurances);
            }
            if ((this.onDeleteInsurancesCompletedDelegate == null)) {
                this.onDeleteInsurancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInsurancesCompleted);
            }
            // Wraps the single collection argument for InvokeAsync, at the index
            // OnBeginDeleteInsurances reads.
            base.InvokeAsync(this.onBeginDeleteInsurancesDelegate, new object[] {
                        obsDeletedEntitiesInfo}, this.onEndDeleteInsurancesDelegate, this.onDeleteInsurancesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// No-argument query whose result arrives as a string from EndGetMaxInsrncNum.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetMaxInsrncNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInsrncNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInv.EndGetMaxInsrncNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInsrncNum(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, so it must not be indexed; the call goes straight
        /// to the explicit Begin member.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInsrncNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginGetMaxInsrncNum(callback, asyncState);
        }
        
        /// <summary>
        /// A null string from the service is passed on as a null entry in the results array.
        /// </summary>
        private object[] OnEndGetMaxInsrncNum(System.IAsyncResult result) {
            string retVal = ((svcInv)(this)).EndGetMaxInsrncNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion data into GetMaxInsrncNumCompletedEventArgs before invoking
        /// the handlers.
        /// </summary>
        private void OnGetMaxInsrncNumCompleted(object state) {
            if ((this.GetMaxInsrncNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInsrncNumCompleted(this, new GetMaxInsrncNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void GetMaxInsrncNumAsync() {
            this.GetMaxInsrncNumAsync(null);
        }
        
        /// <summary>
        /// Creates any missing delegates, then starts the query with no inputs.
        /// </summary>
        public void GetMaxInsrncNumAsync(object userState) {
            if ((this.onBeginGetMaxInsrncNumDelegate == null)) {
                this.onBeginGetMaxInsrncNumDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetMaxInsrncNum);
            }
            if ((this.onEndGetMaxInsrncNumDelegate == null)) {
                this.onEndGetMaxInsrncNumDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetMaxInsrncNum);
            }
            if ((this.onGetMaxInsrncNumCompletedDelegate == null)) {
                this.onGetMaxInsrncNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInsrncNumCompleted);
            }
            // A null input array matches OnBeginGetMaxInsrncNum, which never reads it.
            base.InvokeAsync(this.onBeginGetMaxInsrncNumDelegate, null, this.onEndGetMaxInsrncNumDelegate, this.onGetMaxInsrncNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes invId rather than insrncId; the value is forwarded to the channel untouched, null
        /// included.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetInvInsuranceBillEntity(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvInsuranceBillEntity(invId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InvInsuranceBillEntity svcInv.EndGetInvInsuranceBillEntity(System.IAsyncResult result) {
            return base.Channel.EndGetInvInsuranceBillEntity(result);
        }
        
        /// <summary>
        /// Unboxes invId from index 0 of the array built in GetInvInsuranceBillEntityAsync; a null
        /// reference becomes a null Nullable&lt;decimal&gt;.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvInsuranceBillEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> invId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcInv)(this)).BeginGetInvInsuranceBillEntity(invId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned bill entity becomes the single element of the results array.
        /// </summary>
        private object[] OnEndGetInvInsuranceBillEntity(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InvInsuranceBillEntity retVal = ((svcInv)(this)).EndGetInvInsuranceBillEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips event construction entirely when no handler is attached.
        /// </summary>
        private void OnGetInvInsuranceBillEntityCompleted(object state) {
            if ((this.GetInvInsuranceBillEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvInsuranceBillEntityCompleted(this, new GetInvInsuranceBillEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload taking a user state, passing null.
        /// </summary>
        public void GetInvInsuranceBillEntityAsync(System.Nullable<decimal> invId) {
            this.GetInvInsuranceBillEntityAsync(invId, null);
        }
        
        /// <summary>
        /// First use of this operation fills its three delegate fields; later calls find them
        /// non-null and skip creation.
        /// </summary>
        public void GetInvInsuranceBillEntityAsync(System.Nullable<decimal> invId, object userState) {
            if ((this.onBeginGetInvInsuranceBillEntityDelegate == null)) {
                this.onBeginGetInvInsuranceBillEntityDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetInvInsuranceBillEntity);
            }
            if ((this.onEndGetInvInsuranceBillEntityDelegate == null)) {
                this.onEndGetInvInsuranceBillEntityDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetInvInsuranceBillEntity);
            }
            if ((this.onGetInvInsuranceBillEntityCompletedDelegate == null)) {
                this.onGetInvInsuranceBillEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvInsuranceBillEntityCompleted);
            }
            // invId goes into the input array at index 0.
            base.InvokeAsync(this.onBeginGetInvInsuranceBillEntityDelegate, new object[] {
                        invId}, this.onEndGetInvInsuranceBillEntityDelegate, this.onGetInvInsuranceBillEntityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a single bill object, with no detail or deleted-entity collections, unlike
        /// SaveInsurances.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginSaveInsuranceBill(RENVAREX.Entities.INV.InvInsuranceBill invInsuranceBill, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInsuranceBill(invInsuranceBill, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndSaveInsuranceBill(System.IAsyncResult result) {
            return base.Channel.EndSaveInsuranceBill(result);
        }
        
        /// <summary>
        /// The only input is cast back from index 0; anything other than an InvInsuranceBill there
        /// would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInsuranceBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInsuranceBill invInsuranceBill = ((RENVAREX.Entities.INV.InvInsuranceBill)(inValues[0]));
            return ((svcInv)(this)).BeginSaveInsuranceBill(invInsuranceBill, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal result is boxed into the results array.
        /// </summary>
        private object[] OnEndSaveInsuranceBill(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndSaveInsuranceBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveInsuranceBillCompleted with the packed results and the original user state.
        /// </summary>
        private void OnSaveInsuranceBillCompleted(object state) {
            if ((this.SaveInsuranceBillCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInsuranceBillCompleted(this, new SaveInsuranceBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-user-state form of SaveInsuranceBillAsync.
        /// </summary>
        public void SaveInsuranceBillAsync(RENVAREX.Entities.INV.InvInsuranceBill invInsuranceBill) {
            this.SaveInsuranceBillAsync(invInsuranceBill, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates for saving bills before starting the
        /// call.
        /// </summary>
        public void SaveInsuranceBillAsync(RENVAREX.Entities.INV.InvInsuranceBill invInsuranceBill, object userState) {
            if ((this.onBeginSaveInsuranceBillDelegate == null)) {
                this.onBeginSaveInsuranceBillDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginSaveInsuranceBill);
            }
            if ((this.onEndSaveInsuranceBillDelegate == null)) {
                this.onEndSaveInsuranceBillDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndSaveInsuranceBill);
            }
            if ((this.onSaveInsuranceBillCompletedDelegate == null)) {
                this.onSaveInsuranceBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInsuranceBillCompleted);
            }
            // Passes the bill as the sole input array entry.
            base.InvokeAsync(this.onBeginSaveInsuranceBillDelegate, new object[] {
                        invInsuranceBill}, this.onEndSaveInsuranceBillDelegate, this.onSaveInsuranceBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameter type as BeginDeleteInsurances but a separate channel operation, so the
        /// two delete calls are not interchangeable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginDeleteInsuranceBill(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInsuranceBill(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcInv.EndDeleteInsuranceBill(System.IAsyncResult result) {
            return base.Channel.EndDeleteInsuranceBill(result);
        }
        
        /// <summary>
        /// Reads the deleted-entity list from index 0, matching DeleteInsuranceBillAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInsuranceBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcInv)(this)).BeginDeleteInsuranceBill(obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from EndDeleteInsuranceBill is captured by InvokeAsync and shown as the
        /// event's Error.
        /// </summary>
        private object[] OnEndDeleteInsuranceBill(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcInv)(this)).EndDeleteInsuranceBill(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the context that started the call, so they may update UI-bound objects
        /// directly.
        /// </summary>
        private void OnDeleteInsuranceBillCompleted(object state) {
            if ((this.DeleteInsuranceBillCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInsuranceBillCompleted(this, new DeleteInsuranceBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteInsuranceBillAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.DeleteInsuranceBillAsync(obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Creates this operation's cached delegates on first use.
        /// </summary>
        public void DeleteInsuranceBillAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInsuranceBillDelegate == null)) {
                this.onBeginDeleteInsuranceBillDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginDeleteInsuranceBill);
            }
            if ((this.onEndDeleteInsuranceBillDelegate == null)) {
                this.onEndDeleteInsuranceBillDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndDeleteInsuranceBill);
            }
            if ((this.onDeleteInsuranceBillCompletedDelegate == null)) {
                this.onDeleteInsuranceBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInsuranceBillCompleted);
            }
            // Wraps the single collection argument for InvokeAsync.
            base.InvokeAsync(this.onBeginDeleteInsuranceBillDelegate, new object[] {
                        obsDeletedEntitiesInfo}, this.onEndDeleteInsuranceBillDelegate, this.onDeleteInsuranceBillCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless query returning a string, paired with GetMaxInsrncNum but reaching a
        /// different channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetMaxInsrncBillNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInsrncBillNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInv.EndGetMaxInsrncBillNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInsrncBillNum(result);
        }
        
        /// <summary>
        /// Ignores inValues, which GetMaxInsrncBillNumAsync passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInsrncBillNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginGetMaxInsrncBillNum(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string result into a one-element array.
        /// </summary>
        private object[] OnEndGetMaxInsrncBillNum(System.IAsyncResult result) {
            string retVal = ((svcInv)(this)).EndGetMaxInsrncBillNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetMaxInsrncBillNumCompletedEventArgs from the base completion data when a
        /// handler exists.
        /// </summary>
        private void OnGetMaxInsrncBillNumCompleted(object state) {
            if ((this.GetMaxInsrncBillNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInsrncBillNumCompleted(this, new GetMaxInsrncBillNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with no user state.
        /// </summary>
        public void GetMaxInsrncBillNumAsync() {
            this.GetMaxInsrncBillNumAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other parameterless operations.
        /// </summary>
        public void GetMaxInsrncBillNumAsync(object userState) {
            if ((this.onBeginGetMaxInsrncBillNumDelegate == null)) {
                this.onBeginGetMaxInsrncBillNumDelegate = new System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate(this.OnBeginGetMaxInsrncBillNum);
            }
            if ((this.onEndGetMaxInsrncBillNumDelegate == null)) {
                this.onEndGetMaxInsrncBillNumDelegate = new System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate(this.OnEndGetMaxInsrncBillNum);
            }
            if ((this.onGetMaxInsrncBillNumCompletedDelegate == null)) {
                this.onGetMaxInsrncBillNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInsrncBillNumCompleted);
            }
            // No inputs are sent, so the input array is null.
            base.InvokeAsync(this.onBeginGetMaxInsrncBillNumDelegate, null, this.onEndGetMaxInsrncBillNumDelegate, this.onGetMaxInsrncBillNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations, both ids are non-nullable decimals, and the result is a
        /// double.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInv.BeginGetInsrncdClncPercent(decimal insrncId, decimal comIdDegree, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInsrncdClncPercent(insrncId, comIdDegree, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the double computed by the service, or throws the call's failure when the call
        /// did not succeed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double svcInv.EndGetInsrncdClncPercent(System.IAsyncResult result) {
            return base.Channel.EndGetInsrncdClncPercent(result);
        }
        
        /// <summary>
        /// Both values are unboxed as decimal, so the array entries must be boxed decimals exactly;
        /// a boxed int would throw InvalidCastException. Because GetInsrncdClncPercentAsync takes
        /// decimal parameters, for example 4 and 2 arrive as 4m and 2m and unbox cleanly.
        /// </summary>
        private System.IAsyncResult OnBeginGetInsrncdClncPercent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal insrncId = ((decimal)(inValues[0]));
            decimal comIdDegree = ((decimal)(inValues[1]));
            return ((svcInv)(this)).BeginGetInsrncdClncPercent(insrncId, comIdDegree, callback, asyncState);
        }
        
        /// <summary>
        /// The double is boxed as the single results entry.
        /// </summary>
        private object[] OnEndGetInsrncdClncPercent(System.IAsyncResult result) {
            double retVal = ((svcInv)(this)).EndGetInsrncdClncPercent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInsrncdClncPercentCompleted with the boxed double inside the results array.
        /// </summary>
        private void OnGetInsrncdClncPercentCompleted(object state) {
            if ((this.GetInsrncdClncPercentCompleted != null)) {
                System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInsrncdClncPercentCompleted(this, new GetInsrncdClncPercentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null user state to the three-argument overload, which starts the call.
        /// </summary>
        public void GetInsrncdClncPercentAsync(decimal insrncId, decimal comIdDegree) {
            this.GetInsrncdClncPercentAsync(insrncId, comIdDegree, null);
        }
    }
}

/*
 * Exposes the bill operations of the svcLgs service contract to Silverlight callers through the
 * event-based asynchronous pattern built on ClientBase. Each operation runs one chain: a public
 * Async method lazily builds and caches three delegates, packs its arguments into an object array
 * and hands them to InvokeAsync; the private OnBegin method unpacks that array by index and calls
 * the explicit Begin implementation, which forwards to the channel; OnEnd calls End and wraps the
 * result in a one-element array; the On...Completed callback turns that into operation-specific
 * event args and raises the Completed event. The cached delegate fields and the Completed events
 * are per-instance state shared by every call of the same operation. The position of each value in
 * a packed array must match the index its OnBegin method reads, because nothing at compile time
 * ties them together.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {

        /// <summary>
        /// Starts saving a bill with its detail, loading/unloading, deleted-entity and spec
        /// collections without blocking; the outcome arrives later through SaveLgsBillCompleted,
        /// not as a return value. OnBeginSaveLgsBill receives the packed array below as its
        /// inValues, so the order of these eight values is what any index-based unpacking there
        /// must match.
        /// </summary>
        public void SaveLgsBillAsync(RENVAREX.Entities.LGS.LgsBills lgsBills, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsD> obsLgsBillsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsLoadingUnloading> obsLgsBillsLoadingUnloading, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldContainerSpecs> obsLgsBldContainerSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldTruckSpecs> obsLgsBldTruckSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldPalletSpecs> obsLgsBldPalletSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldItemsSpecs> obsLgsBldItemsSpecs, object userState) {
            // Each delegate is created on first use and kept in an instance field, so later calls
            // on the same client reuse the same three delegates instead of allocating new ones
            // every time.
            if ((this.onBeginSaveLgsBillDelegate == null)) {
                this.onBeginSaveLgsBillDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsBill);
            }
            if ((this.onEndSaveLgsBillDelegate == null)) {
                this.onEndSaveLgsBillDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsBill);
            }
            // InvokeAsync posts this callback through the synchronization context captured when
            // the call starts, so the Completed handler runs on that context, usually the UI
            // thread when the call was made from it.
            if ((this.onSaveLgsBillCompletedDelegate == null)) {
                this.onSaveLgsBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsBillCompleted);
            }
            // InvokeAsync runs the begin delegate with this array, calls the end delegate once the
            // channel signals completion, then posts the completed callback; userState travels
            // through unchanged and comes back as e.UserState.
            base.InvokeAsync(this.onBeginSaveLgsBillDelegate, new object[] {
                        lgsBills,
                        obsLgsBillsD,
                        obsLgsBillsLoadingUnloading,
                        obsDeletedEntityInfo,
                        obsLgsBldContainerSpecs,
                        obsLgsBldTruckSpecs,
                        obsLgsBldPalletSpecs,
                        obsLgsBldItemsSpecs}, this.onEndSaveLgsBillDelegate, this.onSaveLgsBillCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation of the contract's Begin method, reachable only through an svcLgs
        /// reference, which is why the OnBegin helpers cast this to svcLgs. The Advanced browsable
        /// state keeps it out of normal IntelliSense listings so callers reach for
        /// DeleteLgsBillAsync instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginDeleteLgsBill(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, string lgsBlType, System.AsyncCallback callback, object asyncState) {
            // Passes the callback and asyncState straight to the channel so its completion drives
            // InvokeAsync's end-and-post logic.
            return base.Channel.BeginDeleteLgsBill(deletedEntitiesInfo, lgsBlType, callback, asyncState);
        }

        /// <summary>
        /// Runs from the end delegate after the channel has signaled completion; a fault returned
        /// by the service is raised from this call, and InvokeAsync reports it as Error on the
        /// completed args rather than throwing to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndDeleteLgsBill(System.IAsyncResult result) {
            return base.Channel.EndDeleteLgsBill(result);
        }

        /// <summary>
        /// Unpacks the array built by DeleteLgsBillAsync: index 0 holds the deleted-entity
        /// collection, index 1 the bill type string. These casts are the only link to the packing
        /// order, so a mismatch shows up here as an InvalidCastException on the first call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLgsBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            string lgsBlType = ((string)(inValues[1]));
            return ((svcLgs)(this)).BeginDeleteLgsBill(deletedEntitiesInfo, lgsBlType, callback, asyncState);
        }

        /// <summary>
        /// Wraps the nullable decimal result in a one-element array that InvokeAsync passes on as
        /// e.Results; a null result boxes to a null reference, so the array still has exactly one
        /// entry.
        /// </summary>
        private object[] OnEndDeleteLgsBill(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndDeleteLgsBill(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the posted context after the call finishes. With no handler attached to
        /// DeleteLgsBillCompleted the outcome is discarded, error included, and a handler attached
        /// after this point never sees it.
        /// </summary>
        private void OnDeleteLgsBillCompleted(object state) {
            if ((this.DeleteLgsBillCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs InvokeAsync built; its
                // Results, Error, Cancelled and UserState are handed to the operation-specific
                // args.
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLgsBillCompleted(this, new DeleteLgsBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState, so completions from several overlapping calls cannot be
        /// told apart by e.UserState.
        /// </summary>
        public void DeleteLgsBillAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, string lgsBlType) {
            this.DeleteLgsBillAsync(deletedEntitiesInfo, lgsBlType, null);
        }

        /// <summary>
        /// Same three-delegate setup as the save call, using this operation's own fields so its
        /// completions raise only DeleteLgsBillCompleted.
        /// </summary>
        public void DeleteLgsBillAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, string lgsBlType, object userState) {
            if ((this.onBeginDeleteLgsBillDelegate == null)) {
                this.onBeginDeleteLgsBillDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDeleteLgsBill);
            }
            if ((this.onEndDeleteLgsBillDelegate == null)) {
                this.onEndDeleteLgsBillDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDeleteLgsBill);
            }
            if ((this.onDeleteLgsBillCompletedDelegate == null)) {
                this.onDeleteLgsBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLgsBillCompleted);
            }
            // Entity collection first, bill type second, matching the indexes OnBeginDeleteLgsBill
            // reads.
            base.InvokeAsync(this.onBeginDeleteLgsBillDelegate, new object[] {
                        deletedEntitiesInfo,
                        lgsBlType}, this.onEndDeleteLgsBillDelegate, this.onDeleteLgsBillCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards all five navigation values plus callback and state to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginNavigationLgsBill(string lgsBlType, string lgsBlNum, string nvValue, decimal brnchId, int billTransFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationLgsBill(lgsBlType, lgsBlNum, nvValue, brnchId, billTransFlag, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndNavigationLgsBill(System.IAsyncResult result) {
            return base.Channel.EndNavigationLgsBill(result);
        }

        /// <summary>
        /// Three of the five values are strings, so reordering lgsBlType, lgsBlNum and nvValue in
        /// the packing would pass these casts and silently send wrong values; for example, packing
        /// lgsBlNum first would put the bill number at index 0 and send it as the type.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationLgsBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lgsBlType = ((string)(inValues[0]));
            string lgsBlNum = ((string)(inValues[1]));
            string nvValue = ((string)(inValues[2]));
            // Unboxing needs the exact boxed type. It holds because the public method's parameters
            // are decimal and int: a literal 3 passed as brnchId is converted to 3m before boxing,
            // so this cast succeeds.
            decimal brnchId = ((decimal)(inValues[3]));
            int billTransFlag = ((int)(inValues[4]));
            return ((svcLgs)(this)).BeginNavigationLgsBill(lgsBlType, lgsBlNum, nvValue, brnchId, billTransFlag, callback, asyncState);
        }

        /// <summary>
        /// The result is a nullable decimal, as for the delete call; a null from the service
        /// becomes a null first element of e.Results.
        /// </summary>
        private object[] OnEndNavigationLgsBill(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndNavigationLgsBill(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a NavigationLgsBillCompleted subscriber the result and any error are dropped.
        /// </summary>
        private void OnNavigationLgsBillCompleted(object state) {
            if ((this.NavigationLgsBillCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationLgsBillCompleted(this, new NavigationLgsBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void NavigationLgsBillAsync(string lgsBlType, string lgsBlNum, string nvValue, decimal brnchId, int billTransFlag) {
            this.NavigationLgsBillAsync(lgsBlType, lgsBlNum, nvValue, brnchId, billTransFlag, null);
        }

        public void NavigationLgsBillAsync(string lgsBlType, string lgsBlNum, string nvValue, decimal brnchId, int billTransFlag, object userState) {
            if ((this.onBeginNavigationLgsBillDelegate == null)) {
                this.onBeginNavigationLgsBillDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginNavigationLgsBill);
            }
            if ((this.onEndNavigationLgsBillDelegate == null)) {
                this.onEndNavigationLgsBillDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndNavigationLgsBill);
            }
            if ((this.onNavigationLgsBillCompletedDelegate == null)) {
                this.onNavigationLgsBillCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationLgsBillCompleted);
            }
            // Packed as type, number, nvValue, branch id, transfer flag, the exact index order
            // OnBeginNavigationLgsBill reads back.
            base.InvokeAsync(this.onBeginNavigationLgsBillDelegate, new object[] {
                        lgsBlType,
                        lgsBlNum,
                        nvValue,
                        brnchId,
                        billTransFlag}, this.onEndNavigationLgsBillDelegate, this.onNavigationLgsBillCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the bill type alone; the result type is string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetMaxLgsBlNum(string lgsBlType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsBlNum(lgsBlType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcLgs.EndGetMaxLgsBlNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsBlNum(result);
        }

        /// <summary>
        /// The only value is the bill type string at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLgsBlNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lgsBlType = ((string)(inValues[0]));
            return ((svcLgs)(this)).BeginGetMaxLgsBlNum(lgsBlType, callback, asyncState);
        }

        /// <summary>
        /// The string result, which may be null, becomes the single element of e.Results.
        /// </summary>
        private object[] OnEndGetMaxLgsBlNum(System.IAsyncResult result) {
            string retVal = ((svcLgs)(this)).EndGetMaxLgsBlNum(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMaxLgsBlNumCompleted only when a handler is attached; otherwise the result is
        /// lost.
        /// </summary>
        private void OnGetMaxLgsBlNumCompleted(object state) {
            if ((this.GetMaxLgsBlNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsBlNumCompleted(this, new GetMaxLgsBlNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetMaxLgsBlNumAsync(string lgsBlType) {
            this.GetMaxLgsBlNumAsync(lgsBlType, null);
        }

        /// <summary>
        /// Uses delegate fields separate from every other operation's, so each operation caches its
        /// own trio.
        /// </summary>
        public void GetMaxLgsBlNumAsync(string lgsBlType, object userState) {
            if ((this.onBeginGetMaxLgsBlNumDelegate == null)) {
                this.onBeginGetMaxLgsBlNumDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsBlNum);
            }
            if ((this.onEndGetMaxLgsBlNumDelegate == null)) {
                this.onEndGetMaxLgsBlNumDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsBlNum);
            }
            if ((this.onGetMaxLgsBlNumCompletedDelegate == null)) {
                this.onGetMaxLgsBlNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsBlNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLgsBlNumDelegate, new object[] {
                        lgsBlType}, this.onEndGetMaxLgsBlNumDelegate, this.onGetMaxLgsBlNumCompletedDelegate, userState);
        }

        /// <summary>
        /// The branch id is nullable here, unlike the plain decimal branch id of the navigation
        /// call, so a call without a branch can be sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetMaxLgsBlSubNum(System.Nullable<decimal> brnchId, string lgsBlType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLgsBlSubNum(brnchId, lgsBlType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcLgs.EndGetMaxLgsBlSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLgsBlSubNum(result);
        }

        private System.IAsyncResult OnBeginGetMaxLgsBlSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null brnchId was boxed as a null reference; casting null back to a nullable
            // decimal yields an empty value instead of throwing, where a cast to plain decimal
            // would throw.
            System.Nullable<decimal> brnchId = ((System.Nullable<decimal>)(inValues[0]));
            string lgsBlType = ((string)(inValues[1]));
            return ((svcLgs)(this)).BeginGetMaxLgsBlSubNum(brnchId, lgsBlType, callback, asyncState);
        }

        /// <summary>
        /// The int result is boxed into the array, so anything reading it from e.Results must unbox
        /// it as int, not as decimal or long.
        /// </summary>
        private object[] OnEndGetMaxLgsBlSubNum(System.IAsyncResult result) {
            int retVal = ((svcLgs)(this)).EndGetMaxLgsBlSubNum(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMaxLgsBlSubNumCompleted(object state) {
            if ((this.GetMaxLgsBlSubNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLgsBlSubNumCompleted(this, new GetMaxLgsBlSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetMaxLgsBlSubNumAsync(System.Nullable<decimal> brnchId, string lgsBlType) {
            this.GetMaxLgsBlSubNumAsync(brnchId, lgsBlType, null);
        }

        public void GetMaxLgsBlSubNumAsync(System.Nullable<decimal> brnchId, string lgsBlType, object userState) {
            if ((this.onBeginGetMaxLgsBlSubNumDelegate == null)) {
                this.onBeginGetMaxLgsBlSubNumDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxLgsBlSubNum);
            }
            if ((this.onEndGetMaxLgsBlSubNumDelegate == null)) {
                this.onEndGetMaxLgsBlSubNumDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetMaxLgsBlSubNum);
            }
            if ((this.onGetMaxLgsBlSubNumCompletedDelegate == null)) {
                this.onGetMaxLgsBlSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLgsBlSubNumCompleted);
            }
            // Branch id first, bill type second, matching the indexes in OnBeginGetMaxLgsBlSubNum.
            base.InvokeAsync(this.onBeginGetMaxLgsBlSubNumDelegate, new object[] {
                        brnchId,
                        lgsBlType}, this.onEndGetMaxLgsBlSubNumDelegate, this.onGetMaxLgsBlSubNumCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the nullable bill id; the result comes back as int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetBillTransFlag(System.Nullable<decimal> blId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBillTransFlag(blId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcLgs.EndGetBillTransFlag(System.IAsyncResult result) {
            return base.Channel.EndGetBillTransFlag(result);
        }

        private System.IAsyncResult OnBeginGetBillTransFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The nullable id unboxes like the branch id above: a null stays null rather than
            // throwing.
            System.Nullable<decimal> blId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcLgs)(this)).BeginGetBillTransFlag(blId, callback, asyncState);
        }

        /// <summary>
        /// Boxes the int flag into the one-element result array.
        /// </summary>
        private object[] OnEndGetBillTransFlag(System.IAsyncResult result) {
            int retVal = ((svcLgs)(this)).EndGetBillTransFlag(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetBillTransFlagCompleted only if someone is subscribed.
        /// </summary>
        private void OnGetBillTransFlagCompleted(object state) {
            if ((this.GetBillTransFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBillTransFlagCompleted(this, new GetBillTransFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetBillTransFlagAsync(System.Nullable<decimal> blId) {
            this.GetBillTransFlagAsync(blId, null);
        }

        public void GetBillTransFlagAsync(System.Nullable<decimal> blId, object userState) {
            if ((this.onBeginGetBillTransFlagDelegate == null)) {
                this.onBeginGetBillTransFlagDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetBillTransFlag);
            }
            if ((this.onEndGetBillTransFlagDelegate == null)) {
                this.onEndGetBillTransFlagDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetBillTransFlag);
            }
            if ((this.onGetBillTransFlagCompletedDelegate == null)) {
                this.onGetBillTransFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillTransFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetBillTransFlagDelegate, new object[] {
                        blId}, this.onEndGetBillTransFlagDelegate, this.onGetBillTransFlagCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards bill id and account id, both plain decimals, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetLgsExpensesDet(decimal lgsBlId, decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsExpensesDet(lgsBlId, accId, callback, asyncState);
        }

        /// <summary>
        /// Rows come back as string-keyed dictionaries, so their shape is not checked at compile
        /// time and consumers read fields by key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> svcLgs.EndGetLgsExpensesDet(System.IAsyncResult result) {
            return base.Channel.EndGetLgsExpensesDet(result);
        }

        /// <summary>
        /// Both values are decimals, so swapping lgsBlId and accId in the packing would pass these
        /// casts and query with the ids reversed.
        /// </summary>
        private System.IAsyncResult OnBeginGetLgsExpensesDet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lgsBlId = ((decimal)(inValues[0]));
            decimal accId = ((decimal)(inValues[1]));
            return ((svcLgs)(this)).BeginGetLgsExpensesDet(lgsBlId, accId, callback, asyncState);
        }

        /// <summary>
        /// The whole collection, empty or null, becomes one element of e.Results.
        /// </summary>
        private object[] OnEndGetLgsExpensesDet(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> retVal = ((svcLgs)(this)).EndGetLgsExpensesDet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetLgsExpensesDetCompleted only when a handler is attached.
        /// </summary>
        private void OnGetLgsExpensesDetCompleted(object state) {
            if ((this.GetLgsExpensesDetCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsExpensesDetCompleted(this, new GetLgsExpensesDetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetLgsExpensesDetAsync(decimal lgsBlId, decimal accId) {
            this.GetLgsExpensesDetAsync(lgsBlId, accId, null);
        }

        public void GetLgsExpensesDetAsync(decimal lgsBlId, decimal accId, object userState) {
            if ((this.onBeginGetLgsExpensesDetDelegate == null)) {
                this.onBeginGetLgsExpensesDetDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsExpensesDet);
            }
            if ((this.onEndGetLgsExpensesDetDelegate == null)) {
                this.onEndGetLgsExpensesDetDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsExpensesDet);
            }
            if ((this.onGetLgsExpensesDetCompletedDelegate == null)) {
                this.onGetLgsExpensesDetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsExpensesDetCompleted);
            }
            // Bill id before account id, the order OnBeginGetLgsExpensesDet reads.
            base.InvokeAsync(this.onBeginGetLgsExpensesDetDelegate, new object[] {
                        lgsBlId,
                        accId}, this.onEndGetLgsExpensesDetDelegate, this.onGetLgsExpensesDetCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards bill id, note text and the int type to the channel; the result is a nullable
        /// decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginSaveLgsBlFooterNote(decimal lgsBlId, string lgsBlFooterNote, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsBlFooterNote(lgsBlId, lgsBlFooterNote, type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcLgs.EndSaveLgsBlFooterNote(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsBlFooterNote(result);
        }

        /// <summary>
        /// Index 0 is the decimal id, 1 the note string, 2 the int type; since the three types
        /// differ, a reordered packing usually fails a cast here instead of passing silently.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsBlFooterNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lgsBlId = ((decimal)(inValues[0]));
            string lgsBlFooterNote = ((string)(inValues[1]));
            int type = ((int)(inValues[2]));
            return ((svcLgs)(this)).BeginSaveLgsBlFooterNote(lgsBlId, lgsBlFooterNote, type, callback, asyncState);
        }

        /// <summary>
        /// A null result boxes to a null element, keeping the array at one entry.
        /// </summary>
        private object[] OnEndSaveLgsBlFooterNote(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcLgs)(this)).EndSaveLgsBlFooterNote(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveLgsBlFooterNoteCompleted only when a handler is attached; otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnSaveLgsBlFooterNoteCompleted(object state) {
            if ((this.SaveLgsBlFooterNoteCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsBlFooterNoteCompleted(this, new SaveLgsBlFooterNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SaveLgsBlFooterNoteAsync(decimal lgsBlId, string lgsBlFooterNote, int type) {
            this.SaveLgsBlFooterNoteAsync(lgsBlId, lgsBlFooterNote, type, null);
        }

        public void SaveLgsBlFooterNoteAsync(decimal lgsBlId, string lgsBlFooterNote, int type, object userState) {
            if ((this.onBeginSaveLgsBlFooterNoteDelegate == null)) {
                this.onBeginSaveLgsBlFooterNoteDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginSaveLgsBlFooterNote);
            }
            if ((this.onEndSaveLgsBlFooterNoteDelegate == null)) {
                this.onEndSaveLgsBlFooterNoteDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndSaveLgsBlFooterNote);
            }
            if ((this.onSaveLgsBlFooterNoteCompletedDelegate == null)) {
                this.onSaveLgsBlFooterNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLgsBlFooterNoteCompleted);
            }
            // Id, note, type: the same order as the unpacking indexes.
            base.InvokeAsync(this.onBeginSaveLgsBlFooterNoteDelegate, new object[] {
                        lgsBlId,
                        lgsBlFooterNote,
                        type}, this.onEndSaveLgsBlFooterNoteDelegate, this.onSaveLgsBlFooterNoteCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the bill id; the result is a collection of decimals.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetVchrIdLgsBl(decimal lgsBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdLgsBl(lgsBlId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcLgs.EndGetVchrIdLgsBl(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdLgsBl(result);
        }

        /// <summary>
        /// The single decimal bill id sits at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdLgsBl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lgsBlId = ((decimal)(inValues[0]));
            return ((svcLgs)(this)).BeginGetVchrIdLgsBl(lgsBlId, callback, asyncState);
        }

        /// <summary>
        /// An empty collection and a null result both travel as a one-element array, so handlers
        /// must check the element itself.
        /// </summary>
        private object[] OnEndGetVchrIdLgsBl(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcLgs)(this)).EndGetVchrIdLgsBl(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetVchrIdLgsBlCompleted only if a handler is attached.
        /// </summary>
        private void OnGetVchrIdLgsBlCompleted(object state) {
            if ((this.GetVchrIdLgsBlCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdLgsBlCompleted(this, new GetVchrIdLgsBlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetVchrIdLgsBlAsync(decimal lgsBlId) {
            this.GetVchrIdLgsBlAsync(lgsBlId, null);
        }

        /// <summary>
        /// Builds this operation's three delegates once and reuses them on later calls.
        /// </summary>
        public void GetVchrIdLgsBlAsync(decimal lgsBlId, object userState) {
            if ((this.onBeginGetVchrIdLgsBlDelegate == null)) {
                this.onBeginGetVchrIdLgsBlDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetVchrIdLgsBl);
            }
            if ((this.onEndGetVchrIdLgsBlDelegate == null)) {
                this.onEndGetVchrIdLgsBlDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetVchrIdLgsBl);
            }
            if ((this.onGetVchrIdLgsBlCompletedDelegate == null)) {
                this.onGetVchrIdLgsBlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdLgsBlCompleted);
            }
            // The bill id is the only packed value.
            base.InvokeAsync(this.onBeginGetVchrIdLgsBlDelegate, new object[] {
                        lgsBlId}, this.onEndGetVchrIdLgsBlDelegate, this.onGetVchrIdLgsBlCompletedDelegate, userState);
        }

        /// <summary>
        /// Same signature as GetVchrIdLgsBl but a separate contract operation with its own
        /// delegates and event, so a GetVchrIdLgsBlCompleted handler never sees these results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcLgs.BeginGetVchrIdLgsBlExpenses(decimal lgsBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdLgsBlExpenses(lgsBlId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcLgs.EndGetVchrIdLgsBlExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdLgsBlExpenses(result);
        }

        /// <summary>
        /// Reads the bill id from index 0, as packed by the matching Async method.
        /// </summary>
        private System.IAsyncResult OnBeginGetVchrIdLgsBlExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lgsBlId = ((decimal)(inValues[0]));
            return ((svcLgs)(this)).BeginGetVchrIdLgsBlExpenses(lgsBlId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned collection as the single element of e.Results.
        /// </summary>
        private object[] OnEndGetVchrIdLgsBlExpenses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcLgs)(this)).EndGetVchrIdLgsBlExpenses(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetVchrIdLgsBlExpensesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetVchrIdLgsBlExpensesCompleted(object state) {
            if ((this.GetVchrIdLgsBlExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdLgsBlExpensesCompleted(this, new GetVchrIdLgsBlExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the overload taking userState, passing null.
        /// </summary>
        public void GetVchrIdLgsBlExpensesAsync(decimal lgsBlId) {
            this.GetVchrIdLgsBlExpensesAsync(lgsBlId, null);
        }
    }
}

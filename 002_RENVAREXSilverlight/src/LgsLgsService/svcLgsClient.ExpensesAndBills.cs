/*
 * Lets client code call the remote svcLgs operations without blocking, and delivers each result
 * through an event. Each operation is wired in three layers: explicit interface Begin/End members
 * that forward to the WCF channel, private OnBegin/OnEnd/OnCompleted adapters, and public XxxAsync
 * methods that hand those adapters to ClientBase.InvokeAsync. Arguments travel boxed in an
 * object[] that the OnBegin adapter unpacks by position. The End result is wrapped by OnEnd into a
 * one-element object[], and OnCompleted repackages it with any error into the operation's
 * XxxCompleted event. Adapter delegates are cached in per-operation fields, and a handler must be
 * attached before the reply arrives.
 */
namespace RENVAREX.Silverlight.LgsLgsService {
    public partial class svcLgsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>, RENVAREX.Silverlight.LgsLgsService.svcLgs {
        /// <summary>
        /// End adapter for GetMaxExpenses, run by InvokeAsync once the reply is in. It collects the
        /// string reply and wraps it as the sole element of the results array, so the completed
        /// args find it at Results[0]. If the End call throws, for example on a service fault,
        /// ClientBase catches the exception and reports it through the Error property of the
        /// completion args instead.
        /// </summary>
        private object[] OnEndGetMaxExpenses(System.IAsyncResult result) {
            // The cast to svcLgs is needed because EndGetMaxExpenses is implemented explicitly on
            // this class, so it can only be reached through an interface reference.
            string retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetMaxExpenses(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs through the AsyncOperation that InvokeAsync created when GetMaxExpensesAsync was
        /// called, so handlers run on the synchronization context current at that moment. The
        /// handler check happens at completion time, not at call time; if nobody is subscribed
        /// then, the reply and any error are dropped.
        /// </summary>
        private void OnGetMaxExpensesCompleted(object state) {
            if ((this.GetMaxExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                // Moves Results, Error, Cancelled and UserState from the generic ClientBase args
                // into the operation-specific args type that GetMaxExpensesCompleted handlers
                // receive.
                this.GetMaxExpensesCompleted(this, new GetMaxExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell overlapping
        /// GetMaxExpenses calls apart by their token.
        /// </summary>
        public void GetMaxExpensesAsync(decimal vchrTypeId) {
            this.GetMaxExpensesAsync(vchrTypeId, null);
        }
        /// <summary>
        /// Starts GetMaxExpenses without blocking, and the outcome is reported only through
        /// GetMaxExpensesCompleted. userState is handed back unchanged in the event args, which
        /// lets a caller match replies to requests when several calls are in flight.
        /// </summary>
        public void GetMaxExpensesAsync(decimal vchrTypeId, object userState) {
            // The three adapter delegates are created on first use and reused by every later call
            // on this client instance, so repeated calls do not allocate new delegates.
            if ((this.onBeginGetMaxExpensesDelegate == null)) {
                this.onBeginGetMaxExpensesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetMaxExpenses);
            }
            if ((this.onEndGetMaxExpensesDelegate == null)) {
                this.onEndGetMaxExpensesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetMaxExpenses);
            }
            if ((this.onGetMaxExpensesCompletedDelegate == null)) {
                // The SendOrPostCallback is what the captured context runs to raise the event,
                // which is why OnGetMaxExpensesCompleted takes a plain object state that it casts
                // back.
                this.onGetMaxExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxExpensesCompleted);
            }
            // vchrTypeId is boxed into a one-element array. OnBeginGetMaxExpenses reads it back at
            // index 0, so the positions here and there must agree.
            base.InvokeAsync(this.onBeginGetMaxExpensesDelegate, new object[] {
                        vchrTypeId}, this.onEndGetMaxExpensesDelegate, this.onGetMaxExpensesCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member that forwards the begin half of the call straight to the
        /// channel. The Advanced setting hides it from default IntelliSense, and the private
        /// adapters reach it only through a cast to svcLgs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginNavigationExpenses(string lgsExpNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass through untouched, so InvokeAsync can resume with its
            // own state when the channel finishes.
            return base.Channel.BeginNavigationExpenses(lgsExpNum, nvValue, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndNavigationExpenses(System.IAsyncResult result) {
            return base.Channel.EndNavigationExpenses(result);
        }
        /// <summary>
        /// Unpacks the two strings in the order NavigationExpensesAsync stored them: index 0 is
        /// lgsExpNum and index 1 is nvValue. Both are strings, so a swapped order in either place
        /// would not fail a cast; it would silently send each value to the other parameter.
        /// </summary>
        private System.IAsyncResult OnBeginNavigationExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lgsExpNum = ((string)(inValues[0]));
            string nvValue = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginNavigationExpenses(lgsExpNum, nvValue, callback, asyncState);
        }
        private object[] OnEndNavigationExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndNavigationExpenses(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Same completion pattern as the other operations: the boxed nullable reply is passed on
        /// inside NavigationExpensesCompletedEventArgs, or dropped if no handler is attached.
        /// </summary>
        private void OnNavigationExpensesCompleted(object state) {
            if ((this.NavigationExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationExpensesCompleted(this, new NavigationExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void NavigationExpensesAsync(string lgsExpNum, string nvValue) {
            this.NavigationExpensesAsync(lgsExpNum, nvValue, null);
        }
        /// <summary>
        /// Example: NavigationExpensesAsync("A", "B", token) builds {"A", "B"}.
        /// OnBeginNavigationExpenses casts these back and calls BeginNavigationExpenses("A", "B",
        /// ...), and the handler later sees token in UserState.
        /// </summary>
        public void NavigationExpensesAsync(string lgsExpNum, string nvValue, object userState) {
            if ((this.onBeginNavigationExpensesDelegate == null)) {
                this.onBeginNavigationExpensesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginNavigationExpenses);
            }
            if ((this.onEndNavigationExpensesDelegate == null)) {
                this.onEndNavigationExpensesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndNavigationExpenses);
            }
            if ((this.onNavigationExpensesCompletedDelegate == null)) {
                this.onNavigationExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationExpensesCompleted);
            }
            // The array order lgsExpNum, nvValue must match the indices read in
            // OnBeginNavigationExpenses.
            base.InvokeAsync(this.onBeginNavigationExpensesDelegate, new object[] {
                        lgsExpNum,
                        nvValue}, this.onEndNavigationExpensesDelegate, this.onNavigationExpensesCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of UpdateExpenses, forwarding the two decimal ids and the string id unchanged
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginUpdateExpenses(decimal lgsRefId, decimal lgsRefdTrukId, string lgsExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateExpenses(lgsRefId, lgsRefdTrukId, lgsExpId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndUpdateExpenses(System.IAsyncResult result) {
            return base.Channel.EndUpdateExpenses(result);
        }
        /// <summary>
        /// Casts each slot to its exact type. The decimals must arrive boxed as decimal; if the
        /// array order changed and a string landed at index 0 or 1, the unboxing cast would throw
        /// InvalidCastException. Example: UpdateExpensesAsync(5, 7, "X") stores {5m, 7m, "X"},
        /// which unpack to lgsRefId 5, lgsRefdTrukId 7 and lgsExpId "X".
        /// </summary>
        private System.IAsyncResult OnBeginUpdateExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lgsRefId = ((decimal)(inValues[0]));
            decimal lgsRefdTrukId = ((decimal)(inValues[1]));
            string lgsExpId = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginUpdateExpenses(lgsRefId, lgsRefdTrukId, lgsExpId, callback, asyncState);
        }
        private object[] OnEndUpdateExpenses(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndUpdateExpenses(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raised only if a handler is attached when the reply is delivered. The nullable int
        /// result travels inside UpdateExpensesCompletedEventArgs.
        /// </summary>
        private void OnUpdateExpensesCompleted(object state) {
            if ((this.UpdateExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateExpensesCompleted(this, new UpdateExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void UpdateExpensesAsync(decimal lgsRefId, decimal lgsRefdTrukId, string lgsExpId) {
            this.UpdateExpensesAsync(lgsRefId, lgsRefdTrukId, lgsExpId, null);
        }
        /// <summary>
        /// Each call starts a separate request, and nothing here stops several UpdateExpenses calls
        /// from running at once. The userState token is therefore the way to tell their completions
        /// apart.
        /// </summary>
        public void UpdateExpensesAsync(decimal lgsRefId, decimal lgsRefdTrukId, string lgsExpId, object userState) {
            if ((this.onBeginUpdateExpensesDelegate == null)) {
                this.onBeginUpdateExpensesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginUpdateExpenses);
            }
            if ((this.onEndUpdateExpensesDelegate == null)) {
                this.onEndUpdateExpensesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndUpdateExpenses);
            }
            if ((this.onUpdateExpensesCompletedDelegate == null)) {
                this.onUpdateExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateExpensesCompleted);
            }
            // The array order lgsRefId, lgsRefdTrukId, lgsExpId must match the indices read in
            // OnBeginUpdateExpenses.
            base.InvokeAsync(this.onBeginUpdateExpensesDelegate, new object[] {
                        lgsRefId,
                        lgsRefdTrukId,
                        lgsExpId}, this.onEndUpdateExpensesDelegate, this.onUpdateExpensesCompletedDelegate, userState);
        }
        /// <summary>
        /// lgsId is nullable, so callers may pass no id at all. The value is forwarded to the
        /// channel as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetExpensesAccFromRefOrTrukId(System.Nullable<decimal> lgsId, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExpensesAccFromRefOrTrukId(lgsId, vchrTypeId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsExpensesAcc> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetExpensesAccFromRefOrTrukId(System.IAsyncResult result) {
            return base.Channel.EndGetExpensesAccFromRefOrTrukId(result);
        }
        private System.IAsyncResult OnBeginGetExpensesAccFromRefOrTrukId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to decimal? accepts both kinds of slot. A null slot gives an empty
            // nullable, and a boxed decimal gives one holding that value; boxing a nullable that
            // has a value stores the plain decimal, which is what arrives here.
            System.Nullable<decimal> lgsId = ((System.Nullable<decimal>)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetExpensesAccFromRefOrTrukId(lgsId, vchrTypeId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the returned ObservableCollection of LgsExpensesAcc as Results[0]. A null
        /// collection from the channel is passed on as a null element.
        /// </summary>
        private object[] OnEndGetExpensesAccFromRefOrTrukId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsExpensesAcc> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetExpensesAccFromRefOrTrukId(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Delivers the collection through GetExpensesAccFromRefOrTrukIdCompletedEventArgs, or
        /// drops it if no handler is attached at completion time.
        /// </summary>
        private void OnGetExpensesAccFromRefOrTrukIdCompleted(object state) {
            if ((this.GetExpensesAccFromRefOrTrukIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExpensesAccFromRefOrTrukIdCompleted(this, new GetExpensesAccFromRefOrTrukIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetExpensesAccFromRefOrTrukIdAsync(System.Nullable<decimal> lgsId, decimal vchrTypeId) {
            this.GetExpensesAccFromRefOrTrukIdAsync(lgsId, vchrTypeId, null);
        }
        /// <summary>
        /// Example: GetExpensesAccFromRefOrTrukIdAsync(null, 3) stores {null, 3m}.
        /// OnBeginGetExpensesAccFromRefOrTrukId turns index 0 into an empty decimal? and index 1
        /// into 3.
        /// </summary>
        public void GetExpensesAccFromRefOrTrukIdAsync(System.Nullable<decimal> lgsId, decimal vchrTypeId, object userState) {
            if ((this.onBeginGetExpensesAccFromRefOrTrukIdDelegate == null)) {
                this.onBeginGetExpensesAccFromRefOrTrukIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetExpensesAccFromRefOrTrukId);
            }
            if ((this.onEndGetExpensesAccFromRefOrTrukIdDelegate == null)) {
                this.onEndGetExpensesAccFromRefOrTrukIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetExpensesAccFromRefOrTrukId);
            }
            if ((this.onGetExpensesAccFromRefOrTrukIdCompletedDelegate == null)) {
                this.onGetExpensesAccFromRefOrTrukIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpensesAccFromRefOrTrukIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetExpensesAccFromRefOrTrukIdDelegate, new object[] {
                        lgsId,
                        vchrTypeId}, this.onEndGetExpensesAccFromRefOrTrukIdDelegate, this.onGetExpensesAccFromRefOrTrukIdCompletedDelegate, userState);
        }
        /// <summary>
        /// DoWork takes no arguments and returns nothing, so its adapters differ from every other
        /// operation in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.LgsLgsService.svcLgs.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        /// <summary>
        /// inValues is ignored here. DoWorkAsync passes null for it, which works only because
        /// nothing is read from the array.
        /// </summary>
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginDoWork(callback, asyncState);
        }
        /// <summary>
        /// EndDoWork must still be called to finish the call and raise any fault, even though there
        /// is no value to collect.
        /// </summary>
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndDoWork(result);
            // Returns null instead of a results array because no result slot exists, and
            // OnDoWorkCompleted never reads Results.
            return null;
        }
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because there is no result, passing only
                // Error, Cancelled and UserState.
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        /// <summary>
        /// Same cached-delegate wiring as the other operations, with no argument values to pack.
        /// </summary>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            // null is passed as the input array because OnBeginDoWork reads no arguments.
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the whole string-to-decimal dictionary in one request, and the reply is an
        /// ObservableCollection of ListOfCombo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginFillComboes(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vDicFlags, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Cast back from index 0. A null dictionary passes through this cast unchanged and is
            // handed to the channel as null.
            System.Collections.Generic.Dictionary<string, decimal> vDicFlags = ((System.Collections.Generic.Dictionary<string, decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginFillComboes(vDicFlags, callback, asyncState);
        }
        /// <summary>
        /// Wraps the ListOfCombo collection as Results[0] for FillComboesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FillComboesAsync(System.Collections.Generic.Dictionary<string, decimal> vDicFlags) {
            this.FillComboesAsync(vDicFlags, null);
        }
        /// <summary>
        /// Same cached-delegate wiring as the other operations, with the dictionary as the only
        /// entry in the input array.
        /// </summary>
        public void FillComboesAsync(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vDicFlags}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes a nullable id and returns a collection of LgsBillAccounts. GetLgsBillFromRefId has
        /// the same reply type, but each raises its own completed event, so handlers can tell which
        /// lookup answered.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsBillFromLgsId(System.Nullable<decimal> lgsBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsBillFromLgsId(lgsBlId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsBillFromLgsId(System.IAsyncResult result) {
            return base.Channel.EndGetLgsBillFromLgsId(result);
        }
        private System.IAsyncResult OnBeginGetLgsBillFromLgsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As elsewhere, a null slot unboxes to an empty nullable and a boxed decimal to a
            // filled one.
            System.Nullable<decimal> lgsBlId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsBillFromLgsId(lgsBlId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the LgsBillAccounts collection as Results[0].
        /// </summary>
        private object[] OnEndGetLgsBillFromLgsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsBillFromLgsId(result);
            return new object[] {
                    retVal};
        }
        private void OnGetLgsBillFromLgsIdCompleted(object state) {
            if ((this.GetLgsBillFromLgsIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsBillFromLgsIdCompleted(this, new GetLgsBillFromLgsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetLgsBillFromLgsIdAsync(System.Nullable<decimal> lgsBlId) {
            this.GetLgsBillFromLgsIdAsync(lgsBlId, null);
        }
        /// <summary>
        /// Caches its own three delegates, separate from those of GetLgsBillFromRefId, even though
        /// both return the same collection type.
        /// </summary>
        public void GetLgsBillFromLgsIdAsync(System.Nullable<decimal> lgsBlId, object userState) {
            if ((this.onBeginGetLgsBillFromLgsIdDelegate == null)) {
                this.onBeginGetLgsBillFromLgsIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsBillFromLgsId);
            }
            if ((this.onEndGetLgsBillFromLgsIdDelegate == null)) {
                this.onEndGetLgsBillFromLgsIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsBillFromLgsId);
            }
            if ((this.onGetLgsBillFromLgsIdCompletedDelegate == null)) {
                this.onGetLgsBillFromLgsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsBillFromLgsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsBillFromLgsIdDelegate, new object[] {
                        lgsBlId}, this.onEndGetLgsBillFromLgsIdDelegate, this.onGetLgsBillFromLgsIdCompletedDelegate, userState);
        }
        /// <summary>
        /// Same shape as GetLgsBillFromLgsId but keyed by lgsRefId, with its own delegates and
        /// event, so the two lookups never share handlers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginGetLgsBillFromRefId(System.Nullable<decimal> lgsRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLgsBillFromRefId(lgsRefId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndGetLgsBillFromRefId(System.IAsyncResult result) {
            return base.Channel.EndGetLgsBillFromRefId(result);
        }
        private System.IAsyncResult OnBeginGetLgsBillFromRefId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null slot becomes an empty lgsRefId, which is forwarded to the service as is.
            System.Nullable<decimal> lgsRefId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginGetLgsBillFromRefId(lgsRefId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the LgsBillAccounts collection as Results[0] for
        /// GetLgsBillFromRefIdCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetLgsBillFromRefId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LgsBillAccounts> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndGetLgsBillFromRefId(result);
            return new object[] {
                    retVal};
        }
        private void OnGetLgsBillFromRefIdCompleted(object state) {
            if ((this.GetLgsBillFromRefIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLgsBillFromRefIdCompleted(this, new GetLgsBillFromRefIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetLgsBillFromRefIdAsync(System.Nullable<decimal> lgsRefId) {
            this.GetLgsBillFromRefIdAsync(lgsRefId, null);
        }
        /// <summary>
        /// Example: GetLgsBillFromRefIdAsync(12, token) stores {12m}. The reply then arrives in
        /// GetLgsBillFromRefIdCompleted with token as UserState.
        /// </summary>
        public void GetLgsBillFromRefIdAsync(System.Nullable<decimal> lgsRefId, object userState) {
            if ((this.onBeginGetLgsBillFromRefIdDelegate == null)) {
                this.onBeginGetLgsBillFromRefIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate(this.OnBeginGetLgsBillFromRefId);
            }
            if ((this.onEndGetLgsBillFromRefIdDelegate == null)) {
                this.onEndGetLgsBillFromRefIdDelegate = new System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate(this.OnEndGetLgsBillFromRefId);
            }
            if ((this.onGetLgsBillFromRefIdCompletedDelegate == null)) {
                this.onGetLgsBillFromRefIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLgsBillFromRefIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLgsBillFromRefIdDelegate, new object[] {
                        lgsRefId}, this.onEndGetLgsBillFromRefIdDelegate, this.onGetLgsBillFromRefIdCompletedDelegate, userState);
        }
        /// <summary>
        /// Begin half of SaveLgsBill: it sends one LgsBills header plus seven collections in a
        /// single request, forwarded to the channel in the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LgsLgsService.svcLgs.BeginSaveLgsBill(RENVAREX.Entities.LGS.LgsBills lgsBills, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsD> obsLgsBillsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsLoadingUnloading> obsLgsBillsLoadingUnloading, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldContainerSpecs> obsLgsBldContainerSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldTruckSpecs> obsLgsBldTruckSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldPalletSpecs> obsLgsBldPalletSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldItemsSpecs> obsLgsBldItemsSpecs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLgsBill(lgsBills, obsLgsBillsD, obsLgsBillsLoadingUnloading, obsDeletedEntityInfo, obsLgsBldContainerSpecs, obsLgsBldTruckSpecs, obsLgsBldPalletSpecs, obsLgsBldItemsSpecs, callback, asyncState);
        }
        /// <summary>
        /// The reply is a Dictionary of string to object, which OnEndSaveLgsBill passes on
        /// unchanged as Results[0].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.LgsLgsService.svcLgs.EndSaveLgsBill(System.IAsyncResult result) {
            return base.Channel.EndSaveLgsBill(result);
        }
        /// <summary>
        /// Unpacks eight arguments by position, 0 through 7, in the same order as the parameter
        /// list. Each slot is cast to its exact type; null slots cast without error, but a
        /// reordered non-null slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLgsBill(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.LGS.LgsBills lgsBills = ((RENVAREX.Entities.LGS.LgsBills)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsD> obsLgsBillsD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsLoadingUnloading> obsLgsBillsLoadingUnloading = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsLoadingUnloading>)(inValues[2]));
            // Index 3 holds the DeletedEntityInfo collection, which sits between the loading and
            // unloading collection and the container specs, not at the end.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldContainerSpecs> obsLgsBldContainerSpecs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldContainerSpecs>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldTruckSpecs> obsLgsBldTruckSpecs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldTruckSpecs>)(inValues[5]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldPalletSpecs> obsLgsBldPalletSpecs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldPalletSpecs>)(inValues[6]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldItemsSpecs> obsLgsBldItemsSpecs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldItemsSpecs>)(inValues[7]));
            return ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).BeginSaveLgsBill(lgsBills, obsLgsBillsD, obsLgsBillsLoadingUnloading, obsDeletedEntityInfo, obsLgsBldContainerSpecs, obsLgsBldTruckSpecs, obsLgsBldPalletSpecs, obsLgsBldItemsSpecs, callback, asyncState);
        }
        /// <summary>
        /// Wraps the save result dictionary as Results[0] so SaveLgsBillCompletedEventArgs can
        /// carry it to handlers.
        /// </summary>
        private object[] OnEndSaveLgsBill(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.LgsLgsService.svcLgs)(this)).EndSaveLgsBill(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raised only if a handler is attached when the save reply arrives. Otherwise the result
        /// dictionary and any error are dropped.
        /// </summary>
        private void OnSaveLgsBillCompleted(object state) {
            if ((this.SaveLgsBillCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LgsLgsService.svcLgs>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLgsBillCompleted(this, new SaveLgsBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload for SaveLgsBill that takes all eight data arguments and no user
        /// token.
        /// </summary>
        public void SaveLgsBillAsync(RENVAREX.Entities.LGS.LgsBills lgsBills, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsD> obsLgsBillsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBillsLoadingUnloading> obsLgsBillsLoadingUnloading, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldContainerSpecs> obsLgsBldContainerSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldTruckSpecs> obsLgsBldTruckSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldPalletSpecs> obsLgsBldPalletSpecs, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.LGS.LgsBldItemsSpecs> obsLgsBldItemsSpecs) {
            // Passes null as userState, so SaveLgsBillCompleted handlers receive a null UserState
            // for calls made this way.
            this.SaveLgsBillAsync(lgsBills, obsLgsBillsD, obsLgsBillsLoadingUnloading, obsDeletedEntityInfo, obsLgsBldContainerSpecs, obsLgsBldTruckSpecs, obsLgsBldPalletSpecs, obsLgsBldItemsSpecs, null);
        }
    }
}

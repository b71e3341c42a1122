/*
 * Lets a Silverlight client call the salary-transaction service without blocking. Each operation
 * has a public method ending in Async and a completion event, both built on
 * ClientBase.InvokeAsync. The Async method packs its arguments into an object array, and a private
 * OnBegin method unpacks it and starts the channel call through an explicit interface member. When
 * the reply arrives, a private OnEnd method wraps the return value in a one-element array, and a
 * private completion method raises the public event with results, error, cancellation flag and
 * userState. Each operation's three delegates are kept in instance fields and created on first
 * use.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {

    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        /// <summary>
        /// Starts DeleteCloseMonth and returns at once. The outcome arrives only through the
        /// completion callback wired below, so a handler must be attached to the matching event
        /// before the reply comes back or the result is lost.
        /// </summary>
        public void DeleteCloseMonthAsync(RENVAREX.Entities.PR.PrCloseMonth vEntity, object userState) {
            // Each delegate field is filled only while it is still null. The first call builds the
            // Begin, End and completion delegates, and every later call on the same client reuses
            // those instances instead of allocating new ones.
            if ((this.onBeginDeleteCloseMonthDelegate == null)) {
                this.onBeginDeleteCloseMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginDeleteCloseMonth);
            }
            // InvokeAsync runs the End delegate once the channel signals completion. Its job is to
            // turn the typed reply into the object array that later becomes the event's Results.
            if ((this.onEndDeleteCloseMonthDelegate == null)) {
                this.onEndDeleteCloseMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndDeleteCloseMonth);
            }
            // The completion step is a SendOrPostCallback because InvokeAsync posts it through the
            // asynchronous operation it creates for the call. It does not run on the reply thread
            // directly, and its state argument carries the finished outcome.
            if ((this.onDeleteCloseMonthCompletedDelegate == null)) {
                this.onDeleteCloseMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCloseMonthCompleted);
            }
            // The entity is boxed into slot 0 of the argument array. The Begin helper for this
            // operation must read it from that same index.
            base.InvokeAsync(this.onBeginDeleteCloseMonthDelegate, new object[] {
                        vEntity}, this.onEndDeleteCloseMonthDelegate, this.onDeleteCloseMonthCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's Begin half. It hands the callback and state
        /// straight to the channel and returns the channel's IAsyncResult. Because it is explicit,
        /// it is reachable only through the interface type, which is why the private helpers cast
        /// this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetAllCloseMonths(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllCloseMonths(callback, asyncState);
        }
        
        /// <summary>
        /// The End half must receive the IAsyncResult produced by BeginGetAllCloseMonths. A fault
        /// from the call surfaces here as an exception, and InvokeAsync catches it and reports it
        /// as the event's Error instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetAllCloseMonths(System.IAsyncResult result) {
            return base.Channel.EndGetAllCloseMonths(result);
        }

        /// <summary>
        /// Ignores inValues, since the operation takes no arguments and GetAllCloseMonthsAsync
        /// passes null for the array. The cast to the contract interface is required to reach the
        /// explicit Begin member.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllCloseMonths(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetAllCloseMonths(callback, asyncState);
        }

        /// <summary>
        /// Wraps the collection in a one-element array. That array is the Results passed to
        /// GetAllCloseMonthsCompletedEventArgs, so element 0 is where the typed collection is read
        /// back.
        /// </summary>
        private object[] OnEndGetAllCloseMonths(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetAllCloseMonths(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs when InvokeAsync posts completion. Here state is the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync built from the End step's outcome.
        /// </summary>
        private void OnGetAllCloseMonthsCompleted(object state) {
            // With no handler attached, the outcome, including any Error, is dropped without
            // notice. Nothing is thrown back to the code that called GetAllCloseMonthsAsync.
            if ((this.GetAllCloseMonthsCompleted != null)) {
                // The cast is required because SendOrPostCallback delivers state typed as object.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCloseMonthsCompleted(this, new GetAllCloseMonthsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState. Handlers then cannot tell overlapping GetAllCloseMonths
        /// calls apart through UserState.
        /// </summary>
        public void GetAllCloseMonthsAsync() {
            this.GetAllCloseMonthsAsync(null);
        }

        /// <summary>
        /// The same three-step setup as the other operations, but with no request values to pack.
        /// </summary>
        public void GetAllCloseMonthsAsync(object userState) {
            if ((this.onBeginGetAllCloseMonthsDelegate == null)) {
                this.onBeginGetAllCloseMonthsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetAllCloseMonths);
            }
            if ((this.onEndGetAllCloseMonthsDelegate == null)) {
                this.onEndGetAllCloseMonthsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetAllCloseMonths);
            }
            if ((this.onGetAllCloseMonthsCompletedDelegate == null)) {
                this.onGetAllCloseMonthsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCloseMonthsCompleted);
            }
            // Passing null as the argument array works here only because OnBeginGetAllCloseMonths
            // never touches inValues.
            base.InvokeAsync(this.onBeginGetAllCloseMonthsDelegate, null, this.onEndGetAllCloseMonthsDelegate, this.onGetAllCloseMonthsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of GetMinMax. It takes no request values and forwards directly to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetMinMax(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinMax(callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string-to-string dictionary. This member passes it through unchanged;
        /// which keys appear and how the values are formatted is up to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetMinMax(System.IAsyncResult result) {
            return base.Channel.EndGetMinMax(result);
        }

        /// <summary>
        /// Like the other parameterless operations, it ignores inValues and reaches the explicit
        /// Begin member through an interface cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetMinMax(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetMinMax(callback, asyncState);
        }

        /// <summary>
        /// Places the dictionary in element 0 of the results array that GetMinMaxCompletedEventArgs
        /// receives.
        /// </summary>
        private object[] OnEndGetMinMax(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetMinMax(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The posted completion step for GetMinMax. It converts the generic completion data into
        /// GetMinMaxCompletedEventArgs and raises the event only when a handler is attached.
        /// </summary>
        private void OnGetMinMaxCompleted(object state) {
            if ((this.GetMinMaxCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMinMaxCompleted(this, new GetMinMaxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void GetMinMaxAsync() {
            this.GetMinMaxAsync(null);
        }

        /// <summary>
        /// Creates the GetMinMax delegates once per client and then starts the call. There is no
        /// argument array, so OnBeginGetMinMax receives null.
        /// </summary>
        public void GetMinMaxAsync(object userState) {
            if ((this.onBeginGetMinMaxDelegate == null)) {
                this.onBeginGetMinMaxDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginGetMinMax);
            }
            if ((this.onEndGetMinMaxDelegate == null)) {
                this.onEndGetMinMaxDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndGetMinMax);
            }
            if ((this.onGetMinMaxCompletedDelegate == null)) {
                this.onGetMinMaxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinMaxCompleted);
            }
            // userState is carried through untouched and comes back as UserState on the event,
            // letting a handler match replies to requests.
            base.InvokeAsync(this.onBeginGetMinMaxDelegate, null, this.onEndGetMinMaxDelegate, this.onGetMinMaxCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the monthly salary report, with five typed arguments followed by callback
        /// and state. vDepId is nullable, so it may be sent as null, while year, month, vChkDepFlag
        /// and vJobId always carry a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginAllSalaryMonthRep(int year, int month, System.Nullable<decimal> vDepId, int vChkDepFlag, decimal vJobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAllSalaryMonthRep(year, month, vDepId, vChkDepFlag, vJobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the report rows as an observable collection of PrSalaryRep. This member hands
        /// the collection over exactly as the channel produced it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryRep> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndAllSalaryMonthRep(System.IAsyncResult result) {
            return base.Channel.EndAllSalaryMonthRep(result);
        }

        /// <summary>
        /// Reads the five values in exactly the order AllSalaryMonthRepAsync boxed them: year,
        /// month, vDepId, vChkDepFlag, vJobId. Unboxing needs the exact boxed type, so reading slot
        /// 3, a boxed int, as decimal would throw InvalidCastException. Reordering either side
        /// therefore breaks every call.
        /// </summary>
        private System.IAsyncResult OnBeginAllSalaryMonthRep(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slots 0 and 1 always hold boxed ints taken from non-nullable parameters, so these
            // casts never meet a null.
            int year = ((int)(inValues[0]));
            int month = ((int)(inValues[1]));
            // A decimal? holding 5 is boxed as a plain decimal 5 and unboxes back to 5. A null
            // vDepId is boxed as a null reference, and the cast turns it back into null, so both
            // cases survive the trip through the object array.
            System.Nullable<decimal> vDepId = ((System.Nullable<decimal>)(inValues[2]));
            int vChkDepFlag = ((int)(inValues[3]));
            // Slot 4 must hold a boxed decimal. An int in this slot would fail to unbox even
            // though int converts to decimal implicitly.
            decimal vJobId = ((decimal)(inValues[4]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginAllSalaryMonthRep(year, month, vDepId, vChkDepFlag, vJobId, callback, asyncState);
        }

        /// <summary>
        /// Stores the report collection as the single element of the results array read by
        /// AllSalaryMonthRepCompletedEventArgs.
        /// </summary>
        private object[] OnEndAllSalaryMonthRep(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrSalaryRep> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndAllSalaryMonthRep(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AllSalaryMonthRepCompleted with the outcome that InvokeAsync posted. When no
        /// handler is attached, the report and any error are discarded.
        /// </summary>
        private void OnAllSalaryMonthRepCompleted(object state) {
            if ((this.AllSalaryMonthRepCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.AllSalaryMonthRepCompleted(this, new AllSalaryMonthRepCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards all five report arguments unchanged and adds a null userState.
        /// </summary>
        public void AllSalaryMonthRepAsync(int year, int month, System.Nullable<decimal> vDepId, int vChkDepFlag, decimal vJobId) {
            this.AllSalaryMonthRepAsync(year, month, vDepId, vChkDepFlag, vJobId, null);
        }

        /// <summary>
        /// Prepares the cached report delegates and then packs the arguments for
        /// OnBeginAllSalaryMonthRep.
        /// </summary>
        public void AllSalaryMonthRepAsync(int year, int month, System.Nullable<decimal> vDepId, int vChkDepFlag, decimal vJobId, object userState) {
            if ((this.onBeginAllSalaryMonthRepDelegate == null)) {
                this.onBeginAllSalaryMonthRepDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginAllSalaryMonthRep);
            }
            if ((this.onEndAllSalaryMonthRepDelegate == null)) {
                this.onEndAllSalaryMonthRepDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndAllSalaryMonthRep);
            }
            if ((this.onAllSalaryMonthRepCompletedDelegate == null)) {
                this.onAllSalaryMonthRepCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAllSalaryMonthRepCompleted);
            }
            // The order of this array defines the indices that OnBeginAllSalaryMonthRep reads.
            // Adding or moving a parameter means changing both places together.
            base.InvokeAsync(this.onBeginAllSalaryMonthRepDelegate, new object[] {
                        year,
                        month,
                        vDepId,
                        vChkDepFlag,
                        vJobId}, this.onEndAllSalaryMonthRepDelegate, this.onAllSalaryMonthRepCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of FindSalaryMonth, which sends no request values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginFindSalaryMonth(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindSalaryMonth(callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the report above, the reply is a single PrSalaryRep rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.PrSalaryRep RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndFindSalaryMonth(System.IAsyncResult result) {
            return base.Channel.EndFindSalaryMonth(result);
        }

        /// <summary>
        /// inValues is unused because FindSalaryMonthAsync supplies no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginFindSalaryMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginFindSalaryMonth(callback, asyncState);
        }

        /// <summary>
        /// Puts the single PrSalaryRep into element 0 of the results array.
        /// </summary>
        private object[] OnEndFindSalaryMonth(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.PrSalaryRep retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndFindSalaryMonth(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the posted completion data into FindSalaryMonthCompletedEventArgs for any attached
        /// handler.
        /// </summary>
        private void OnFindSalaryMonthCompleted(object state) {
            if ((this.FindSalaryMonthCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.FindSalaryMonthCompleted(this, new FindSalaryMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that forwards with a null userState.
        /// </summary>
        public void FindSalaryMonthAsync() {
            this.FindSalaryMonthAsync(null);
        }

        /// <summary>
        /// Creates the FindSalaryMonth delegates on first use and starts the call with a null
        /// argument array.
        /// </summary>
        public void FindSalaryMonthAsync(object userState) {
            if ((this.onBeginFindSalaryMonthDelegate == null)) {
                this.onBeginFindSalaryMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginFindSalaryMonth);
            }
            if ((this.onEndFindSalaryMonthDelegate == null)) {
                this.onEndFindSalaryMonthDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndFindSalaryMonth);
            }
            if ((this.onFindSalaryMonthCompletedDelegate == null)) {
                this.onFindSalaryMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindSalaryMonthCompleted);
            }
            base.InvokeAsync(this.onBeginFindSalaryMonthDelegate, null, this.onEndFindSalaryMonthDelegate, this.onFindSalaryMonthCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Both dates travel as strings. Nothing here parses or checks their format, so the
        /// caller's text reaches the service exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListBasicSalary(string vStartDate, string vEndDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListBasicSalary(vStartDate, vEndDate, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a collection of PrSalariesTransactions, returned without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListBasicSalary(System.IAsyncResult result) {
            return base.Channel.EndListBasicSalary(result);
        }

        /// <summary>
        /// Slot 0 is the start value and slot 1 the end value. Both are strings, so a swapped order
        /// would not throw here; the order must match the array built in ListBasicSalaryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListBasicSalary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vStartDate = ((string)(inValues[0]));
            string vEndDate = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListBasicSalary(vStartDate, vEndDate, callback, asyncState);
        }

        /// <summary>
        /// Wraps the transactions collection as the only element of the results array.
        /// </summary>
        private object[] OnEndListBasicSalary(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListBasicSalary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ListBasicSalaryCompleted when a handler is attached, passing along results,
        /// error, cancellation flag and userState.
        /// </summary>
        private void OnListBasicSalaryCompleted(object state) {
            if ((this.ListBasicSalaryCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.ListBasicSalaryCompleted(this, new ListBasicSalaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards both date strings and supplies a null userState.
        /// </summary>
        public void ListBasicSalaryAsync(string vStartDate, string vEndDate) {
            this.ListBasicSalaryAsync(vStartDate, vEndDate, null);
        }

        /// <summary>
        /// Lazily builds the ListBasicSalary delegates and then starts the call.
        /// </summary>
        public void ListBasicSalaryAsync(string vStartDate, string vEndDate, object userState) {
            if ((this.onBeginListBasicSalaryDelegate == null)) {
                this.onBeginListBasicSalaryDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginListBasicSalary);
            }
            if ((this.onEndListBasicSalaryDelegate == null)) {
                this.onEndListBasicSalaryDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndListBasicSalary);
            }
            if ((this.onListBasicSalaryCompletedDelegate == null)) {
                this.onListBasicSalaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListBasicSalaryCompleted);
            }
            // The start date goes first and the end date second, matching the indices read in
            // OnBeginListBasicSalary.
            base.InvokeAsync(this.onBeginListBasicSalaryDelegate, new object[] {
                        vStartDate,
                        vEndDate}, this.onEndListBasicSalaryDelegate, this.onListBasicSalaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of saving a single PrOtherAddDeducts_O entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSavePrOtherAddDeducts(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePrOtherAddDeducts(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The service replies with a nullable decimal. A null reply reaches the handler as a null
        /// element in Results, which is not the same as Error being set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSavePrOtherAddDeducts(System.IAsyncResult result) {
            return base.Channel.EndSavePrOtherAddDeducts(result);
        }

        /// <summary>
        /// Reads the entity from slot 0. It is passed on without inspection, so a null entity still
        /// reaches the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginSavePrOtherAddDeducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O entity = ((RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSavePrOtherAddDeducts(entity, callback, asyncState);
        }

        /// <summary>
        /// The nullable decimal is boxed into element 0: a value such as 7 becomes a boxed decimal
        /// 7, and a null reply becomes a null reference.
        /// </summary>
        private object[] OnEndSavePrOtherAddDeducts(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSavePrOtherAddDeducts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SavePrOtherAddDeductsCompleted from the posted completion data.
        /// </summary>
        private void OnSavePrOtherAddDeductsCompleted(object state) {
            if ((this.SavePrOtherAddDeductsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePrOtherAddDeductsCompleted(this, new SavePrOtherAddDeductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that saves the entity with a null userState.
        /// </summary>
        public void SavePrOtherAddDeductsAsync(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O entity) {
            this.SavePrOtherAddDeductsAsync(entity, null);
        }

        /// <summary>
        /// Builds the save delegates once per client instance and then starts the call with the
        /// entity packed into slot 0.
        /// </summary>
        public void SavePrOtherAddDeductsAsync(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O entity, object userState) {
            if ((this.onBeginSavePrOtherAddDeductsDelegate == null)) {
                this.onBeginSavePrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSavePrOtherAddDeducts);
            }
            if ((this.onEndSavePrOtherAddDeductsDelegate == null)) {
                this.onEndSavePrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndSavePrOtherAddDeducts);
            }
            if ((this.onSavePrOtherAddDeductsCompletedDelegate == null)) {
                this.onSavePrOtherAddDeductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePrOtherAddDeductsCompleted);
            }
            base.InvokeAsync(this.onBeginSavePrOtherAddDeductsDelegate, new object[] {
                        entity}, this.onEndSavePrOtherAddDeductsDelegate, this.onSavePrOtherAddDeductsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of saving many entities at once. The whole collection is passed to the
        /// channel as one argument of a single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveListPrOtherAddDeducts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> ListOtherAddDeducts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListPrOtherAddDeducts(ListOtherAddDeducts, callback, asyncState);
        }
        
        /// <summary>
        /// The batch save answers with a string, and this member returns it unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveListPrOtherAddDeducts(System.IAsyncResult result) {
            return base.Channel.EndSaveListPrOtherAddDeducts(result);
        }

        /// <summary>
        /// The collection arrives boxed in slot 0 and is cast back to its exact
        /// ObservableCollection type before being forwarded.
        /// </summary>
        private System.IAsyncResult OnBeginSaveListPrOtherAddDeducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> ListOtherAddDeducts = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveListPrOtherAddDeducts(ListOtherAddDeducts, callback, asyncState);
        }

        /// <summary>
        /// Stores the service's string reply as the sole element of the results array.
        /// </summary>
        private object[] OnEndSaveListPrOtherAddDeducts(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveListPrOtherAddDeducts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion step for the batch save. It raises the event only when at least one handler
        /// is attached.
        /// </summary>
        private void OnSaveListPrOtherAddDeductsCompleted(object state) {
            if ((this.SaveListPrOtherAddDeductsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListPrOtherAddDeductsCompleted(this, new SaveListPrOtherAddDeductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that forwards the collection with a null userState.
        /// </summary>
        public void SaveListPrOtherAddDeductsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> ListOtherAddDeducts) {
            this.SaveListPrOtherAddDeductsAsync(ListOtherAddDeducts, null);
        }

        /// <summary>
        /// Prepares the batch-save delegates and packs the collection reference into slot 0.
        /// </summary>
        public void SaveListPrOtherAddDeductsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> ListOtherAddDeducts, object userState) {
            if ((this.onBeginSaveListPrOtherAddDeductsDelegate == null)) {
                this.onBeginSaveListPrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginSaveListPrOtherAddDeducts);
            }
            if ((this.onEndSaveListPrOtherAddDeductsDelegate == null)) {
                this.onEndSaveListPrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndSaveListPrOtherAddDeducts);
            }
            if ((this.onSaveListPrOtherAddDeductsCompletedDelegate == null)) {
                this.onSaveListPrOtherAddDeductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListPrOtherAddDeductsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveListPrOtherAddDeductsDelegate, new object[] {
                        ListOtherAddDeducts}, this.onEndSaveListPrOtherAddDeductsDelegate, this.onSaveListPrOtherAddDeductsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of deleting a list of PrOtherAddDeducts_O entities in a single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeleteListPrOtherAddDeducts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteListPrOtherAddDeducts(vList, callback, asyncState);
        }
        
        /// <summary>
        /// Like the other delete operations, this one returns a string from the service without
        /// change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeleteListPrOtherAddDeducts(System.IAsyncResult result) {
            return base.Channel.EndDeleteListPrOtherAddDeducts(result);
        }

        /// <summary>
        /// Casts slot 0 back to the collection type before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteListPrOtherAddDeducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeleteListPrOtherAddDeducts(vList, callback, asyncState);
        }

        /// <summary>
        /// Places the string reply in element 0 for DeleteListPrOtherAddDeductsCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteListPrOtherAddDeducts(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeleteListPrOtherAddDeducts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeleteListPrOtherAddDeductsCompleted with the outcome posted by InvokeAsync.
        /// </summary>
        private void OnDeleteListPrOtherAddDeductsCompleted(object state) {
            if ((this.DeleteListPrOtherAddDeductsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteListPrOtherAddDeductsCompleted(this, new DeleteListPrOtherAddDeductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that forwards the list with a null userState.
        /// </summary>
        public void DeleteListPrOtherAddDeductsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> vList) {
            this.DeleteListPrOtherAddDeductsAsync(vList, null);
        }

        /// <summary>
        /// Lazily creates the three list-delete delegates before starting the call.
        /// </summary>
        public void DeleteListPrOtherAddDeductsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O> vList, object userState) {
            if ((this.onBeginDeleteListPrOtherAddDeductsDelegate == null)) {
                this.onBeginDeleteListPrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginDeleteListPrOtherAddDeducts);
            }
            if ((this.onEndDeleteListPrOtherAddDeductsDelegate == null)) {
                this.onEndDeleteListPrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndDeleteListPrOtherAddDeducts);
            }
            if ((this.onDeleteListPrOtherAddDeductsCompletedDelegate == null)) {
                this.onDeleteListPrOtherAddDeductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteListPrOtherAddDeductsCompleted);
            }
            // The list is the only argument, so OnBeginDeleteListPrOtherAddDeducts reads it from
            // slot 0.
            base.InvokeAsync(this.onBeginDeleteListPrOtherAddDeductsDelegate, new object[] {
                        vList}, this.onEndDeleteListPrOtherAddDeductsDelegate, this.onDeleteListPrOtherAddDeductsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of deleting one PrOtherAddDeducts_O entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeletePrOtherAddDeducts(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePrOtherAddDeducts(vEntity, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the single delete. It must be given the IAsyncResult from the matching Begin
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeletePrOtherAddDeducts(System.IAsyncResult result) {
            return base.Channel.EndDeletePrOtherAddDeducts(result);
        }

        /// <summary>
        /// Reads the entity from slot 0 and starts the delete through the explicit interface
        /// member.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePrOtherAddDeducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O vEntity = ((RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeletePrOtherAddDeducts(vEntity, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply in a one-element results array.
        /// </summary>
        private object[] OnEndDeletePrOtherAddDeducts(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeletePrOtherAddDeducts(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeletePrOtherAddDeductsCompleted for attached handlers; without one, the reply
        /// and any Error are ignored.
        /// </summary>
        private void OnDeletePrOtherAddDeductsCompleted(object state) {
            if ((this.DeletePrOtherAddDeductsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePrOtherAddDeductsCompleted(this, new DeletePrOtherAddDeductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that forwards the entity with a null userState.
        /// </summary>
        public void DeletePrOtherAddDeductsAsync(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O vEntity) {
            this.DeletePrOtherAddDeductsAsync(vEntity, null);
        }

        /// <summary>
        /// Fills the single-delete delegate fields on first use; later calls reuse them.
        /// </summary>
        public void DeletePrOtherAddDeductsAsync(RENVAREX.Entities.OtherEntities.PrOtherAddDeducts_O vEntity, object userState) {
            if ((this.onBeginDeletePrOtherAddDeductsDelegate == null)) {
                this.onBeginDeletePrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.BeginOperationDelegate(this.OnBeginDeletePrOtherAddDeducts);
            }
            if ((this.onEndDeletePrOtherAddDeductsDelegate == null)) {
                this.onEndDeletePrOtherAddDeductsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.EndOperationDelegate(this.OnEndDeletePrOtherAddDeducts);
            }
            if ((this.onDeletePrOtherAddDeductsCompletedDelegate == null)) {
                this.onDeletePrOtherAddDeductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePrOtherAddDeductsCompleted);
            }
            // The entity is packed into slot 0, and userState rides along to come back as the
            // event's UserState.
            base.InvokeAsync(this.onBeginDeletePrOtherAddDeductsDelegate, new object[] {
                        vEntity}, this.onEndDeletePrOtherAddDeductsDelegate, this.onDeletePrOtherAddDeductsCompletedDelegate, userState);
        }
    }
}

/*
 * Wraps calls to the salary-transaction service for salary stairs, their D and DD rows, stair
 * classes and stair degrees, in two styles: explicit Begin/End pairs that forward straight to the
 * underlying channel, and event-based XxxAsync methods. An XxxAsync call packs its argument into
 * an object array and hands three delegates to ClientBase.InvokeAsync. The base class runs the
 * OnBegin helper, then the OnEnd helper once the reply arrives, and finally posts the OnCompleted
 * helper to the synchronization context captured at the call. Each OnCompleted helper turns the
 * base event data into operation-specific event args and raises the matching Completed event,
 * while each operation's three delegates sit in instance fields built on first use.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        /// <summary>
        /// End half of the PrSalaryStairD save: it waits for the channel call started by the
        /// matching Begin method and returns the service's bool reply. Per the asynchronous
        /// pattern, a fault raised during the call is thrown here rather than at Begin. The
        /// Advanced attribute hides it from normal editor completion, steering callers toward
        /// SaveSalaryStairDAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveSalaryStairD(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryStairD(result);
        }
        
        /// <summary>
        /// Begin step run by InvokeAsync: it unpacks the single entity that SaveSalaryStairDAsync
        /// stored at index 0 and starts the call. The cast of this to the interface is required
        /// because explicitly implemented members can only be reached through the interface type,
        /// never through the class itself.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryStairD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryStairD prSalaryStairD = ((RENVAREX.Entities.PR.PrSalaryStairD)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveSalaryStairD(prSalaryStairD, callback, asyncState);
        }
        
        /// <summary>
        /// End step run by InvokeAsync once the reply is in: the bool is wrapped in a one-element
        /// array because InvokeAsync carries results only as object[]. That array is what arrives
        /// as Results in OnSaveSalaryStairDCompleted.
        /// </summary>
        private object[] OnEndSaveSalaryStairD(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveSalaryStairD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step posted by InvokeAsync with an InvokeAsyncCompletedEventArgs as its
        /// state, which holds the results array, any error from the begin or end step, the
        /// cancelled flag and the caller's user state. When no handler is subscribed to
        /// SaveSalaryStairDCompleted, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnSaveSalaryStairDCompleted(object state) {
            if ((this.SaveSalaryStairDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryStairDCompleted(this, new SaveSalaryStairDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers cannot use UserState to tell apart overlapping
        /// saves started through this overload.
        /// </summary>
        public void SaveSalaryStairDAsync(RENVAREX.Entities.PR.PrSalaryStairD prSalaryStairD) {
            this.SaveSalaryStairDAsync(prSalaryStairD, null);
        }
        
        /// <summary>
        /// Returns at once; the bool reply reaches the caller only through
        /// SaveSalaryStairDCompleted. The three null checks build each delegate once per client
        /// instance, so later calls reuse the same delegate objects instead of creating new ones.
        /// </summary>
        public void SaveSalaryStairDAsync(RENVAREX.Entities.PR.PrSalaryStairD prSalaryStairD, object userState) {
            if ((this.onBeginSaveSalaryStairDDelegate == null)) {
                this.onBeginSaveSalaryStairDDelegate = new BeginOperationDelegate(this.OnBeginSaveSalaryStairD);
            }
            if ((this.onEndSaveSalaryStairDDelegate == null)) {
                this.onEndSaveSalaryStairDDelegate = new EndOperationDelegate(this.OnEndSaveSalaryStairD);
            }
            if ((this.onSaveSalaryStairDCompletedDelegate == null)) {
                this.onSaveSalaryStairDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryStairDCompleted);
            }
            // The array layout must match what OnBeginSaveSalaryStairD reads, with the entity at
            // index 0. userState travels untouched to the UserState of the completion event.
            base.InvokeAsync(this.onBeginSaveSalaryStairDDelegate, new object[] {
                        prSalaryStairD}, this.onEndSaveSalaryStairDDelegate, this.onSaveSalaryStairDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts deleting a PrSalaryStairD row by its decimal id; the channel calls back when the
        /// call finishes and asyncState comes back on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeleteSalaryStairD(decimal salaryStairDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalaryStairD(salaryStairDId, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the save methods, this returns a nullable decimal rather than a bool, so callers
        /// must handle a reply whose HasValue is false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeleteSalaryStairD(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalaryStairD(result);
        }
        
        /// <summary>
        /// Unboxing needs the boxed value to be exactly a decimal. It holds because
        /// DeleteSalaryStairDAsync takes a decimal and stores it unchanged at index 0; a boxed int
        /// such as 5 instead of 5m would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSalaryStairD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal salaryStairDId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeleteSalaryStairD(salaryStairDId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;decimal&gt; gives either a boxed decimal or a null reference: a
        /// null reply leaves Results[0] null, while a reply of 12m becomes a boxed 12.
        /// </summary>
        private object[] OnEndDeleteSalaryStairD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeleteSalaryStairD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when DeleteSalaryStairDAsync was called, so a call started
        /// on the UI thread has its handler raised there and it may touch UI elements directly.
        /// </summary>
        private void OnDeleteSalaryStairDCompleted(object state) {
            if ((this.DeleteSalaryStairDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalaryStairDCompleted(this, new DeleteSalaryStairDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as calling the two-argument overload with a null user state.
        /// </summary>
        public void DeleteSalaryStairDAsync(decimal salaryStairDId) {
            this.DeleteSalaryStairDAsync(salaryStairDId, null);
        }
        
        /// <summary>
        /// Uses this operation's own three delegate fields, so no two operations ever share
        /// callbacks or result handling.
        /// </summary>
        public void DeleteSalaryStairDAsync(decimal salaryStairDId, object userState) {
            if ((this.onBeginDeleteSalaryStairDDelegate == null)) {
                this.onBeginDeleteSalaryStairDDelegate = new BeginOperationDelegate(this.OnBeginDeleteSalaryStairD);
            }
            if ((this.onEndDeleteSalaryStairDDelegate == null)) {
                this.onEndDeleteSalaryStairDDelegate = new EndOperationDelegate(this.OnEndDeleteSalaryStairD);
            }
            if ((this.onDeleteSalaryStairDCompletedDelegate == null)) {
                this.onDeleteSalaryStairDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalaryStairDCompleted);
            }
            // Boxes the decimal id into the argument array that OnBeginDeleteSalaryStairD unpacks.
            base.InvokeAsync(this.onBeginDeleteSalaryStairDDelegate, new object[] {
                        salaryStairDId}, this.onEndDeleteSalaryStairDDelegate, this.onDeleteSalaryStairDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a salary stair id, a separate key from the D and DD ids that the sibling delete
        /// methods take, and forwards directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeleteSalaryStair(decimal salaryStairId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalaryStair(salaryStairId, callback, asyncState);
        }
        
        /// <summary>
        /// Like the other deletes, the reply is a Nullable&lt;decimal&gt;; a fault during the call
        /// is thrown from this End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeleteSalaryStair(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalaryStair(result);
        }
        
        /// <summary>
        /// Reads the id that DeleteSalaryStairAsync stored at index 0 and starts the call through
        /// the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSalaryStair(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal salaryStairId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeleteSalaryStair(salaryStairId, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the nullable reply, possibly null, as the only element of the results array.
        /// </summary>
        private object[] OnEndDeleteSalaryStair(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeleteSalaryStair(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds DeleteSalaryStairCompletedEventArgs from the four parts of the base event data in
        /// the order results, error, cancelled, user state, and raises the event with this client
        /// as sender.
        /// </summary>
        private void OnDeleteSalaryStairCompleted(object state) {
            if ((this.DeleteSalaryStairCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalaryStairCompleted(this, new DeleteSalaryStairCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with null as the user state.
        /// </summary>
        public void DeleteSalaryStairAsync(decimal salaryStairId) {
            this.DeleteSalaryStairAsync(salaryStairId, null);
        }
        
        /// <summary>
        /// Nothing here blocks a second call while one is pending; each call starts its own request
        /// and each completion raises DeleteSalaryStairCompleted once.
        /// </summary>
        public void DeleteSalaryStairAsync(decimal salaryStairId, object userState) {
            if ((this.onBeginDeleteSalaryStairDelegate == null)) {
                this.onBeginDeleteSalaryStairDelegate = new BeginOperationDelegate(this.OnBeginDeleteSalaryStair);
            }
            if ((this.onEndDeleteSalaryStairDelegate == null)) {
                this.onEndDeleteSalaryStairDelegate = new EndOperationDelegate(this.OnEndDeleteSalaryStair);
            }
            if ((this.onDeleteSalaryStairCompletedDelegate == null)) {
                this.onDeleteSalaryStairCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalaryStairCompleted);
            }
            // The stair id is boxed as a decimal at index 0, the shape OnBeginDeleteSalaryStair
            // expects.
            base.InvokeAsync(this.onBeginDeleteSalaryStairDelegate, new object[] {
                        salaryStairId}, this.onEndDeleteSalaryStairDelegate, this.onDeleteSalaryStairCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole PrSalaryStairDD entity to the channel in a single call; the callback fires
        /// when the save completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginSaveSalaryStairDD(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalaryStairDD(prSalaryStairDD, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the bool reply to the DD save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndSaveSalaryStairDD(System.IAsyncResult result) {
            return base.Channel.EndSaveSalaryStairDD(result);
        }
        
        /// <summary>
        /// A reference-type cast, so a null entity passed to SaveSalaryStairDDAsync goes on to the
        /// channel as null instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSalaryStairDD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD = ((RENVAREX.Entities.PR.PrSalaryStairDD)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginSaveSalaryStairDD(prSalaryStairDD, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool so it can travel as the results array of InvokeAsync.
        /// </summary>
        private object[] OnEndSaveSalaryStairDD(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndSaveSalaryStairDD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base event data into SaveSalaryStairDDCompletedEventArgs before raising
        /// SaveSalaryStairDDCompleted; with no subscriber nothing is raised.
        /// </summary>
        private void OnSaveSalaryStairDDCompleted(object state) {
            if ((this.SaveSalaryStairDDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalaryStairDDCompleted(this, new SaveSalaryStairDDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void SaveSalaryStairDDAsync(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD) {
            this.SaveSalaryStairDDAsync(prSalaryStairDD, null);
        }
        
        /// <summary>
        /// The delegate fields are filled on the first call only; a client used for many DD saves
        /// keeps reusing the same three delegates.
        /// </summary>
        public void SaveSalaryStairDDAsync(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD, object userState) {
            if ((this.onBeginSaveSalaryStairDDDelegate == null)) {
                this.onBeginSaveSalaryStairDDDelegate = new BeginOperationDelegate(this.OnBeginSaveSalaryStairDD);
            }
            if ((this.onEndSaveSalaryStairDDDelegate == null)) {
                this.onEndSaveSalaryStairDDDelegate = new EndOperationDelegate(this.OnEndSaveSalaryStairDD);
            }
            if ((this.onSaveSalaryStairDDCompletedDelegate == null)) {
                this.onSaveSalaryStairDDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalaryStairDDCompleted);
            }
            // Places the DD entity at index 0 for OnBeginSaveSalaryStairDD and passes userState
            // through to the completion event.
            base.InvokeAsync(this.onBeginSaveSalaryStairDDDelegate, new object[] {
                        prSalaryStairDD}, this.onEndSaveSalaryStairDDDelegate, this.onSaveSalaryStairDDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a DD row by its decimal id; like the D and stair deletes it is answered with a
        /// nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginDeleteSalaryStairDD(decimal salaryStairDDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalaryStairDD(salaryStairDDId, callback, asyncState);
        }
        
        /// <summary>
        /// A null reply means the service returned no value; callers must check HasValue before
        /// reading it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndDeleteSalaryStairDD(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalaryStairDD(result);
        }
        
        /// <summary>
        /// The cast to decimal succeeds only because DeleteSalaryStairDDAsync always places a
        /// decimal at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSalaryStairDD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal salaryStairDDId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginDeleteSalaryStairDD(salaryStairDDId, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable reply is boxed into the single-element results array.
        /// </summary>
        private object[] OnEndDeleteSalaryStairDD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndDeleteSalaryStairDD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the error, cancelled flag and user state through unchanged, so a handler can see a
        /// failed delete through the Error property of DeleteSalaryStairDDCompletedEventArgs.
        /// </summary>
        private void OnDeleteSalaryStairDDCompleted(object state) {
            if ((this.DeleteSalaryStairDDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalaryStairDDCompleted(this, new DeleteSalaryStairDDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void DeleteSalaryStairDDAsync(decimal salaryStairDDId) {
            this.DeleteSalaryStairDDAsync(salaryStairDDId, null);
        }
        
        /// <summary>
        /// Starts the DD delete and returns immediately; completion is reported only through
        /// DeleteSalaryStairDDCompleted.
        /// </summary>
        public void DeleteSalaryStairDDAsync(decimal salaryStairDDId, object userState) {
            if ((this.onBeginDeleteSalaryStairDDDelegate == null)) {
                this.onBeginDeleteSalaryStairDDDelegate = new BeginOperationDelegate(this.OnBeginDeleteSalaryStairDD);
            }
            if ((this.onEndDeleteSalaryStairDDDelegate == null)) {
                this.onEndDeleteSalaryStairDDDelegate = new EndOperationDelegate(this.OnEndDeleteSalaryStairDD);
            }
            if ((this.onDeleteSalaryStairDDCompletedDelegate == null)) {
                this.onDeleteSalaryStairDDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalaryStairDDCompleted);
            }
            // The id is boxed at index 0, matching OnBeginDeleteSalaryStairDD.
            base.InvokeAsync(this.onBeginDeleteSalaryStairDDDelegate, new object[] {
                        salaryStairDDId}, this.onEndDeleteSalaryStairDDDelegate, this.onDeleteSalaryStairDDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Differs from the DD save only in the channel operation it calls; both send a whole
        /// PrSalaryStairDD and are answered with a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginUpdateSalaryStairDD(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSalaryStairDD(prSalaryStairDD, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply to the update.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndUpdateSalaryStairDD(System.IAsyncResult result) {
            return base.Channel.EndUpdateSalaryStairDD(result);
        }
        
        /// <summary>
        /// Reads the PrSalaryStairDD that UpdateSalaryStairDDAsync put at index 0 and starts the
        /// update through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateSalaryStairDD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD = ((RENVAREX.Entities.PR.PrSalaryStairDD)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginUpdateSalaryStairDD(prSalaryStairDD, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the bool reply for InvokeAsync's results array.
        /// </summary>
        private object[] OnEndUpdateSalaryStairDD(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndUpdateSalaryStairDD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateSalaryStairDDCompleted on the captured context only when a handler is
        /// attached.
        /// </summary>
        private void OnUpdateSalaryStairDDCompleted(object state) {
            if ((this.UpdateSalaryStairDDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSalaryStairDDCompleted(this, new UpdateSalaryStairDDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void UpdateSalaryStairDDAsync(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD) {
            this.UpdateSalaryStairDDAsync(prSalaryStairDD, null);
        }
        
        /// <summary>
        /// Builds the update's delegates on first use; they stay in their fields for the life of
        /// the client.
        /// </summary>
        public void UpdateSalaryStairDDAsync(RENVAREX.Entities.PR.PrSalaryStairDD prSalaryStairDD, object userState) {
            if ((this.onBeginUpdateSalaryStairDDDelegate == null)) {
                this.onBeginUpdateSalaryStairDDDelegate = new BeginOperationDelegate(this.OnBeginUpdateSalaryStairDD);
            }
            if ((this.onEndUpdateSalaryStairDDDelegate == null)) {
                this.onEndUpdateSalaryStairDDDelegate = new EndOperationDelegate(this.OnEndUpdateSalaryStairDD);
            }
            if ((this.onUpdateSalaryStairDDCompletedDelegate == null)) {
                this.onUpdateSalaryStairDDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSalaryStairDDCompleted);
            }
            // Passes the entity and userState to InvokeAsync along with this operation's three
            // delegates.
            base.InvokeAsync(this.onBeginUpdateSalaryStairDDDelegate, new object[] {
                        prSalaryStairDD}, this.onEndUpdateSalaryStairDDDelegate, this.onUpdateSalaryStairDDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches all DD rows for a given stair D id. The reply is an ObservableCollection, which
        /// raises change notifications, so a list bound to it updates when items are later added or
        /// removed on the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetAllSalaryStairDD(decimal stairDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSalaryStairDD(stairDId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection built from the service reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStairDD> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetAllSalaryStairDD(System.IAsyncResult result) {
            return base.Channel.EndGetAllSalaryStairDD(result);
        }
        
        /// <summary>
        /// Unpacks the decimal stair D id that GetAllSalaryStairDDAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllSalaryStairDD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stairDId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetAllSalaryStairDD(stairDId, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the collection reference as is; the completion handler receives that same
        /// instance, not a copy.
        /// </summary>
        private object[] OnEndGetAllSalaryStairDD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrSalaryStairDD> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetAllSalaryStairDD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the results array, error, cancelled flag and user state into
        /// GetAllSalaryStairDDCompletedEventArgs and raises the event with this client as sender.
        /// </summary>
        private void OnGetAllSalaryStairDDCompleted(object state) {
            if ((this.GetAllSalaryStairDDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSalaryStairDDCompleted(this, new GetAllSalaryStairDDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetAllSalaryStairDDAsync(decimal stairDId) {
            this.GetAllSalaryStairDDAsync(stairDId, null);
        }
        
        /// <summary>
        /// Requests all DD rows for a stair D id; the collection arrives later through
        /// GetAllSalaryStairDDCompleted.
        /// </summary>
        public void GetAllSalaryStairDDAsync(decimal stairDId, object userState) {
            if ((this.onBeginGetAllSalaryStairDDDelegate == null)) {
                this.onBeginGetAllSalaryStairDDDelegate = new BeginOperationDelegate(this.OnBeginGetAllSalaryStairDD);
            }
            if ((this.onEndGetAllSalaryStairDDDelegate == null)) {
                this.onEndGetAllSalaryStairDDDelegate = new EndOperationDelegate(this.OnEndGetAllSalaryStairDD);
            }
            if ((this.onGetAllSalaryStairDDCompletedDelegate == null)) {
                this.onGetAllSalaryStairDDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSalaryStairDDCompleted);
            }
            // Boxes the stair D id into the array read by OnBeginGetAllSalaryStairDD.
            base.InvokeAsync(this.onBeginGetAllSalaryStairDDDelegate, new object[] {
                        stairDId}, this.onEndGetAllSalaryStairDDDelegate, this.onGetAllSalaryStairDDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a decimal class id; the reply is only a bool, so no created record comes back with
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginCreateNewStairDD(decimal classId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateNewStairDD(classId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply of the create call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndCreateNewStairDD(System.IAsyncResult result) {
            return base.Channel.EndCreateNewStairDD(result);
        }
        
        /// <summary>
        /// Unboxes the class id from index 0, where CreateNewStairDDAsync always places a decimal.
        /// </summary>
        private System.IAsyncResult OnBeginCreateNewStairDD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal classId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginCreateNewStairDD(classId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool in the one-element results array.
        /// </summary>
        private object[] OnEndCreateNewStairDD(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndCreateNewStairDD(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateNewStairDDCompleted with the packaged outcome, or drops it when no handler
        /// is attached.
        /// </summary>
        private void OnCreateNewStairDDCompleted(object state) {
            if ((this.CreateNewStairDDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateNewStairDDCompleted(this, new CreateNewStairDDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void CreateNewStairDDAsync(decimal classId) {
            this.CreateNewStairDDAsync(classId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, using the create operation's own
        /// fields.
        /// </summary>
        public void CreateNewStairDDAsync(decimal classId, object userState) {
            if ((this.onBeginCreateNewStairDDDelegate == null)) {
                this.onBeginCreateNewStairDDDelegate = new BeginOperationDelegate(this.OnBeginCreateNewStairDD);
            }
            if ((this.onEndCreateNewStairDDDelegate == null)) {
                this.onEndCreateNewStairDDDelegate = new EndOperationDelegate(this.OnEndCreateNewStairDD);
            }
            if ((this.onCreateNewStairDDCompletedDelegate == null)) {
                this.onCreateNewStairDDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateNewStairDDCompleted);
            }
            // The class id goes at index 0 and userState passes through to the completion event.
            base.InvokeAsync(this.onBeginCreateNewStairDDDelegate, new object[] {
                        classId}, this.onEndCreateNewStairDDDelegate, this.onCreateNewStairDDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other lookups, takes an int number instead of a decimal id, and yields a
        /// PrStairClasss entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetStairClass(int stairClassNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStairClass(stairClassNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PrStairClasss entity from the channel reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.PR.PrStairClasss RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetStairClass(System.IAsyncResult result) {
            return base.Channel.EndGetStairClass(result);
        }
        
        private System.IAsyncResult OnBeginGetStairClass(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast must be to int, matching GetStairClassAsync's int parameter; a
            // boxed int unboxed as decimal would throw InvalidCastException.
            int stairClassNum = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetStairClass(stairClassNum, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned entity reference as the only result.
        /// </summary>
        private object[] OnEndGetStairClass(System.IAsyncResult result) {
            RENVAREX.Entities.PR.PrStairClasss retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetStairClass(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetStairClassCompletedEventArgs from the base data and raises
        /// GetStairClassCompleted on the captured context.
        /// </summary>
        private void OnGetStairClassCompleted(object state) {
            if ((this.GetStairClassCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStairClassCompleted(this, new GetStairClassCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetStairClassAsync(int stairClassNum) {
            this.GetStairClassAsync(stairClassNum, null);
        }
        
        /// <summary>
        /// Starts the stair class lookup; the entity arrives later through GetStairClassCompleted.
        /// </summary>
        public void GetStairClassAsync(int stairClassNum, object userState) {
            if ((this.onBeginGetStairClassDelegate == null)) {
                this.onBeginGetStairClassDelegate = new BeginOperationDelegate(this.OnBeginGetStairClass);
            }
            if ((this.onEndGetStairClassDelegate == null)) {
                this.onEndGetStairClassDelegate = new EndOperationDelegate(this.OnEndGetStairClass);
            }
            if ((this.onGetStairClassCompletedDelegate == null)) {
                this.onGetStairClassCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStairClassCompleted);
            }
            // Boxes the int number at index 0 for OnBeginGetStairClass.
            base.InvokeAsync(this.onBeginGetStairClassDelegate, new object[] {
                        stairClassNum}, this.onEndGetStairClassDelegate, this.onGetStairClassCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Also keyed by an int number rather than a decimal id; yields a PrStairDegree entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetStairDegree(int stairDegreeNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStairDegree(stairDegreeNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PrStairDegree entity from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.PR.PrStairDegree RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetStairDegree(System.IAsyncResult result) {
            return base.Channel.EndGetStairDegree(result);
        }
        
        private System.IAsyncResult OnBeginGetStairDegree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes to int, the type GetStairDegreeAsync always stores at index 0.
            int stairDegreeNum = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetStairDegree(stairDegreeNum, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the entity reference into the results array.
        /// </summary>
        private object[] OnEndGetStairDegree(System.IAsyncResult result) {
            RENVAREX.Entities.PR.PrStairDegree retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetStairDegree(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetStairDegreeCompleted only when a handler is attached; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnGetStairDegreeCompleted(object state) {
            if ((this.GetStairDegreeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStairDegreeCompleted(this, new GetStairDegreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetStairDegreeAsync(int stairDegreeNum) {
            this.GetStairDegreeAsync(stairDegreeNum, null);
        }
        
        /// <summary>
        /// Builds the degree lookup's delegates once per client, then reuses them.
        /// </summary>
        public void GetStairDegreeAsync(int stairDegreeNum, object userState) {
            if ((this.onBeginGetStairDegreeDelegate == null)) {
                this.onBeginGetStairDegreeDelegate = new BeginOperationDelegate(this.OnBeginGetStairDegree);
            }
            if ((this.onEndGetStairDegreeDelegate == null)) {
                this.onEndGetStairDegreeDelegate = new EndOperationDelegate(this.OnEndGetStairDegree);
            }
            if ((this.onGetStairDegreeCompletedDelegate == null)) {
                this.onGetStairDegreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStairDegreeCompleted);
            }
            // Places the int degree number at index 0 and passes userState through.
            base.InvokeAsync(this.onBeginGetStairDegreeDelegate, new object[] {
                        stairDegreeNum}, this.onEndGetStairDegreeDelegate, this.onGetStairDegreeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a test over employees for one salary month and year. vEmpNum1, vEmpNum2 and the
        /// other arguments pass unchanged to the channel; vDepId may be null while vBranchId always
        /// carries a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginTestAllEmployees(string vEmpNum1, string vEmpNum2, int salaryMonth, int salaryYear, System.Nullable<decimal> vDepId, decimal vBranchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestAllEmployees(vEmpNum1, vEmpNum2, salaryMonth, salaryYear, vDepId, vBranchId, callback, asyncState);
        }
    }
}

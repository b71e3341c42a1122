/*
 * Wraps a set of svcHospital4 service operations so that a caller can start each one with a single
 * method call and receive the result through an event. For each operation, the public XxxAsync
 * method hands ClientBase.InvokeAsync three delegates. OnBeginXxx unpacks the argument array and
 * starts the call on the channel through the explicit Begin method. OnEndXxx finishes the call
 * through the explicit End method and wraps the result in a one-element array. OnXxxCompleted
 * raises the XxxCompleted event with that array. The delegates are cached in fields on each client
 * instance and reused on later calls, and the order of values in each argument array must match
 * the indexes its OnBeginXxx reads.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        /// <summary>
        /// Explicit svcHospital4 implementation that forwards straight to the channel proxy. The
        /// EditorBrowsable Advanced attribute keeps it out of ordinary member lists, so callers
        /// normally use MoveFromItmToOtherItmAsync instead. Because the implementation is explicit,
        /// code in this class can reach it only by casting this to svcHospital4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginMoveFromItmToOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveFromItmToOtherItm(vItmIdFrom, vItmIdTo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginMoveFromItmToOtherItm, so result must be the
        /// IAsyncResult that Begin returned. The return type is a nullable decimal, so callers must
        /// handle null as a possible value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndMoveFromItmToOtherItm(System.IAsyncResult result) {
            return base.Channel.EndMoveFromItmToOtherItm(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. The array it receives is the one built in
        /// MoveFromItmToOtherItmAsync, so index 0 is vItmIdFrom and index 1 is vItmIdTo. For
        /// example, MoveFromItmToOtherItmAsync(5m, 9m) yields inValues {5m, 9m}, which gives
        /// vItmIdFrom 5 and vItmIdTo 9. Both values are decimals, so swapping the array order there
        /// would swap the two ids without any cast error.
        /// </summary>
        private System.IAsyncResult OnBeginMoveFromItmToOtherItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the boxed value to be exactly a decimal. This holds because the
            // array is filled from decimal parameters, but a boxed int or double at this index
            // would throw InvalidCastException.
            decimal vItmIdFrom = ((decimal)(inValues[0]));
            decimal vItmIdTo = ((decimal)(inValues[1]));
            // The cast to svcHospital4 is needed to reach the explicit implementation above.
            // callback and asyncState come from InvokeAsync and are passed through unchanged so
            // that it can later finish the operation.
            return ((svcHospital4)(this)).BeginMoveFromItmToOtherItm(vItmIdFrom, vItmIdTo, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. The array returned here becomes the Results of the
        /// InvokeAsyncCompletedEventArgs that OnMoveFromItmToOtherItmCompleted receives, with the
        /// value at index 0. If EndMoveFromItmToOtherItm throws, ClientBase catches the exception
        /// and reports it through Error rather than through Results.
        /// </summary>
        private object[] OnEndMoveFromItmToOtherItm(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndMoveFromItmToOtherItm(result);
            // A null result is stored as a null element, so the array always has exactly one entry
            // even when the service returns no value.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after each call completes, on the context that InvokeAsync captured when the call
        /// was started. The state argument is the InvokeAsyncCompletedEventArgs that ClientBase
        /// built for that call.
        /// </summary>
        private void OnMoveFromItmToOtherItmCompleted(object state) {
            // If no handler is subscribed, the outcome of the call, including any error, is
            // dropped without notice.
            if ((this.MoveFromItmToOtherItmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the results, error, cancellation flag and user state into
                // operation-specific args, so handlers get an event typed for this operation.
                this.MoveFromItmToOtherItmCompleted(
                            this, 
                            new MoveFromItmToOtherItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions started this way
        /// cannot be told apart by e.UserState.
        /// </summary>
        public void MoveFromItmToOtherItmAsync(decimal vItmIdFrom, decimal vItmIdTo) {
            this.MoveFromItmToOtherItmAsync(vItmIdFrom, vItmIdTo, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service. The outcome arrives later through
        /// MoveFromItmToOtherItmCompleted, and userState comes back in the event args so that a
        /// handler can match overlapping calls to their requests.
        /// </summary>
        public void MoveFromItmToOtherItmAsync(decimal vItmIdFrom, decimal vItmIdTo, object userState) {
            // Each delegate field is filled on the first call and reused afterwards, so repeated
            // calls on the same client do not create new delegates.
            if ((this.onBeginMoveFromItmToOtherItmDelegate == null)) {
                this.onBeginMoveFromItmToOtherItmDelegate = new BeginOperationDelegate(this.OnBeginMoveFromItmToOtherItm);
            }
            if ((this.onEndMoveFromItmToOtherItmDelegate == null)) {
                this.onEndMoveFromItmToOtherItmDelegate = new EndOperationDelegate(this.OnEndMoveFromItmToOtherItm);
            }
            if ((this.onMoveFromItmToOtherItmCompletedDelegate == null)) {
                this.onMoveFromItmToOtherItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveFromItmToOtherItmCompleted);
            }
            // The order of this array defines the indexes that OnBeginMoveFromItmToOtherItm reads,
            // so keep the two aligned when adding or reordering parameters.
            base.InvokeAsync(this.onBeginMoveFromItmToOtherItmDelegate, new object[] {
                        vItmIdFrom,
                        vItmIdTo}, this.onEndMoveFromItmToOtherItmDelegate, this.onMoveFromItmToOtherItmCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a nullable id and a date given as a string. Nothing on this side parses or
        /// checks the string, so it reaches the channel exactly as the caller passed it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetItmMovmentNo(System.Nullable<decimal> vItmId, string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmMovmentNo(vItmId, vDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a plain int rather than a nullable value, so a successful End here always yields
        /// a number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetItmMovmentNo(System.IAsyncResult result) {
            return base.Channel.EndGetItmMovmentNo(result);
        }
        
        /// <summary>
        /// Reads index 0 as the nullable id and index 1 as the date string. A null element cast to
        /// Nullable&lt;decimal&gt; gives an empty nullable, and a null cast to string stays null,
        /// so neither cast fails on null.
        /// </summary>
        private System.IAsyncResult OnBeginGetItmMovmentNo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            string vDate = ((string)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetItmMovmentNo(vItmId, vDate, callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed into the single-element Results array that
        /// GetItmMovmentNoCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetItmMovmentNo(System.IAsyncResult result) {
            int retVal = ((svcHospital4)(this)).EndGetItmMovmentNo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetItmMovmentNoCompleted only when a handler is attached. The cast depends on
        /// InvokeAsync passing its completion args as the state.
        /// </summary>
        private void OnGetItmMovmentNoCompleted(object state) {
            if ((this.GetItmMovmentNoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmMovmentNoCompleted(
                            this, 
                            new GetItmMovmentNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmMovmentNoAsync(System.Nullable<decimal> vItmId, string vDate) {
            this.GetItmMovmentNoAsync(vItmId, vDate, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations. vItmId and vDate fill
        /// indexes 0 and 1, in that order.
        /// </summary>
        public void GetItmMovmentNoAsync(System.Nullable<decimal> vItmId, string vDate, object userState) {
            if ((this.onBeginGetItmMovmentNoDelegate == null)) {
                this.onBeginGetItmMovmentNoDelegate = new BeginOperationDelegate(this.OnBeginGetItmMovmentNo);
            }
            if ((this.onEndGetItmMovmentNoDelegate == null)) {
                this.onEndGetItmMovmentNoDelegate = new EndOperationDelegate(this.OnEndGetItmMovmentNo);
            }
            if ((this.onGetItmMovmentNoCompletedDelegate == null)) {
                this.onGetItmMovmentNoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmMovmentNoCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmMovmentNoDelegate, new object[] {
                        vItmId,
                        vDate}, this.onEndGetItmMovmentNoDelegate, this.onGetItmMovmentNoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends no service arguments, only the callback and state that InvokeAsync supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        /// <summary>
        /// inValues is null here because GetMaxLevelAsync passes null as the argument array, so
        /// this method must not read it.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        /// <summary>
        /// The int result travels to GetMaxLevelCompletedEventArgs as the only element of the
        /// Results array.
        /// </summary>
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((svcHospital4)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the result when no handler is subscribed to GetMaxLevelCompleted.
        /// </summary>
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(
                            this, 
                            new GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        /// <summary>
        /// With no arguments to carry, InvokeAsync is given null instead of an empty array.
        /// OnBeginGetMaxLevel ignores that parameter.
        /// </summary>
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the single decimal id to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinMaxLast(vItmId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a string-keyed dictionary of objects, so callers must cast each value to the
        /// type they expect.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcHospital4.EndGetMinMaxLast(System.IAsyncResult result) {
            return base.Channel.EndGetMinMaxLast(result);
        }
        
        /// <summary>
        /// Reads only index 0, which matches the one-element array built in GetMinMaxLastAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMinMaxLast(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMinMaxLast(vItmId, callback, asyncState);
        }
        
        /// <summary>
        /// The whole dictionary is stored as one element, so Results[0] holds the dictionary
        /// reference and not its individual entries.
        /// </summary>
        private object[] OnEndGetMinMaxLast(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcHospital4)(this)).EndGetMinMaxLast(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast relies on InvokeAsync passing InvokeAsyncCompletedEventArgs as state. Nothing
        /// happens if GetMinMaxLastCompleted has no handlers.
        /// </summary>
        private void OnGetMinMaxLastCompleted(object state) {
            if ((this.GetMinMaxLastCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMinMaxLastCompleted(
                            this, 
                            new GetMinMaxLastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMinMaxLastAsync(decimal vItmId) {
            this.GetMinMaxLastAsync(vItmId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on the first call, then starts the call with vItmId as the
        /// only array element.
        /// </summary>
        public void GetMinMaxLastAsync(decimal vItmId, object userState) {
            if ((this.onBeginGetMinMaxLastDelegate == null)) {
                this.onBeginGetMinMaxLastDelegate = new BeginOperationDelegate(this.OnBeginGetMinMaxLast);
            }
            if ((this.onEndGetMinMaxLastDelegate == null)) {
                this.onEndGetMinMaxLastDelegate = new EndOperationDelegate(this.OnEndGetMinMaxLast);
            }
            if ((this.onGetMinMaxLastCompletedDelegate == null)) {
                this.onGetMinMaxLastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinMaxLastCompleted);
            }
            base.InvokeAsync(this.onBeginGetMinMaxLastDelegate, new object[] {
                        vItmId}, this.onEndGetMinMaxLastDelegate, this.onGetMinMaxLastCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the collection of DeletedEntityInfo objects to the channel as a single argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeleteInsPatient(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInsPatient(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The return is a nullable decimal, so handlers of DeleteInsPatientCompleted must expect
        /// null as a possible value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDeleteInsPatient(System.IAsyncResult result) {
            return base.Channel.EndDeleteInsPatient(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInsPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array built in DeleteInsPatientAsync holds the same collection reference the
            // caller passed, and this cast only recovers that reference. A null collection passes
            // the cast as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeleteInsPatient(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable result in the one-element Results array used by
        /// DeleteInsPatientCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteInsPatient(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeleteInsPatient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteInsPatientCompleted(object state) {
            if ((this.DeleteInsPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInsPatientCompleted(
                            this, 
                            new DeleteInsPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInsPatientAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeleteInsPatientAsync(vObsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Puts the collection in index 0 of the argument array, the only index
        /// OnBeginDeleteInsPatient reads.
        /// </summary>
        public void DeleteInsPatientAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInsPatientDelegate == null)) {
                this.onBeginDeleteInsPatientDelegate = new BeginOperationDelegate(this.OnBeginDeleteInsPatient);
            }
            if ((this.onEndDeleteInsPatientDelegate == null)) {
                this.onEndDeleteInsPatientDelegate = new EndOperationDelegate(this.OnEndDeleteInsPatient);
            }
            if ((this.onDeleteInsPatientCompletedDelegate == null)) {
                this.onDeleteInsPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInsPatientCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInsPatientDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeleteInsPatientDelegate, this.onDeleteInsPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Accepts a nullable id, so null is a value the caller can send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginCountInsPCont(System.Nullable<decimal> vInsPContId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountInsPCont(vInsPContId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndCountInsPCont(System.IAsyncResult result) {
            return base.Channel.EndCountInsPCont(result);
        }
        
        private System.IAsyncResult OnBeginCountInsPCont(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element unboxes to an empty Nullable<decimal> rather than throwing, which
            // matches the nullable parameter of CountInsPContAsync.
            System.Nullable<decimal> vInsPContId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginCountInsPCont(vInsPContId, callback, asyncState);
        }
        
        /// <summary>
        /// The End result is also a nullable decimal and is stored at index 0 even when it is null.
        /// </summary>
        private object[] OnEndCountInsPCont(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndCountInsPCont(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountInsPContCompleted(object state) {
            if ((this.CountInsPContCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CountInsPContCompleted(
                            this, 
                            new CountInsPContCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountInsPContAsync(System.Nullable<decimal> vInsPContId) {
            this.CountInsPContAsync(vInsPContId, null);
        }
        
        /// <summary>
        /// Starts the call and returns immediately. The outcome comes through
        /// CountInsPContCompleted together with the given userState.
        /// </summary>
        public void CountInsPContAsync(System.Nullable<decimal> vInsPContId, object userState) {
            if ((this.onBeginCountInsPContDelegate == null)) {
                this.onBeginCountInsPContDelegate = new BeginOperationDelegate(this.OnBeginCountInsPCont);
            }
            if ((this.onEndCountInsPContDelegate == null)) {
                this.onEndCountInsPContDelegate = new EndOperationDelegate(this.OnEndCountInsPCont);
            }
            if ((this.onCountInsPContCompletedDelegate == null)) {
                this.onCountInsPContCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountInsPContCompleted);
            }
            base.InvokeAsync(this.onBeginCountInsPContDelegate, new object[] {
                        vInsPContId}, this.onEndCountInsPContDelegate, this.onCountInsPContCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends no service arguments and, like GetMaxLevel, returns an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMaxNumInsPatient(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumInsPatient(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcHospital4.EndGetMaxNumInsPatient(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumInsPatient(result);
        }
        
        /// <summary>
        /// inValues is null for this operation because GetMaxNumInsPatientAsync passes no argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumInsPatient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetMaxNumInsPatient(callback, asyncState);
        }
        
        /// <summary>
        /// The int result is boxed at index 0 of Results for GetMaxNumInsPatientCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMaxNumInsPatient(System.IAsyncResult result) {
            int retVal = ((svcHospital4)(this)).EndGetMaxNumInsPatient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMaxNumInsPatientCompleted only when at least one handler is attached.
        /// </summary>
        private void OnGetMaxNumInsPatientCompleted(object state) {
            if ((this.GetMaxNumInsPatientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumInsPatientCompleted(
                            this, 
                            new GetMaxNumInsPatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumInsPatientAsync() {
            this.GetMaxNumInsPatientAsync(null);
        }
        
        /// <summary>
        /// Passes null as the argument array, since OnBeginGetMaxNumInsPatient reads nothing from
        /// it.
        /// </summary>
        public void GetMaxNumInsPatientAsync(object userState) {
            if ((this.onBeginGetMaxNumInsPatientDelegate == null)) {
                this.onBeginGetMaxNumInsPatientDelegate = new BeginOperationDelegate(this.OnBeginGetMaxNumInsPatient);
            }
            if ((this.onEndGetMaxNumInsPatientDelegate == null)) {
                this.onEndGetMaxNumInsPatientDelegate = new EndOperationDelegate(this.OnEndGetMaxNumInsPatient);
            }
            if ((this.onGetMaxNumInsPatientCompletedDelegate == null)) {
                this.onGetMaxNumInsPatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumInsPatientCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumInsPatientDelegate, null, this.onEndGetMaxNumInsPatientDelegate, this.onGetMaxNumInsPatientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a date given as a string and a nullable id. Both go to the channel without any
        /// check on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDDailyDoctor(string vDayDrDate, System.Nullable<decimal> vDrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDDailyDoctor(vDayDrDate, vDrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveDDailyDoctor(System.IAsyncResult result) {
            return base.Channel.EndSaveDDailyDoctor(result);
        }
        
        private System.IAsyncResult OnBeginSaveDDailyDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the date string and index 1 the nullable id. This is the reverse of
            // GetItmMovmentNo, where the id comes first, so take care when copying argument
            // handling between the two.
            string vDayDrDate = ((string)(inValues[0]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcHospital4)(this)).BeginSaveDDailyDoctor(vDayDrDate, vDrId, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable result is wrapped as the only element of Results for
        /// SaveDDailyDoctorCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveDDailyDoctor(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveDDailyDoctor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDDailyDoctorCompleted(object state) {
            if ((this.SaveDDailyDoctorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDDailyDoctorCompleted(
                            this, 
                            new SaveDDailyDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDDailyDoctorAsync(string vDayDrDate, System.Nullable<decimal> vDrId) {
            this.SaveDDailyDoctorAsync(vDayDrDate, vDrId, null);
        }
        
        /// <summary>
        /// vDayDrDate and vDrId fill indexes 0 and 1 in that order, matching
        /// OnBeginSaveDDailyDoctor.
        /// </summary>
        public void SaveDDailyDoctorAsync(string vDayDrDate, System.Nullable<decimal> vDrId, object userState) {
            if ((this.onBeginSaveDDailyDoctorDelegate == null)) {
                this.onBeginSaveDDailyDoctorDelegate = new BeginOperationDelegate(this.OnBeginSaveDDailyDoctor);
            }
            if ((this.onEndSaveDDailyDoctorDelegate == null)) {
                this.onEndSaveDDailyDoctorDelegate = new EndOperationDelegate(this.OnEndSaveDDailyDoctor);
            }
            if ((this.onSaveDDailyDoctorCompletedDelegate == null)) {
                this.onSaveDDailyDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDDailyDoctorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDailyDoctorDelegate, new object[] {
                        vDayDrDate,
                        vDrId}, this.onEndSaveDDailyDoctorDelegate, this.onSaveDDailyDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends no service arguments and returns a collection of HosAccPaymentRep_Custom.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllDHosAccPaymentRep(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDHosAccPaymentRep(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HosAccPaymentRep_Custom> svcHospital4.EndGetAllDHosAccPaymentRep(System.IAsyncResult result) {
            return base.Channel.EndGetAllDHosAccPaymentRep(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null because GetAllDHosAccPaymentRepAsync passes no argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDHosAccPaymentRep(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginGetAllDHosAccPaymentRep(callback, asyncState);
        }
        
        /// <summary>
        /// The whole collection is stored as one element, so Results[0] holds the collection
        /// reference.
        /// </summary>
        private object[] OnEndGetAllDHosAccPaymentRep(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HosAccPaymentRep_Custom> retVal = ((svcHospital4)(this)).EndGetAllDHosAccPaymentRep(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDHosAccPaymentRepCompleted(object state) {
            if ((this.GetAllDHosAccPaymentRepCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDHosAccPaymentRepCompleted(
                            this, 
                            new GetAllDHosAccPaymentRepCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDHosAccPaymentRepAsync() {
            this.GetAllDHosAccPaymentRepAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, and null is passed as the argument
        /// array.
        /// </summary>
        public void GetAllDHosAccPaymentRepAsync(object userState) {
            if ((this.onBeginGetAllDHosAccPaymentRepDelegate == null)) {
                this.onBeginGetAllDHosAccPaymentRepDelegate = new BeginOperationDelegate(this.OnBeginGetAllDHosAccPaymentRep);
            }
            if ((this.onEndGetAllDHosAccPaymentRepDelegate == null)) {
                this.onEndGetAllDHosAccPaymentRepDelegate = new EndOperationDelegate(this.OnEndGetAllDHosAccPaymentRep);
            }
            if ((this.onGetAllDHosAccPaymentRepCompletedDelegate == null)) {
                this.onGetAllDHosAccPaymentRepCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDHosAccPaymentRepCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDHosAccPaymentRepDelegate, null, this.onEndGetAllDHosAccPaymentRepDelegate, this.onGetAllDHosAccPaymentRepCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a whole HosRemittanceDoctor object to the channel as the single argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveDRemittanceDoctor(HosRemittanceDoctor vHosRemittanceDoctor, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDRemittanceDoctor(vHosRemittanceDoctor, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveDRemittanceDoctor(System.IAsyncResult result) {
            return base.Channel.EndSaveDRemittanceDoctor(result);
        }
        
        private System.IAsyncResult OnBeginSaveDRemittanceDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast throws InvalidCastException if index 0 holds any other type. A null element
            // passes through as null.
            HosRemittanceDoctor vHosRemittanceDoctor = ((HosRemittanceDoctor)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveDRemittanceDoctor(vHosRemittanceDoctor, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nullable result in the one-element Results array passed to
        /// SaveDRemittanceDoctorCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveDRemittanceDoctor(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveDRemittanceDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveDRemittanceDoctorCompleted only when a handler is subscribed. Otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnSaveDRemittanceDoctorCompleted(object state) {
            if ((this.SaveDRemittanceDoctorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDRemittanceDoctorCompleted(
                            this, 
                            new SaveDRemittanceDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDRemittanceDoctorAsync(HosRemittanceDoctor vHosRemittanceDoctor) {
            this.SaveDRemittanceDoctorAsync(vHosRemittanceDoctor, null);
        }
        
        /// <summary>
        /// Starts the save and returns at once. vHosRemittanceDoctor goes in index 0, and userState
        /// is returned through the completed event.
        /// </summary>
        public void SaveDRemittanceDoctorAsync(HosRemittanceDoctor vHosRemittanceDoctor, object userState) {
            if ((this.onBeginSaveDRemittanceDoctorDelegate == null)) {
                this.onBeginSaveDRemittanceDoctorDelegate = new BeginOperationDelegate(this.OnBeginSaveDRemittanceDoctor);
            }
            if ((this.onEndSaveDRemittanceDoctorDelegate == null)) {
                this.onEndSaveDRemittanceDoctorDelegate = new EndOperationDelegate(this.OnEndSaveDRemittanceDoctor);
            }
            if ((this.onSaveDRemittanceDoctorCompletedDelegate == null)) {
                this.onSaveDRemittanceDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDRemittanceDoctorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDRemittanceDoctorDelegate, new object[] {
                        vHosRemittanceDoctor}, this.onEndSaveDRemittanceDoctorDelegate, this.onSaveDRemittanceDoctorCompletedDelegate, userState);
        }
    }
}

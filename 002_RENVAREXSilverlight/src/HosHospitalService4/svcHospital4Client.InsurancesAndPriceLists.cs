/*
 * Turns a set of request/response service operations into event-based asynchronous calls, built on
 * the Begin/End channel methods of ClientBase. Each operation follows the same chain. A public
 * Async method caches three delegates, boxes its arguments into an object array and hands
 * everything to InvokeAsync. The OnBegin delegate unpacks that array by position and calls the
 * Begin method, which forwards to the channel; the OnEnd delegate calls the End method and wraps
 * the single return value in a one-element array. The OnCompleted callback then copies the outcome
 * into a typed event argument and raises the matching Completed event. The cached delegate fields
 * and the events are per-instance state shared by every call of an operation on the same client.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        
        /// <summary>
        /// Begin delegate for GetMaxNumWhere. InvokeAsync hands back the array built in
        /// GetMaxNumWhereAsync, so index 0 is tableName, 1 is key and 2 is whereStatement. All
        /// three are strings, so if either side is reordered the values are swapped silently
        /// instead of failing with a cast error.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxNumWhere(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tableName = ((string)(inValues[0]));
            string key = ((string)(inValues[1]));
            string whereStatement = ((string)(inValues[2]));
            // The call goes through the svcHospital4 interface cast, the same route used for the
            // explicitly implemented Begin methods in this class. callback and asyncState come
            // from InvokeAsync and must be passed on unchanged so that, when the request finishes,
            // InvokeAsync can run the matching end delegate.
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetMaxNumWhere(tableName, key, whereStatement, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate, run by InvokeAsync once the request has completed. If EndGetMaxNumWhere
        /// throws because the call failed, InvokeAsync reports that exception as Error on the
        /// completion state instead of producing Results.
        /// </summary>
        private object[] OnEndGetMaxNumWhere(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetMaxNumWhere(result);
            // The int result is boxed into a one-element array. InvokeAsync later exposes that
            // array as Results on the InvokeAsyncCompletedEventArgs passed to
            // OnGetMaxNumWhereCompleted.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, posted through the asynchronous operation that InvokeAsync created
        /// when the call started. It therefore runs on the synchronization context that was current
        /// at that moment, not necessarily on the thread that finished the request.
        /// </summary>
        private void OnGetMaxNumWhereCompleted(object state) {
            // With no subscriber, the outcome, including any Error, is dropped without notice,
            // although the service call itself has still run.
            if ((this.GetMaxNumWhereCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds, so this cast
                // holds for every callback that comes from the InvokeAsync call below.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. When the call failed, Error carries the exception, so a handler should
                // check Error before it reads the result.
                this.GetMaxNumWhereCompleted(this, new GetMaxNumWhereCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see a null UserState
        /// and cannot use it to tell overlapping GetMaxNumWhere calls apart.
        /// </summary>
        public void GetMaxNumWhereAsync(string tableName, string key, string whereStatement) {
            this.GetMaxNumWhereAsync(tableName, key, whereStatement, null);
        }
        
        /// <summary>
        /// userState travels untouched to UserState on the completed args. This is how a caller
        /// matches each result to its request when several calls are in flight on one client.
        /// </summary>
        public void GetMaxNumWhereAsync(string tableName, string key, string whereStatement, object userState) {
            // Each delegate is created the first time any call is made and is cached in a field,
            // so later calls reuse the same instances. Per-call data travels only in the argument
            // array and in userState, never in the delegates.
            if ((this.onBeginGetMaxNumWhereDelegate == null)) {
                this.onBeginGetMaxNumWhereDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetMaxNumWhere);
            }
            if ((this.onEndGetMaxNumWhereDelegate == null)) {
                this.onEndGetMaxNumWhereDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetMaxNumWhere);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it to the
            // captured context rather than calling it directly.
            if ((this.onGetMaxNumWhereCompletedDelegate == null)) {
                this.onGetMaxNumWhereCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumWhereCompleted);
            }
            // The order of this array must match the indexes read in OnBeginGetMaxNumWhere.
            // InvokeAsync starts the request and returns without waiting; the result comes back
            // only through GetMaxNumWhereCompleted.
            base.InvokeAsync(this.onBeginGetMaxNumWhereDelegate, new object[] {
                        tableName,
                        key,
                        whereStatement}, this.onEndGetMaxNumWhereDelegate, this.onGetMaxNumWhereCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the interface Begin method, hidden from default
        /// code-completion lists by EditorBrowsable Advanced, which leaves the Async overloads as
        /// the visible entry points. It forwards straight to the channel with the caller's callback
        /// and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPriceListProcedureCount(System.Nullable<decimal> vProcId, System.Nullable<decimal> vSpltID, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            // The three nullable ids and the flag are handed to the channel as they are. Nothing
            // here defaults or checks them.
            return base.Channel.BeginGetPriceListProcedureCount(vProcId, vSpltID, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the pair. It must receive the IAsyncResult returned by the matching Begin
        /// call, and it is where a failed request surfaces as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPriceListProcedureCount(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListProcedureCount(result);
        }
        
        /// <summary>
        /// Slot 3 is unboxed with a direct bool cast, which succeeds because
        /// GetPriceListProcedureCountAsync boxed a bool there. The three nullable slots unbox to a
        /// Nullable&lt;decimal&gt; with no value when the caller passed null, because boxing a null
        /// nullable stores a null element.
        /// </summary>
        private System.IAsyncResult OnBeginGetPriceListProcedureCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vSpltID = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[2]));
            bool vIsAdminUser = ((bool)(inValues[3]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetPriceListProcedureCount(vProcId, vSpltID, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The count comes back as an int and is wrapped as the only element of Results.
        /// </summary>
        private object[] OnEndGetPriceListProcedureCount(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetPriceListProcedureCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at call time. If GetPriceListProcedureCountAsync was
        /// called from the UI thread, handlers of GetPriceListProcedureCountCompleted run there
        /// too.
        /// </summary>
        private void OnGetPriceListProcedureCountCompleted(object state) {
            if ((this.GetPriceListProcedureCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListProcedureCountCompleted(this, new GetPriceListProcedureCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// vIsAdminUser is a plain bool, not a nullable, so every call has to choose a value; only
        /// the three ids may be null.
        /// </summary>
        public void GetPriceListProcedureCountAsync(System.Nullable<decimal> vProcId, System.Nullable<decimal> vSpltID, System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetPriceListProcedureCountAsync(vProcId, vSpltID, vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// The four arguments are boxed in the order vProcId, vSpltID, vDrId, vIsAdminUser, and
        /// OnBeginGetPriceListProcedureCount reads them back from the same positions.
        /// </summary>
        public void GetPriceListProcedureCountAsync(System.Nullable<decimal> vProcId, System.Nullable<decimal> vSpltID, System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetPriceListProcedureCountDelegate == null)) {
                this.onBeginGetPriceListProcedureCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListProcedureCount);
            }
            if ((this.onEndGetPriceListProcedureCountDelegate == null)) {
                this.onEndGetPriceListProcedureCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListProcedureCount);
            }
            if ((this.onGetPriceListProcedureCountCompletedDelegate == null)) {
                this.onGetPriceListProcedureCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListProcedureCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetPriceListProcedureCountDelegate, new object[] {
                        vProcId,
                        vSpltID,
                        vDrId,
                        vIsAdminUser}, this.onEndGetPriceListProcedureCountDelegate, this.onGetPriceListProcedureCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The degree object is handed to the channel without any checks here, so a null degree is
        /// not rejected on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSaveMDegree(RENVAREX.Silverlight.HosHospitalService4.HosDegrees degree, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMDegree(degree, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the lookups in this class, the save returns a Nullable&lt;decimal&gt;, so callers
        /// must allow for a result with no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSaveMDegree(System.IAsyncResult result) {
            return base.Channel.EndSaveMDegree(result);
        }
        
        /// <summary>
        /// The single slot is cast to HosDegrees. A null element casts to null without error, so a
        /// null degree passes straight through to BeginSaveMDegree.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMDegree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.HosHospitalService4.HosDegrees degree = ((RENVAREX.Silverlight.HosHospitalService4.HosDegrees)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSaveMDegree(degree, callback, asyncState);
        }
        
        /// <summary>
        /// A Nullable&lt;decimal&gt; with no value boxes to a null reference, so in that case
        /// Results[0] is null rather than a boxed empty nullable.
        /// </summary>
        private object[] OnEndSaveMDegree(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSaveMDegree(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Each operation has its own callback and event, so a SaveMDegree completion only ever
        /// raises SaveMDegreeCompleted, even when other operations are running on the same client.
        /// </summary>
        private void OnSaveMDegreeCompleted(object state) {
            if ((this.SaveMDegreeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMDegreeCompleted(this, new SaveMDegreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMDegreeAsync(RENVAREX.Silverlight.HosHospitalService4.HosDegrees degree) {
            this.SaveMDegreeAsync(degree, null);
        }
        
        /// <summary>
        /// The delegates cached here belong to SaveMDegree alone; they are separate from the
        /// GetMDegree delegates even though both operations take one argument.
        /// </summary>
        public void SaveMDegreeAsync(RENVAREX.Silverlight.HosHospitalService4.HosDegrees degree, object userState) {
            if ((this.onBeginSaveMDegreeDelegate == null)) {
                this.onBeginSaveMDegreeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginSaveMDegree);
            }
            if ((this.onEndSaveMDegreeDelegate == null)) {
                this.onEndSaveMDegreeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndSaveMDegree);
            }
            if ((this.onSaveMDegreeCompletedDelegate == null)) {
                this.onSaveMDegreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMDegreeCompleted);
            }
            // degree is the only element, and it sits at position 0, which OnBeginSaveMDegree
            // reads.
            base.InvokeAsync(this.onBeginSaveMDegreeDelegate, new object[] {
                        degree}, this.onEndSaveMDegreeDelegate, this.onSaveMDegreeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// vDegId is nullable and is forwarded as given; this code never replaces a null with a
        /// default.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetMDegree(System.Nullable<decimal> vDegId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMDegree(vDegId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosDegrees RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetMDegree(System.IAsyncResult result) {
            return base.Channel.EndGetMDegree(result);
        }
        
        /// <summary>
        /// A null vDegId was boxed as a null element and reads back here as a
        /// Nullable&lt;decimal&gt; with no value, without an exception.
        /// </summary>
        private System.IAsyncResult OnBeginGetMDegree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDegId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetMDegree(vDegId, callback, asyncState);
        }
        
        /// <summary>
        /// The HosDegrees result, which may be null, is wrapped as the single element of Results.
        /// </summary>
        private object[] OnEndGetMDegree(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosDegrees retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetMDegree(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMDegreeCompleted only if a handler is attached at the moment the callback
        /// runs; a handler added afterwards does not receive this result.
        /// </summary>
        private void OnGetMDegreeCompleted(object state) {
            if ((this.GetMDegreeCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMDegreeCompleted(this, new GetMDegreeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMDegreeAsync(System.Nullable<decimal> vDegId) {
            this.GetMDegreeAsync(vDegId, null);
        }
        
        /// <summary>
        /// Delegates are created lazily as in the other operations; once created, they are kept for
        /// the life of the client instance.
        /// </summary>
        public void GetMDegreeAsync(System.Nullable<decimal> vDegId, object userState) {
            if ((this.onBeginGetMDegreeDelegate == null)) {
                this.onBeginGetMDegreeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetMDegree);
            }
            if ((this.onEndGetMDegreeDelegate == null)) {
                this.onEndGetMDegreeDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetMDegree);
            }
            if ((this.onGetMDegreeCompletedDelegate == null)) {
                this.onGetMDegreeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMDegreeCompleted);
            }
            // The one-element array carries vDegId at index 0, matching OnBeginGetMDegree.
            base.InvokeAsync(this.onBeginGetMDegreeDelegate, new object[] {
                        vDegId}, this.onEndGetMDegreeDelegate, this.onGetMDegreeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The lookup key insNum is a non-nullable int, so a caller always sends a value, unlike
        /// the nullable ids used by the degree and price-list calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetInsuranceByInsNum(int insNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInsuranceByInsNum(insNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosInsurances RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetInsuranceByInsNum(System.IAsyncResult result) {
            return base.Channel.EndGetInsuranceByInsNum(result);
        }
        
        /// <summary>
        /// The (int) unbox requires the slot to hold a boxed int exactly. GetInsuranceByInsNumAsync
        /// ensures this through its int parameter, but a boxed long or short placed in this slot
        /// would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetInsuranceByInsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int insNum = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetInsuranceByInsNum(insNum, callback, asyncState);
        }
        
        /// <summary>
        /// The HosInsurances result is wrapped as the single element of Results.
        /// </summary>
        private object[] OnEndGetInsuranceByInsNum(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosInsurances retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetInsuranceByInsNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion state into GetInsuranceByInsNumCompletedEventArgs before raising
        /// the event. Cancelled and UserState are passed through unchanged.
        /// </summary>
        private void OnGetInsuranceByInsNumCompleted(object state) {
            if ((this.GetInsuranceByInsNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInsuranceByInsNumCompleted(this, new GetInsuranceByInsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInsuranceByInsNumAsync(int insNum) {
            this.GetInsuranceByInsNumAsync(insNum, null);
        }
        
        /// <summary>
        /// userState is opaque here: it is stored by InvokeAsync and returned on the completed
        /// args, and nothing in this class reads it.
        /// </summary>
        public void GetInsuranceByInsNumAsync(int insNum, object userState) {
            if ((this.onBeginGetInsuranceByInsNumDelegate == null)) {
                this.onBeginGetInsuranceByInsNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetInsuranceByInsNum);
            }
            if ((this.onEndGetInsuranceByInsNumDelegate == null)) {
                this.onEndGetInsuranceByInsNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetInsuranceByInsNum);
            }
            if ((this.onGetInsuranceByInsNumCompletedDelegate == null)) {
                this.onGetInsuranceByInsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInsuranceByInsNumCompleted);
            }
            // insNum is boxed as an int at index 0, which is the type and position that
            // OnBeginGetInsuranceByInsNum unboxes.
            base.InvokeAsync(this.onBeginGetInsuranceByInsNumDelegate, new object[] {
                        insNum}, this.onEndGetInsuranceByInsNumDelegate, this.onGetInsuranceByInsNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation takes no inputs besides the callback and state, so the channel call needs
        /// nothing from the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllInsurances(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllInsurances(callback, asyncState);
        }
        
        /// <summary>
        /// The End method returns the whole collection in one piece; there is no paging at this
        /// level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsurances> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllInsurances(System.IAsyncResult result) {
            return base.Channel.EndGetAllInsurances(result);
        }
        
        /// <summary>
        /// inValues is never read here. That matters because GetAllInsurancesAsync passes null
        /// instead of an array, and indexing it would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllInsurances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetAllInsurances(callback, asyncState);
        }
        
        /// <summary>
        /// The ObservableCollection is stored as one element rather than spread out, so Results
        /// always has length 1. For example, with 25 insurances, Results[0] is a collection of 25
        /// items.
        /// </summary>
        private object[] OnEndGetAllInsurances(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsurances> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetAllInsurances(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results, Error, Cancelled and UserState are forwarded unchanged into
        /// GetAllInsurancesCompletedEventArgs.
        /// </summary>
        private void OnGetAllInsurancesCompleted(object state) {
            if ((this.GetAllInsurancesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllInsurancesCompleted(this, new GetAllInsurancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllInsurancesAsync() {
            this.GetAllInsurancesAsync(null);
        }
        
        /// <summary>
        /// Apart from userState, this overload has no parameters, so every call sends the same
        /// request.
        /// </summary>
        public void GetAllInsurancesAsync(object userState) {
            if ((this.onBeginGetAllInsurancesDelegate == null)) {
                this.onBeginGetAllInsurancesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllInsurances);
            }
            if ((this.onEndGetAllInsurancesDelegate == null)) {
                this.onEndGetAllInsurancesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetAllInsurances);
            }
            if ((this.onGetAllInsurancesCompletedDelegate == null)) {
                this.onGetAllInsurancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllInsurancesCompleted);
            }
            // null is passed as the argument array because the operation has no inputs, and
            // OnBeginGetAllInsurances never touches it.
            base.InvokeAsync(this.onBeginGetAllInsurancesDelegate, null, this.onEndGetAllInsurancesDelegate, this.onGetAllInsurancesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// vLstId is nullable and is passed to the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetMPriceListData(System.Nullable<decimal> vLstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMPriceListData(vLstId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosPriceListM RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetMPriceListData(System.IAsyncResult result) {
            return base.Channel.EndGetMPriceListData(result);
        }
        
        /// <summary>
        /// vLstId is read from index 0 and unboxes to a Nullable&lt;decimal&gt; with no value when
        /// the caller passed null.
        /// </summary>
        private System.IAsyncResult OnBeginGetMPriceListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetMPriceListData(vLstId, callback, asyncState);
        }
        
        /// <summary>
        /// The HosPriceListM result, which may be null, becomes the single element of Results.
        /// </summary>
        private object[] OnEndGetMPriceListData(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosPriceListM retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetMPriceListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers of GetMPriceListDataCompleted receive the same UserState object that was passed
        /// to GetMPriceListDataAsync.
        /// </summary>
        private void OnGetMPriceListDataCompleted(object state) {
            if ((this.GetMPriceListDataCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMPriceListDataCompleted(this, new GetMPriceListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMPriceListDataAsync(System.Nullable<decimal> vLstId) {
            this.GetMPriceListDataAsync(vLstId, null);
        }
        
        /// <summary>
        /// Lazy delegate creation follows the same pattern as the other operations; each field is
        /// assigned at most once per client instance, on the first call.
        /// </summary>
        public void GetMPriceListDataAsync(System.Nullable<decimal> vLstId, object userState) {
            if ((this.onBeginGetMPriceListDataDelegate == null)) {
                this.onBeginGetMPriceListDataDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetMPriceListData);
            }
            if ((this.onEndGetMPriceListDataDelegate == null)) {
                this.onEndGetMPriceListDataDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetMPriceListData);
            }
            if ((this.onGetMPriceListDataCompletedDelegate == null)) {
                this.onGetMPriceListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMPriceListDataCompleted);
            }
            // vLstId is boxed at index 0, the slot OnBeginGetMPriceListData unboxes.
            base.InvokeAsync(this.onBeginGetMPriceListDataDelegate, new object[] {
                        vLstId}, this.onEndGetMPriceListDataDelegate, this.onGetMPriceListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like GetAllInsurances, this operation takes no inputs and returns a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllPriceListMs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPriceListMs(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListM> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllPriceListMs(System.IAsyncResult result) {
            return base.Channel.EndGetAllPriceListMs(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null for this operation because GetAllPriceListMsAsync passes
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllPriceListMs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetAllPriceListMs(callback, asyncState);
        }
        
        /// <summary>
        /// The HosPriceListM collection is one element of Results. An empty collection still gives
        /// a one-element array whose element is that empty collection.
        /// </summary>
        private object[] OnEndGetAllPriceListMs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListM> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetAllPriceListMs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nothing is subscribed, the fetched collection is discarded when this callback
        /// returns.
        /// </summary>
        private void OnGetAllPriceListMsCompleted(object state) {
            if ((this.GetAllPriceListMsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPriceListMsCompleted(this, new GetAllPriceListMsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllPriceListMsAsync() {
            this.GetAllPriceListMsAsync(null);
        }
        
        /// <summary>
        /// Each call starts a separate request, and overlapping calls are told apart only by
        /// userState.
        /// </summary>
        public void GetAllPriceListMsAsync(object userState) {
            if ((this.onBeginGetAllPriceListMsDelegate == null)) {
                this.onBeginGetAllPriceListMsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllPriceListMs);
            }
            if ((this.onEndGetAllPriceListMsDelegate == null)) {
                this.onEndGetAllPriceListMsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetAllPriceListMs);
            }
            if ((this.onGetAllPriceListMsCompletedDelegate == null)) {
                this.onGetAllPriceListMsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPriceListMsCompleted);
            }
            // null stands in for the argument array, as in GetAllInsurancesAsync.
            base.InvokeAsync(this.onBeginGetAllPriceListMsDelegate, null, this.onEndGetAllPriceListMsDelegate, this.onGetAllPriceListMsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The lookup key prcNum is a non-nullable int. It returns the same HosPriceLists type as
        /// GetPriceListByPrcId, which takes a decimal key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPriceListByPrcNum(int prcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListByPrcNum(prcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosPriceLists RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPriceListByPrcNum(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListByPrcNum(result);
        }
        
        /// <summary>
        /// The (int) unbox must match the int that GetPriceListByPrcNumAsync boxed; any other
        /// numeric type in this slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetPriceListByPrcNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int prcNum = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetPriceListByPrcNum(prcNum, callback, asyncState);
        }
        
        /// <summary>
        /// The HosPriceLists result, which may be null, is wrapped as the single element of
        /// Results.
        /// </summary>
        private object[] OnEndGetPriceListByPrcNum(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosPriceLists retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetPriceListByPrcNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion state into GetPriceListByPrcNumCompletedEventArgs and raises the
        /// event with this client as the sender.
        /// </summary>
        private void OnGetPriceListByPrcNumCompleted(object state) {
            if ((this.GetPriceListByPrcNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListByPrcNumCompleted(this, new GetPriceListByPrcNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPriceListByPrcNumAsync(int prcNum) {
            this.GetPriceListByPrcNumAsync(prcNum, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use and kept for the rest of the client's life, shared by
        /// every GetPriceListByPrcNum call.
        /// </summary>
        public void GetPriceListByPrcNumAsync(int prcNum, object userState) {
            if ((this.onBeginGetPriceListByPrcNumDelegate == null)) {
                this.onBeginGetPriceListByPrcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListByPrcNum);
            }
            if ((this.onEndGetPriceListByPrcNumDelegate == null)) {
                this.onEndGetPriceListByPrcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListByPrcNum);
            }
            if ((this.onGetPriceListByPrcNumCompletedDelegate == null)) {
                this.onGetPriceListByPrcNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListByPrcNumCompleted);
            }
            // prcNum is boxed as an int at index 0, matching the unbox in
            // OnBeginGetPriceListByPrcNum.
            base.InvokeAsync(this.onBeginGetPriceListByPrcNumDelegate, new object[] {
                        prcNum}, this.onEndGetPriceListByPrcNumDelegate, this.onGetPriceListByPrcNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// prcId is a non-nullable decimal, so a value is always sent, unlike the nullable vLstId
        /// used by the other price-list calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPriceListByPrcId(decimal prcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListByPrcId(prcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosPriceLists RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPriceListByPrcId(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListByPrcId(result);
        }
        
        /// <summary>
        /// The (decimal) unbox needs a boxed decimal exactly. GetPriceListByPrcIdAsync boxes its
        /// decimal parameter, so this holds, but a boxed int in this slot would throw
        /// InvalidCastException even though int converts implicitly to decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetPriceListByPrcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal prcId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetPriceListByPrcId(prcId, callback, asyncState);
        }
        
        /// <summary>
        /// The HosPriceLists result is wrapped as the single element of Results.
        /// </summary>
        private object[] OnEndGetPriceListByPrcId(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosPriceLists retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetPriceListByPrcId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPriceListByPrcIdCompleted with the copied Results, Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnGetPriceListByPrcIdCompleted(object state) {
            if ((this.GetPriceListByPrcIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListByPrcIdCompleted(this, new GetPriceListByPrcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPriceListByPrcIdAsync(decimal prcId) {
            this.GetPriceListByPrcIdAsync(prcId, null);
        }
        
        /// <summary>
        /// This overload caches its three delegates separately from the GetPriceListByPrcNum ones,
        /// so the two lookups never share callbacks.
        /// </summary>
        public void GetPriceListByPrcIdAsync(decimal prcId, object userState) {
            if ((this.onBeginGetPriceListByPrcIdDelegate == null)) {
                this.onBeginGetPriceListByPrcIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListByPrcId);
            }
            if ((this.onEndGetPriceListByPrcIdDelegate == null)) {
                this.onEndGetPriceListByPrcIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListByPrcId);
            }
            if ((this.onGetPriceListByPrcIdCompletedDelegate == null)) {
                this.onGetPriceListByPrcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListByPrcIdCompleted);
            }
            // prcId is boxed as a decimal at index 0, which is what OnBeginGetPriceListByPrcId
            // unboxes.
            base.InvokeAsync(this.onBeginGetPriceListByPrcIdDelegate, new object[] {
                        prcId}, this.onEndGetPriceListByPrcIdDelegate, this.onGetPriceListByPrcIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same argument shape as GetPriceListProcedureCount, three nullable decimals
        /// followed by a bool, but with vLstId and vProcMainId in the first two places. It returns
        /// a collection instead of a count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllDPriceListData(System.Nullable<decimal> vLstId, System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDPriceListData(vLstId, vProcMainId, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceLists> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllDPriceListData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDPriceListData(result);
        }
        
        /// <summary>
        /// Reads positions 0 to 3 as vLstId, vProcMainId, vDrId and vIsAdminUser. Whoever builds
        /// the array for InvokeAsync must box the values in that order, with a bool in slot 3, or
        /// the bool cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDPriceListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLstId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vProcMainId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[2]));
            bool vIsAdminUser = ((bool)(inValues[3]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetAllDPriceListData(vLstId, vProcMainId, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The HosPriceLists collection is returned to InvokeAsync as one element, so Results has
        /// length 1 no matter how many rows the service returns.
        /// </summary>
        private object[] OnEndGetAllDPriceListData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceLists> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetAllDPriceListData(result);
            return new object[] {
                    retVal};
        }
    }
}

/*
 * Adds service operations for patients, their doctor links, doctor types, insurance contracts and
 * item lookups to the svcHospital4Client proxy, each in the event-based asynchronous style built
 * over the channel's Begin/End pair. A public XAsync call packs its arguments into an object array
 * and passes it, with three cached delegates, to ClientBase.InvokeAsync. The base class calls the
 * OnBeginX delegate, which unpacks the array by position and starts the call through the explicit
 * interface Begin method on base.Channel. When the reply arrives, OnEndX wraps the return value in
 * a one-element array, and the base class posts OnXCompleted, which raises the public XCompleted
 * event with typed arguments. The delegate fields for an operation are shared by every call made
 * on the same client instance.
 */
namespace RENVAREX.Silverlight.HosHospitalService4
{
    using System;
    
    #region 客户端代码
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        #region FindHosItemCollectionByItmIdAsync
        /// <summary>
        /// Starts FindHosItemCollectionByItmId with a caller-supplied userState. itmId goes into
        /// slot 0 and itmMainId into slot 1 of the argument array, and the matching OnBegin handler
        /// must read them back in that order: both are decimals, so a swap would pass every cast
        /// and send the values the wrong way round.
        /// </summary>
        public void FindHosItemCollectionByItmIdAsync(decimal itmId, decimal itmMainId, object userState)
        {
            // Each of the three delegates is created only the first time its field is found null
            // and is then kept there. Repeated calls on this client reuse the same delegate
            // instances instead of allocating new ones per call.
            if ((this.onBeginFindHosItemCollectionByItmIdDelegate == null))
            {
                this.onBeginFindHosItemCollectionByItmIdDelegate = new BeginOperationDelegate(this.OnBeginFindHosItemCollectionByItmId);
            }
            if ((this.onEndFindHosItemCollectionByItmIdDelegate == null))
            {
                this.onEndFindHosItemCollectionByItmIdDelegate = new EndOperationDelegate(this.OnEndFindHosItemCollectionByItmId);
            }
            // The completion callback is a SendOrPostCallback because the base class posts it
            // through the synchronization context that was current when the call started. Handlers
            // therefore run in that context, such as the UI thread of the page that made the call.
            if ((this.onFindHosItemCollectionByItmIdCompletedDelegate == null))
            {
                this.onFindHosItemCollectionByItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindHosItemCollectionByItmIdCompleted);
            }
            // userState is not used by the call itself. It comes back unchanged as UserState on
            // the completed event, which lets a caller tell apart several overlapping calls of the
            // same operation.
            base.InvokeAsync(this.onBeginFindHosItemCollectionByItmIdDelegate, new object[] { itmId, itmMainId }, this.onEndFindHosItemCollectionByItmIdDelegate, this.onFindHosItemCollectionByItmIdCompletedDelegate, userState);
        }
        #endregion

        #region GetPatientByPIdAsync
        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel. It can only be
        /// reached through a svcHospital4 reference, which is why OnBeginGetPatientByPId casts this
        /// to the interface first. EditorBrowsable Advanced keeps it out of the default
        /// IntelliSense list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPatientByPId(decimal pId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPatientByPId(pId, callback, asyncState);
        }
        
        /// <summary>
        /// Called from OnEndGetPatientByPId once the channel signals completion. A fault from the
        /// service surfaces here as an exception. InvokeAsync records it as Error on the completed
        /// event instead of letting it escape to the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPatients RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPatientByPId(System.IAsyncResult result) {
            return base.Channel.EndGetPatientByPId(result);
        }
        
        /// <summary>
        /// Receives the array built in GetPatientByPIdAsync. The unboxing cast needs an element
        /// that is exactly a boxed decimal. The public method only accepts decimal, so this holds
        /// for calls made through it; a boxed int in that slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetPatientByPId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            decimal pId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetPatientByPId(pId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the HosPatients result in a one-element array, and a null result passes through
        /// unchanged as that element. The base class stores this array as Results of the
        /// InvokeAsyncCompletedEventArgs handed to the completed handler.
        /// </summary>
        private object[] OnEndGetPatientByPId(System.IAsyncResult result)
        {
            HosPatients retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetPatientByPId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once the call has finished, whether it succeeded, failed or was cancelled. If
        /// nothing is subscribed to GetPatientByPIdCompleted, the outcome, including any error, is
        /// dropped without notice.
        /// </summary>
        private void OnGetPatientByPIdCompleted(object state)
        {
            if ((this.GetPatientByPIdCompleted != null))
            {
                // The cast relies on this handler being registered only as the completion delegate
                // passed to InvokeAsync. That call supplies an InvokeAsyncCompletedEventArgs as
                // its state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args type, so subscribers get a typed view of the same outcome.
                this.GetPatientByPIdCompleted(this, new GetPatientByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no caller state; the completed event then reports a null
        /// UserState.
        /// </summary>
        public void GetPatientByPIdAsync(decimal pId) {
            this.GetPatientByPIdAsync(pId, null);
        }
        
        /// <summary>
        /// Example: GetPatientByPIdAsync(42m, "row1") boxes 42m into a one-element array.
        /// OnBeginGetPatientByPId unboxes it back to 42m for the channel call, and the completed
        /// event later carries UserState "row1".
        /// </summary>
        public void GetPatientByPIdAsync(decimal pId, object userState) {
            if ((this.onBeginGetPatientByPIdDelegate == null)) {
                this.onBeginGetPatientByPIdDelegate = new BeginOperationDelegate(this.OnBeginGetPatientByPId);
            }
            if ((this.onEndGetPatientByPIdDelegate == null)) {
                this.onEndGetPatientByPIdDelegate = new EndOperationDelegate(this.OnEndGetPatientByPId);
            }
            if ((this.onGetPatientByPIdCompletedDelegate == null)) {
                this.onGetPatientByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPatientByPIdCompleted);
            }
            // InvokeAsync returns as soon as the request has started. The patient reaches the
            // caller only through GetPatientByPIdCompleted, never as a return value here.
            base.InvokeAsync(this.onBeginGetPatientByPIdDelegate, new object[] {
                        pId}, this.onEndGetPatientByPIdDelegate, this.onGetPatientByPIdCompletedDelegate, userState);
        }
        #endregion

        #region GetPatientByPNumAsync
        /// <summary>
        /// Same channel forwarding as the lookup by id, but keyed by the pNum string. The string
        /// goes to the service as given, null included, with no trimming or checks on this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetPatientByPNum(string pNum, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPatientByPNum(pNum, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        HosPatients RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetPatientByPNum(System.IAsyncResult result) {
            return base.Channel.EndGetPatientByPNum(result);
        }
        
        /// <summary>
        /// This is a reference cast, so a null pNum in slot 0 becomes null without error. The
        /// decimal unboxing used by the id-based operations would throw on a null element instead.
        /// </summary>
        private System.IAsyncResult OnBeginGetPatientByPNum(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string pNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetPatientByPNum(pNum, callback, asyncState);
        }
        
        /// <summary>
        /// The returned HosPatients reference becomes the only element of the results array.
        /// </summary>
        private object[] OnEndGetPatientByPNum(System.IAsyncResult result)
        {
            HosPatients retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetPatientByPNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPatientByPNumCompleted with its own args type on success and on failure alike.
        /// Subscribers should check Error before reading the patient.
        /// </summary>
        private void OnGetPatientByPNumCompleted(object state)
        {
            if ((this.GetPatientByPNumCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPatientByPNumCompleted(this, new GetPatientByPNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPatientByPNumAsync(string pNum) {
            this.GetPatientByPNumAsync(pNum, null);
        }
        
        /// <summary>
        /// This operation keeps its own three delegate fields, separate from those of the lookup by
        /// id, so the two lookups never share callbacks.
        /// </summary>
        public void GetPatientByPNumAsync(string pNum, object userState) {
            if ((this.onBeginGetPatientByPNumDelegate == null)) {
                this.onBeginGetPatientByPNumDelegate = new BeginOperationDelegate(this.OnBeginGetPatientByPNum);
            }
            if ((this.onEndGetPatientByPNumDelegate == null)) {
                this.onEndGetPatientByPNumDelegate = new EndOperationDelegate(this.OnEndGetPatientByPNum);
            }
            if ((this.onGetPatientByPNumCompletedDelegate == null)) {
                this.onGetPatientByPNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPatientByPNumCompleted);
            }
            // pNum travels as element 0 of the argument array.
            base.InvokeAsync(this.onBeginGetPatientByPNumDelegate, new object[] {
                        pNum}, this.onEndGetPatientByPNumDelegate, this.onGetPatientByPNumCompletedDelegate, userState);
        }
        #endregion

        #region SavePatientAsync
        /// <summary>
        /// Sends the patient, its doctor link list and an insurance contract to the service in a
        /// single request, so all three arrive together in one call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSavePatient(HosPatients patient, System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> lstPatientDoctores, HosInsContract insContract, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavePatient(patient, lstPatientDoctores, insContract, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a string that this proxy does not interpret; it goes unchanged to the
        /// completed event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSavePatient(System.IAsyncResult result)
        {
            return base.Channel.EndSavePatient(result);
        }
        
        /// <summary>
        /// Reads three slots: 0 is the patient, 1 the doctor list and 2 the contract. The indices
        /// must match the array built in SavePatientAsync, because the element types differ and a
        /// swap would throw InvalidCastException here. Example: saving p, L and c builds {p, L, c},
        /// and this method reads p, L and c back in that order.
        /// </summary>
        private System.IAsyncResult OnBeginSavePatient(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            HosPatients patient = ((HosPatients)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> lstPatientDoctores = ((System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores>)(inValues[1]));
            HosInsContract insContract = ((HosInsContract)(inValues[2]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSavePatient(patient, lstPatientDoctores, insContract, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndSavePatient(System.IAsyncResult result)
        {
            string retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSavePatient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePatientCompleted whether the save succeeded or faulted, so handlers must look
        /// at Error before using the returned string.
        /// </summary>
        private void OnSavePatientCompleted(object state)
        {
            if ((this.SavePatientCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePatientCompleted(this, new SavePatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SavePatientAsync(HosPatients patient, System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> lstPatientDoctores, HosInsContract insContract) {
            this.SavePatientAsync(patient, lstPatientDoctores, insContract, null);
        }
        
        /// <summary>
        /// The collection reference is placed in the argument array without being copied. The same
        /// ObservableCollection instance reaches OnBeginSavePatient and the channel.
        /// </summary>
        public void SavePatientAsync(HosPatients patient, System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> lstPatientDoctores, HosInsContract insContract, object userState) {
            if ((this.onBeginSavePatientDelegate == null)) {
                this.onBeginSavePatientDelegate = new BeginOperationDelegate(this.OnBeginSavePatient);
            }
            if ((this.onEndSavePatientDelegate == null)) {
                this.onEndSavePatientDelegate = new EndOperationDelegate(this.OnEndSavePatient);
            }
            if ((this.onSavePatientCompletedDelegate == null)) {
                this.onSavePatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePatientCompleted);
            }
            // The order patient, lstPatientDoctores, insContract here fixes the slot indices that
            // OnBeginSavePatient reads.
            base.InvokeAsync(this.onBeginSavePatientDelegate, new object[] {
                        patient,
                        lstPatientDoctores,
                        insContract}, this.onEndSavePatientDelegate, this.onSavePatientCompletedDelegate, userState);
        }
        #endregion

        #region DeletePatientAsync
        /// <summary>
        /// Deletes a patient by decimal id through the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeletePatient(decimal id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeletePatient(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal. A null from the service is handed on as null and is not
        /// treated as an error by this proxy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeletePatient(System.IAsyncResult result) {
            return base.Channel.EndDeletePatient(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 to decimal, so the array must hold a boxed decimal.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePatient(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginDeletePatient(id, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing a decimal? with no value gives a null reference, so the results array is then {
        /// null } rather than an empty array.
        /// </summary>
        private object[] OnEndDeletePatient(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndDeletePatient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletePatientCompleted with the outcome, including any error.
        /// </summary>
        private void OnDeletePatientCompleted(object state)
        {
            if ((this.DeletePatientCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePatientCompleted(this, new DeletePatientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeletePatientAsync(decimal id) {
            this.DeletePatientAsync(id, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, using the fields that belong to the
        /// delete operation.
        /// </summary>
        public void DeletePatientAsync(decimal id, object userState) {
            if ((this.onBeginDeletePatientDelegate == null)) {
                this.onBeginDeletePatientDelegate = new BeginOperationDelegate(this.OnBeginDeletePatient);
            }
            if ((this.onEndDeletePatientDelegate == null)) {
                this.onEndDeletePatientDelegate = new EndOperationDelegate(this.OnEndDeletePatient);
            }
            if ((this.onDeletePatientCompletedDelegate == null)) {
                this.onDeletePatientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePatientCompleted);
            }
            // id is element 0 of the argument array.
            base.InvokeAsync(this.onBeginDeletePatientDelegate, new object[] {
                        id}, this.onEndDeletePatientDelegate, this.onDeletePatientCompletedDelegate, userState);
        }
        #endregion

        #region ListPatientDoctoresByPIdAsync
        /// <summary>
        /// Fetches the doctor links of one patient, keyed by a decimal id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListPatientDoctoresByPId(decimal id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListPatientDoctoresByPId(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an ObservableCollection that is passed on to the completed event as it came from
        /// the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListPatientDoctoresByPId(System.IAsyncResult result) {
            return base.Channel.EndListPatientDoctoresByPId(result);
        }
        
        /// <summary>
        /// Reads id back from slot 0 as a decimal.
        /// </summary>
        private System.IAsyncResult OnBeginListPatientDoctoresByPId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListPatientDoctoresByPId(id, callback, asyncState);
        }
        
        /// <summary>
        /// The collection reference is the only result element.
        /// </summary>
        private object[] OnEndListPatientDoctoresByPId(System.IAsyncResult result)
        {
            System.Collections.ObjectModel.ObservableCollection<HosPatientDoctores> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListPatientDoctoresByPId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListPatientDoctoresByPIdCompleted if anything is subscribed.
        /// </summary>
        private void OnListPatientDoctoresByPIdCompleted(object state)
        {
            if ((this.ListPatientDoctoresByPIdCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListPatientDoctoresByPIdCompleted(this, new ListPatientDoctoresByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListPatientDoctoresByPIdAsync(decimal id) {
            this.ListPatientDoctoresByPIdAsync(id, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void ListPatientDoctoresByPIdAsync(decimal id, object userState) {
            if ((this.onBeginListPatientDoctoresByPIdDelegate == null)) {
                this.onBeginListPatientDoctoresByPIdDelegate = new BeginOperationDelegate(this.OnBeginListPatientDoctoresByPId);
            }
            if ((this.onEndListPatientDoctoresByPIdDelegate == null)) {
                this.onEndListPatientDoctoresByPIdDelegate = new EndOperationDelegate(this.OnEndListPatientDoctoresByPId);
            }
            if ((this.onListPatientDoctoresByPIdCompletedDelegate == null)) {
                this.onListPatientDoctoresByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPatientDoctoresByPIdCompleted);
            }
            // id is element 0.
            base.InvokeAsync(this.onBeginListPatientDoctoresByPIdDelegate, new object[] {
                        id}, this.onEndListPatientDoctoresByPIdDelegate, this.onListPatientDoctoresByPIdCompletedDelegate, userState);
        }
        #endregion

        #region ListAllDrTypesAsync
        /// <summary>
        /// Takes no service argument, so only the callback and the state reach the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListAllDrTypes(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListAllDrTypes(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosDrTypes> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListAllDrTypes(System.IAsyncResult result) {
            return base.Channel.EndListAllDrTypes(result);
        }
        
        /// <summary>
        /// inValues is never read here. ListAllDrTypesAsync passes null for it, which works only
        /// because this method does not index the array.
        /// </summary>
        private System.IAsyncResult OnBeginListAllDrTypes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListAllDrTypes(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the doctor type collection as the only result element.
        /// </summary>
        private object[] OnEndListAllDrTypes(System.IAsyncResult result)
        {
            System.Collections.ObjectModel.ObservableCollection<HosDrTypes> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListAllDrTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListAllDrTypesCompleted with the typed outcome.
        /// </summary>
        private void OnListAllDrTypesCompleted(object state)
        {
            if ((this.ListAllDrTypesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAllDrTypesCompleted(this, new ListAllDrTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListAllDrTypesAsync() {
            this.ListAllDrTypesAsync(null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void ListAllDrTypesAsync(object userState) {
            if ((this.onBeginListAllDrTypesDelegate == null)) {
                this.onBeginListAllDrTypesDelegate = new BeginOperationDelegate(this.OnBeginListAllDrTypes);
            }
            if ((this.onEndListAllDrTypesDelegate == null)) {
                this.onEndListAllDrTypesDelegate = new EndOperationDelegate(this.OnEndListAllDrTypes);
            }
            if ((this.onListAllDrTypesCompletedDelegate == null)) {
                this.onListAllDrTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAllDrTypesCompleted);
            }
            // Passes null instead of an argument array because the operation has no inputs. Adding
            // a parameter would mean changing this argument and OnBeginListAllDrTypes together.
            base.InvokeAsync(this.onBeginListAllDrTypesDelegate, null, this.onEndListAllDrTypesDelegate, this.onListAllDrTypesCompletedDelegate, userState);
        }
        #endregion

        #region ListHosInsContractByPIdAsync
        /// <summary>
        /// Unlike the other id-based operations, vId is a nullable decimal, so null is a value the
        /// service can receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginListHosInsContractByPId(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListHosInsContractByPId(vId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosInsContract> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndListHosInsContractByPId(System.IAsyncResult result) {
            return base.Channel.EndListHosInsContractByPId(result);
        }
        
        /// <summary>
        /// The cast to Nullable&lt;decimal&gt; accepts both a boxed decimal and a null element. A
        /// boxed 7m yields 7, and null yields a decimal? with no value; neither case throws.
        /// </summary>
        private System.IAsyncResult OnBeginListHosInsContractByPId(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginListHosInsContractByPId(vId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the contract collection as the only result element.
        /// </summary>
        private object[] OnEndListHosInsContractByPId(System.IAsyncResult result)
        {
            System.Collections.ObjectModel.ObservableCollection<HosInsContract> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndListHosInsContractByPId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListHosInsContractByPIdCompleted.
        /// </summary>
        private void OnListHosInsContractByPIdCompleted(object state)
        {
            if ((this.ListHosInsContractByPIdCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListHosInsContractByPIdCompleted(this, new ListHosInsContractByPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null vId and the null userState supplied here go to different places: vId goes into
        /// the argument array, and userState goes to InvokeAsync.
        /// </summary>
        public void ListHosInsContractByPIdAsync(System.Nullable<decimal> vId) {
            this.ListHosInsContractByPIdAsync(vId, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void ListHosInsContractByPIdAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginListHosInsContractByPIdDelegate == null)) {
                this.onBeginListHosInsContractByPIdDelegate = new BeginOperationDelegate(this.OnBeginListHosInsContractByPId);
            }
            if ((this.onEndListHosInsContractByPIdDelegate == null)) {
                this.onEndListHosInsContractByPIdDelegate = new EndOperationDelegate(this.OnEndListHosInsContractByPId);
            }
            if ((this.onListHosInsContractByPIdCompletedDelegate == null)) {
                this.onListHosInsContractByPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHosInsContractByPIdCompleted);
            }
            // A null vId boxes to a null reference, so the argument array is { null }, and
            // OnBeginListHosInsContractByPId turns that back into a decimal? with no value.
            base.InvokeAsync(this.onBeginListHosInsContractByPIdDelegate, new object[] {
                        vId}, this.onEndListHosInsContractByPIdDelegate, this.onListHosInsContractByPIdCompletedDelegate, userState);
        }
        #endregion

        #region SaveIHosInsContractAsync
        /// <summary>
        /// Saves a single insurance contract entity. The channel's result is a nullable decimal.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSaveIHosInsContract(HosInsContract entity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveIHosInsContract(entity, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal is passed on unchanged, null included.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSaveIHosInsContract(System.IAsyncResult result) {
            return base.Channel.EndSaveIHosInsContract(result);
        }
        
        /// <summary>
        /// Slot 0 holds the entity. A null entity casts to null here and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveIHosInsContract(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            HosInsContract entity = ((HosInsContract)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSaveIHosInsContract(entity, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into a one-element array; a null result gives { null }.
        /// </summary>
        private object[] OnEndSaveIHosInsContract(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSaveIHosInsContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveIHosInsContractCompleted on success and on failure.
        /// </summary>
        private void OnSaveIHosInsContractCompleted(object state)
        {
            if ((this.SaveIHosInsContractCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveIHosInsContractCompleted(this, new SaveIHosInsContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveIHosInsContractAsync(HosInsContract entity) {
            this.SaveIHosInsContractAsync(entity, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void SaveIHosInsContractAsync(HosInsContract entity, object userState) {
            if ((this.onBeginSaveIHosInsContractDelegate == null)) {
                this.onBeginSaveIHosInsContractDelegate = new BeginOperationDelegate(this.OnBeginSaveIHosInsContract);
            }
            if ((this.onEndSaveIHosInsContractDelegate == null)) {
                this.onEndSaveIHosInsContractDelegate = new EndOperationDelegate(this.OnEndSaveIHosInsContract);
            }
            if ((this.onSaveIHosInsContractCompletedDelegate == null)) {
                this.onSaveIHosInsContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveIHosInsContractCompleted);
            }
            // entity is element 0.
            base.InvokeAsync(this.onBeginSaveIHosInsContractDelegate, new object[] {
                        entity}, this.onEndSaveIHosInsContractDelegate, this.onSaveIHosInsContractCompletedDelegate, userState);
        }
        #endregion

        #region DeleteHosInsContractAsync
        /// <summary>
        /// Deletes an insurance contract by decimal id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeleteHosInsContract(decimal id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteHosInsContract(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a nullable decimal that is handed on unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeleteHosInsContract(System.IAsyncResult result) {
            return base.Channel.EndDeleteHosInsContract(result);
        }
        
        /// <summary>
        /// Unboxes slot 0, which must be a boxed decimal.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteHosInsContract(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginDeleteHosInsContract(id, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable result is the only element of the results array.
        /// </summary>
        private object[] OnEndDeleteHosInsContract(System.IAsyncResult result)
        {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndDeleteHosInsContract(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteHosInsContractCompleted with the outcome.
        /// </summary>
        private void OnDeleteHosInsContractCompleted(object state)
        {
            if ((this.DeleteHosInsContractCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteHosInsContractCompleted(this, new DeleteHosInsContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteHosInsContractAsync(decimal id) {
            this.DeleteHosInsContractAsync(id, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void DeleteHosInsContractAsync(decimal id, object userState) {
            if ((this.onBeginDeleteHosInsContractDelegate == null)) {
                this.onBeginDeleteHosInsContractDelegate = new BeginOperationDelegate(this.OnBeginDeleteHosInsContract);
            }
            if ((this.onEndDeleteHosInsContractDelegate == null)) {
                this.onEndDeleteHosInsContractDelegate = new EndOperationDelegate(this.OnEndDeleteHosInsContract);
            }
            if ((this.onDeleteHosInsContractCompletedDelegate == null)) {
                this.onDeleteHosInsContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteHosInsContractCompleted);
            }
            // id is element 0.
            base.InvokeAsync(this.onBeginDeleteHosInsContractDelegate, new object[] {
                        id}, this.onEndDeleteHosInsContractDelegate, this.onDeleteHosInsContractCompletedDelegate, userState);
        }
        #endregion

        #region GetHosInsContractByIdAsync
        /// <summary>
        /// Loads one insurance contract by decimal id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetHosInsContractById(decimal id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHosInsContractById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single HosInsContract reference, null included, straight from the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        HosInsContract RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetHosInsContractById(System.IAsyncResult result) {
            return base.Channel.EndGetHosInsContractById(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 as a decimal.
        /// </summary>
        private System.IAsyncResult OnBeginGetHosInsContractById(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            decimal id = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetHosInsContractById(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the contract as the only result element.
        /// </summary>
        private object[] OnEndGetHosInsContractById(System.IAsyncResult result)
        {
            HosInsContract retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetHosInsContractById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetHosInsContractByIdCompleted.
        /// </summary>
        private void OnGetHosInsContractByIdCompleted(object state)
        {
            if ((this.GetHosInsContractByIdCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHosInsContractByIdCompleted(this, new GetHosInsContractByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHosInsContractByIdAsync(decimal id) {
            this.GetHosInsContractByIdAsync(id, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use.
        /// </summary>
        public void GetHosInsContractByIdAsync(decimal id, object userState) {
            if ((this.onBeginGetHosInsContractByIdDelegate == null)) {
                this.onBeginGetHosInsContractByIdDelegate = new BeginOperationDelegate(this.OnBeginGetHosInsContractById);
            }
            if ((this.onEndGetHosInsContractByIdDelegate == null)) {
                this.onEndGetHosInsContractByIdDelegate = new EndOperationDelegate(this.OnEndGetHosInsContractById);
            }
            if ((this.onGetHosInsContractByIdCompletedDelegate == null)) {
                this.onGetHosInsContractByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHosInsContractByIdCompleted);
            }
            // id is element 0.
            base.InvokeAsync(this.onBeginGetHosInsContractByIdDelegate, new object[] {
                        id}, this.onEndGetHosInsContractByIdDelegate, this.onGetHosInsContractByIdCompletedDelegate, userState);
        }
        #endregion

        #region FindInvItemByNumAsync
        /// <summary>
        /// Looks up an item by its number string and an int type. The result type comes from
        /// RENVAREX.Entities.OtherEntities rather than this service namespace.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginFindInvItemByNum(string itmNum, int itmType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFindInvItemByNum(itmNum, itmType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the InvItems_InvItemsUnits value from the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndFindInvItemByNum(System.IAsyncResult result) {
            return base.Channel.EndFindInvItemByNum(result);
        }
        
        /// <summary>
        /// Slot 0 must hold the string itmNum and slot 1 a boxed int itmType; a boxed long or
        /// decimal in slot 1 would fail the int unboxing cast. Example: an array { "A100", 2 }
        /// yields itmNum "A100" and itmType 2.
        /// </summary>
        private System.IAsyncResult OnBeginFindInvItemByNum(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string itmNum = ((string)(inValues[0]));
            int itmType = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginFindInvItemByNum(itmNum, itmType, callback, asyncState);
        }
        #endregion
    }
    #endregion
}

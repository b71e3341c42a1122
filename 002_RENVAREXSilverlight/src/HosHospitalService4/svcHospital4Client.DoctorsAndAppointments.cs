/*
 * Wraps the svcHospital4 service contract in event-based asynchronous calls for price lists, combo
 * lists, insured-patient contracts, doctors, appointments, procedures, deletions and payments.
 * Each operation repeats one chain of members. An explicit Begin/End pair forwards to the WCF
 * channel. A private OnBegin unpacks an object[] of arguments, and a private OnEnd wraps the
 * result in a one-element array. An OnCompleted handler raises the public event, and a public
 * XxxAsync method builds the argument array and hands all three delegates to
 * ClientBase.InvokeAsync. InvokeAsync calls OnBegin first, then OnEnd when the channel finishes,
 * then posts OnCompleted to the synchronization context captured at call time. The only state the
 * operations share is their lazily cached delegate fields and their completion events.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using RENVAREX.BasicEntities;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace RENVAREX.Silverlight.HosHospitalService4
{
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4
    {
    
        /// <summary>
        /// Packs vItmId and vDeletedEntitiesInfo into the argument array in that order, so
        /// OnBeginDelete must read them back at index 0 and index 1. A null vItmId is boxed as a
        /// null reference, and unboxing it to decimal? gives null again.
        /// </summary>
        public void DeleteAsync(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls on the same client reuse the same instances.
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            // InvokeAsync passes the array to the begin delegate and gives the end delegate's
            // array to the completion callback as Results. It then posts that callback together
            // with userState to the caller's context.
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vItmId,
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through a
        /// svcHospital4 reference, as the OnBegin handler does. The attribute hides it from default
        /// IntelliSense listings. It passes the doctor id and admin flag straight to the channel
        /// proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllPriceListMDrs(decimal vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPriceListMDrs(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> svcHospital4.EndGetAllPriceListMDrs(System.IAsyncResult result) {
            return base.Channel.EndGetAllPriceListMDrs(result);
        }
        
        /// <summary>
        /// Unboxes arguments by position: index 0 is the doctor id and index 1 is the admin flag.
        /// Unboxing requires the exact boxed type, so a boxed int at index 0 would throw
        /// InvalidCastException. GetAllPriceListMDrsAsync guarantees a decimal is placed there.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllPriceListMDrs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDrId = ((decimal)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            // The cast to the interface is needed because the Begin method is implemented
            // explicitly and cannot be called through this directly.
            return ((svcHospital4)(this)).BeginGetAllPriceListMDrs(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes InvokeAsyncCompletedEventArgs.Results. If
        /// EndGetAllPriceListMDrs throws, ClientBase catches the exception and reports it as Error
        /// instead of Results.
        /// </summary>
        private object[] OnEndGetAllPriceListMDrs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> retVal = ((svcHospital4)(this)).EndGetAllPriceListMDrs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. With no subscribers the result and any
        /// error are dropped without notice.
        /// </summary>
        private void OnGetAllPriceListMDrsCompleted(object state) {
            if ((this.GetAllPriceListMDrsCompleted != null)) {
                // ClientBase always posts an InvokeAsyncCompletedEventArgs as the state, so this
                // cast matches what InvokeAsync sends.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPriceListMDrsCompleted(this, new GetAllPriceListMDrsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState. Callers that start several overlapping calls on this operation
        /// should use the overload below so they can tell the replies apart.
        /// </summary>
        public void GetAllPriceListMDrsAsync(decimal vDrId, bool vIsAdminUser) {
            this.GetAllPriceListMDrsAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// userState is passed through unchanged and appears as UserState on the completed event.
        /// For example, passing the doctor id lets a handler match each reply to its request.
        /// </summary>
        public void GetAllPriceListMDrsAsync(decimal vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetAllPriceListMDrsDelegate == null)) {
                this.onBeginGetAllPriceListMDrsDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllPriceListMDrs);
            }
            if ((this.onEndGetAllPriceListMDrsDelegate == null)) {
                this.onEndGetAllPriceListMDrsDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllPriceListMDrs);
            }
            if ((this.onGetAllPriceListMDrsCompletedDelegate == null)) {
                this.onGetAllPriceListMDrsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPriceListMDrsCompleted);
            }
            // The array order here, doctor id and then admin flag, must match the indexes read in
            // OnBeginGetAllPriceListMDrs.
            base.InvokeAsync(this.onBeginGetAllPriceListMDrsDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllPriceListMDrsDelegate, this.onGetAllPriceListMDrsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the list of combo type names to the channel. The interface signature shows the
        /// result comes back as ListOfCombo entries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHospital4.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        /// <summary>
        /// The collection is a reference type, so this cast does no unboxing. A null vComTypeNames
        /// passes through as null, and the channel serializes whatever it receives.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((svcHospital4)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the combo list as the single element of Results for FillComboesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcHospital4)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler only runs when something has subscribed to FillComboesCompleted. The args
        /// wrap the Results array, the Error, the cancellation flag and the caller's userState.
        /// </summary>
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations, then sends the one-element
        /// argument array.
        /// </summary>
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This variant takes no arguments besides the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginFillComboes2(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes2(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHospital4.EndFillComboes2(System.IAsyncResult result) {
            return base.Channel.EndFillComboes2(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why FillComboes2Async can pass null instead of an
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboes2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHospital4)(this)).BeginFillComboes2(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned ListOfCombo collection into the one-element Results array.
        /// </summary>
        private object[] OnEndFillComboes2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcHospital4)(this)).EndFillComboes2(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to FillComboes2Completed subscribers, if there are any.
        /// </summary>
        private void OnFillComboes2Completed(object state) {
            if ((this.FillComboes2Completed != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboes2Completed(this, new FillComboes2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboes2Async() {
            this.FillComboes2Async(null);
        }
        
        /// <summary>
        /// Builds no argument array. The null passed for inValues reaches OnBeginFillComboes2
        /// untouched and is ignored there.
        /// </summary>
        public void FillComboes2Async(object userState) {
            if ((this.onBeginFillComboes2Delegate == null)) {
                this.onBeginFillComboes2Delegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginFillComboes2);
            }
            if ((this.onEndFillComboes2Delegate == null)) {
                this.onEndFillComboes2Delegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndFillComboes2);
            }
            if ((this.onFillComboes2CompletedDelegate == null)) {
                this.onFillComboes2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboes2Completed);
            }
            base.InvokeAsync(this.onBeginFillComboes2Delegate, null, this.onEndFillComboes2Delegate, this.onFillComboes2CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two of the ids are nullable, while vInsNum is a plain decimal and vIsAdminUser a bool.
        /// All four go to the channel in the order shown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetInsPContByInsPIdAndDrId(System.Nullable<decimal> vDrId, System.Nullable<decimal> vInsPId, decimal vInsNum, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInsPContByInsPIdAndDrId(vDrId, vInsPId, vInsNum, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosInsPatientContract svcHospital4.EndGetInsPContByInsPIdAndDrId(System.IAsyncResult result) {
            return base.Channel.EndGetInsPContByInsPIdAndDrId(result);
        }
        
        /// <summary>
        /// Reads the four positions in the order that GetInsPContByInsPIdAndDrIdAsync writes them.
        /// For example, arguments (null, 5, 2, true) arrive as a null reference, a boxed 5m, a
        /// boxed 2m and a boxed true. Here they become vDrId = null, vInsPId = 5, vInsNum = 2 and
        /// vIsAdminUser = true.
        /// </summary>
        private System.IAsyncResult OnBeginGetInsPContByInsPIdAndDrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[1]));
            // Unboxing a null to a plain decimal would throw. This cannot happen here because the
            // async method's vInsNum parameter is a non-nullable decimal.
            decimal vInsNum = ((decimal)(inValues[2]));
            bool vIsAdminUser = ((bool)(inValues[3]));
            return ((svcHospital4)(this)).BeginGetInsPContByInsPIdAndDrId(vDrId, vInsPId, vInsNum, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The contract is returned as the only element of Results. A null contract from the
        /// service simply becomes a null element.
        /// </summary>
        private object[] OnEndGetInsPContByInsPIdAndDrId(System.IAsyncResult result) {
            HosInsPatientContract retVal = ((svcHospital4)(this)).EndGetInsPContByInsPIdAndDrId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// GetInsPContByInsPIdAndDrIdCompletedEventArgs receives the raw Results array together
        /// with the error, cancellation and user state values.
        /// </summary>
        private void OnGetInsPContByInsPIdAndDrIdCompleted(object state) {
            if ((this.GetInsPContByInsPIdAndDrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInsPContByInsPIdAndDrIdCompleted(this, new GetInsPContByInsPIdAndDrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInsPContByInsPIdAndDrIdAsync(System.Nullable<decimal> vDrId, System.Nullable<decimal> vInsPId, decimal vInsNum, bool vIsAdminUser) {
            this.GetInsPContByInsPIdAndDrIdAsync(vDrId, vInsPId, vInsNum, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Swapping the two nullable ids in the array would still unbox without error but send the
        /// wrong values, so the order must stay in step with OnBeginGetInsPContByInsPIdAndDrId.
        /// </summary>
        public void GetInsPContByInsPIdAndDrIdAsync(System.Nullable<decimal> vDrId, System.Nullable<decimal> vInsPId, decimal vInsNum, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetInsPContByInsPIdAndDrIdDelegate == null)) {
                this.onBeginGetInsPContByInsPIdAndDrIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetInsPContByInsPIdAndDrId);
            }
            if ((this.onEndGetInsPContByInsPIdAndDrIdDelegate == null)) {
                this.onEndGetInsPContByInsPIdAndDrIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetInsPContByInsPIdAndDrId);
            }
            if ((this.onGetInsPContByInsPIdAndDrIdCompletedDelegate == null)) {
                this.onGetInsPContByInsPIdAndDrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInsPContByInsPIdAndDrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInsPContByInsPIdAndDrIdDelegate, new object[] {
                        vDrId,
                        vInsPId,
                        vInsNum,
                        vIsAdminUser}, this.onEndGetInsPContByInsPIdAndDrIdDelegate, this.onGetInsPContByInsPIdAndDrIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the HosDoctors entity and the admin flag to the channel. The End method returns a
        /// nullable decimal instead of an entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMDoctor(HosDoctors vDoctor, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMDoctor(vDoctor, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveMDoctor(System.IAsyncResult result) {
            return base.Channel.EndSaveMDoctor(result);
        }
        
        /// <summary>
        /// The doctor entity is cast by reference and the flag is unboxed from index 1. Swapping
        /// them in the array would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosDoctors vDoctor = ((HosDoctors)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginSaveMDoctor(vDoctor, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// A decimal? result is boxed into the array as either a boxed decimal or a null reference,
        /// so the event args see null when the service returned no value.
        /// </summary>
        private object[] OnEndSaveMDoctor(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveMDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SaveMDoctorCompleted receives the boxed result along with any error that ClientBase
        /// captured from EndSaveMDoctor.
        /// </summary>
        private void OnSaveMDoctorCompleted(object state) {
            if ((this.SaveMDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMDoctorCompleted(this, new SaveMDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMDoctorAsync(HosDoctors vDoctor, bool vIsAdminUser) {
            this.SaveMDoctorAsync(vDoctor, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Packs the doctor and the admin flag in the order that OnBeginSaveMDoctor reads them,
        /// then starts the call.
        /// </summary>
        public void SaveMDoctorAsync(HosDoctors vDoctor, bool vIsAdminUser, object userState) {
            if ((this.onBeginSaveMDoctorDelegate == null)) {
                this.onBeginSaveMDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveMDoctor);
            }
            if ((this.onEndSaveMDoctorDelegate == null)) {
                this.onEndSaveMDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveMDoctor);
            }
            if ((this.onSaveMDoctorCompletedDelegate == null)) {
                this.onSaveMDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMDoctorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDoctorDelegate, new object[] {
                        vDoctor,
                        vIsAdminUser}, this.onEndSaveMDoctorDelegate, this.onSaveMDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a nullable doctor id and the admin flag, and returns a HosDoctors entity through
        /// the End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HosDoctors svcHospital4.EndGetMDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetMDoctor(result);
        }
        
        /// <summary>
        /// A null vDrId survives the round trip, because a boxed null unboxes to an empty decimal?
        /// and not to zero.
        /// </summary>
        private System.IAsyncResult OnBeginGetMDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetMDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Places the fetched doctor, possibly null, as the single element of Results.
        /// </summary>
        private object[] OnEndGetMDoctor(System.IAsyncResult result) {
            HosDoctors retVal = ((svcHospital4)(this)).EndGetMDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only raises GetMDoctorCompleted when there are listeners. Otherwise the fetched doctor
        /// is dropped.
        /// </summary>
        private void OnGetMDoctorCompleted(object state) {
            if ((this.GetMDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMDoctorCompleted(this, new GetMDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetMDoctorAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Same three-delegate setup as the other operations. The argument array order is id and
        /// then flag.
        /// </summary>
        public void GetMDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetMDoctorDelegate == null)) {
                this.onBeginGetMDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMDoctor);
            }
            if ((this.onEndGetMDoctorDelegate == null)) {
                this.onEndGetMDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMDoctor);
            }
            if ((this.onGetMDoctorCompletedDelegate == null)) {
                this.onGetMDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMDoctorCompleted);
            }
            base.InvokeAsync(this.onBeginGetMDoctorDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetMDoctorDelegate, this.onGetMDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one HosAppointments entity and receives a nullable decimal when the End half
        /// completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveMAppointment(HosAppointments vHosAppointments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMAppointment(vHosAppointments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveMAppointment(System.IAsyncResult result) {
            return base.Channel.EndSaveMAppointment(result);
        }
        
        /// <summary>
        /// Only one argument is expected, so only index 0 is read. A longer array would not fail,
        /// because the extra elements would be ignored.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosAppointments vHosAppointments = ((HosAppointments)(inValues[0]));
            return ((svcHospital4)(this)).BeginSaveMAppointment(vHosAppointments, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal result into the one-element array that InvokeAsync reports as
        /// Results.
        /// </summary>
        private object[] OnEndSaveMAppointment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveMAppointment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMAppointmentCompleted on the captured context with the result, error,
        /// cancellation state and userState.
        /// </summary>
        private void OnSaveMAppointmentCompleted(object state) {
            if ((this.SaveMAppointmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMAppointmentCompleted(this, new SaveMAppointmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAppointmentAsync(HosAppointments vHosAppointments) {
            this.SaveMAppointmentAsync(vHosAppointments, null);
        }
        
        /// <summary>
        /// Wraps the appointment in a one-element array. Its completion is reported through the
        /// cached onSaveMAppointmentCompletedDelegate.
        /// </summary>
        public void SaveMAppointmentAsync(HosAppointments vHosAppointments, object userState) {
            if ((this.onBeginSaveMAppointmentDelegate == null)) {
                this.onBeginSaveMAppointmentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveMAppointment);
            }
            if ((this.onEndSaveMAppointmentDelegate == null)) {
                this.onEndSaveMAppointmentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveMAppointment);
            }
            if ((this.onSaveMAppointmentCompletedDelegate == null)) {
                this.onSaveMAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMAppointmentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMAppointmentDelegate, new object[] {
                        vHosAppointments}, this.onEndSaveMAppointmentDelegate, this.onSaveMAppointmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves one HosProcedureDrs entity along with the admin flag, and returns a nullable
        /// decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSaveOneProcedureDrs(HosProcedureDrs vProcedureDrs, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOneProcedureDrs(vProcedureDrs, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSaveOneProcedureDrs(System.IAsyncResult result) {
            return base.Channel.EndSaveOneProcedureDrs(result);
        }
        
        /// <summary>
        /// Index 0 must hold a HosProcedureDrs (or null) and index 1 a boxed bool, matching
        /// SaveOneProcedureDrsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveOneProcedureDrs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            HosProcedureDrs vProcedureDrs = ((HosProcedureDrs)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginSaveOneProcedureDrs(vProcedureDrs, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from EndSaveOneProcedureDrs leaves this array unbuilt, and the error is
        /// reported on the completed event instead.
        /// </summary>
        private object[] OnEndSaveOneProcedureDrs(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSaveOneProcedureDrs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SaveOneProcedureDrsCompleted subscribers receive the packaged result. Without
        /// subscribers the call still runs, but its outcome is discarded.
        /// </summary>
        private void OnSaveOneProcedureDrsCompleted(object state) {
            if ((this.SaveOneProcedureDrsCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOneProcedureDrsCompleted(this, new SaveOneProcedureDrsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOneProcedureDrsAsync(HosProcedureDrs vProcedureDrs, bool vIsAdminUser) {
            this.SaveOneProcedureDrsAsync(vProcedureDrs, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then invokes with the entity and flag in order.
        /// </summary>
        public void SaveOneProcedureDrsAsync(HosProcedureDrs vProcedureDrs, bool vIsAdminUser, object userState) {
            if ((this.onBeginSaveOneProcedureDrsDelegate == null)) {
                this.onBeginSaveOneProcedureDrsDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSaveOneProcedureDrs);
            }
            if ((this.onEndSaveOneProcedureDrsDelegate == null)) {
                this.onEndSaveOneProcedureDrsDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSaveOneProcedureDrs);
            }
            if ((this.onSaveOneProcedureDrsCompletedDelegate == null)) {
                this.onSaveOneProcedureDrsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOneProcedureDrsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOneProcedureDrsDelegate, new object[] {
                        vProcedureDrs,
                        vIsAdminUser}, this.onEndSaveOneProcedureDrsDelegate, this.onSaveOneProcedureDrsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a collection of DeletedEntityInfo entries and returns a nullable decimal from the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeleteAppointment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAppointment(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDeleteAppointment(System.IAsyncResult result) {
            return base.Channel.EndDeleteAppointment(result);
        }
        
        /// <summary>
        /// The collection is passed by reference, so items a caller adds after
        /// DeleteAppointmentAsync but before serialization may or may not be sent. Callers should
        /// not change it while the call is pending.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeleteAppointment(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal from the service as the single element of Results.
        /// </summary>
        private object[] OnEndDeleteAppointment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeleteAppointment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion, including any captured error, to DeleteAppointmentCompleted
        /// listeners.
        /// </summary>
        private void OnDeleteAppointmentCompleted(object state) {
            if ((this.DeleteAppointmentCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAppointmentCompleted(this, new DeleteAppointmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAppointmentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeleteAppointmentAsync(vObsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Sends the collection as the only argument and reuses the cached delegates on later
        /// calls.
        /// </summary>
        public void DeleteAppointmentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteAppointmentDelegate == null)) {
                this.onBeginDeleteAppointmentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDeleteAppointment);
            }
            if ((this.onEndDeleteAppointmentDelegate == null)) {
                this.onEndDeleteAppointmentDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDeleteAppointment);
            }
            if ((this.onDeleteAppointmentCompletedDelegate == null)) {
                this.onDeleteAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAppointmentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAppointmentDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeleteAppointmentDelegate, this.onDeleteAppointmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the HosPayment collection for the given nullable payment id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllDPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDPayment(vPayMId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPayment> svcHospital4.EndGetAllDPayment(System.IAsyncResult result) {
            return base.Channel.EndGetAllDPayment(result);
        }
        
        /// <summary>
        /// A null vPayMId unboxes to an empty decimal? and is passed on to the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetAllDPayment(vPayMId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the payment collection in the one-element array that InvokeAsync would report as
        /// Results.
        /// </summary>
        private object[] OnEndGetAllDPayment(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosPayment> retVal = ((svcHospital4)(this)).EndGetAllDPayment(result);
            return new object[] {
                    retVal};
        }
    }
}

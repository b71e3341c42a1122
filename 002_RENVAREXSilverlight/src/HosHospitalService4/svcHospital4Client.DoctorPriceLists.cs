/*
 * Lets Silverlight code call nine operations of the svcHospital4 contract without blocking, using
 * the event-based async pattern built on WCF's ClientBase. Each operation has explicit interface
 * Begin/End methods that forward to the channel, three private adapters (OnBegin, OnEnd,
 * On…Completed), and public …Async entry points. A call runs in this order: …Async packs its
 * arguments into an object array and passes the three adapters to InvokeAsync. ClientBase then
 * calls OnBegin, which unpacks the array by position and starts the channel call, and calls OnEnd
 * when the call finishes, which wraps the single result in an array. Last, the completed adapter
 * is posted back through the synchronization context captured when the call started and raises the
 * typed Completed event. The adapter delegates are kept per client instance in fields, built on
 * first use and reused by later calls.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.ServiceModel;
namespace RENVAREX.Silverlight.HosHospitalService4 {
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through a svcHospital4
        /// reference; the Advanced attribute can hide it from IntelliSense, nudging callers toward
        /// GetAllDPriceListDrAsync and its Completed event instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> svcHospital4.EndGetAllDPriceListDr(System.IAsyncResult result) {
            // Ends the channel call with the same IAsyncResult its Begin counterpart returned; any
            // fault or communication error from the service is rethrown here.
            return base.Channel.EndGetAllDPriceListDr(result);
        }

        /// <summary>
        /// Runs as the ClientBase begin delegate; inValues is the array built in
        /// GetAllDPriceListDrAsync, so index 0 must stay the vLstMDrId argument.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDPriceListDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element unboxes to a decimal? with no value, so a missing id still reaches
            // the service as null instead of throwing here.
            System.Nullable<decimal> vLstMDrId = ((System.Nullable<decimal>)(inValues[0]));
            // The cast to svcHospital4 is required because the Begin method is an explicit
            // interface member and cannot be called on this directly.
            return ((svcHospital4)(this)).BeginGetAllDPriceListDr(vLstMDrId, callback, asyncState);
        }

        /// <summary>
        /// Runs as the ClientBase end delegate once the call completes; an exception from the End
        /// call is caught by ClientBase and reported as the Error of the completed event rather
        /// than thrown to the caller.
        /// </summary>
        private object[] OnEndGetAllDPriceListDr(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> retVal = ((svcHospital4)(this)).EndGetAllDPriceListDr(result);
            // ClientBase expects results as an object array; the typed event args read the
            // collection back from element 0.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Invoked through the captured synchronization context, so handlers of
        /// GetAllDPriceListDrCompleted run on the thread that started the call, typically the UI
        /// thread.
        /// </summary>
        private void OnGetAllDPriceListDrCompleted(object state) {
            // With no handler attached, the result or error of this call is silently discarded.
            if ((this.GetAllDPriceListDrCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase builds for
                // this call, carrying results, error, cancellation flag and user state.
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                // Copies all four parts into the operation-specific args type so handlers can read
                // the typed result and match the call by UserState.
                this.GetAllDPriceListDrCompleted(this, new GetAllDPriceListDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the call with a null user state, so handlers cannot
        /// tell concurrent calls of this operation apart.
        /// </summary>
        public void GetAllDPriceListDrAsync(System.Nullable<decimal> vLstMDrId) {
            this.GetAllDPriceListDrAsync(vLstMDrId, null);
        }

        /// <summary>
        /// Returns at once; the service result arrives later only through
        /// GetAllDPriceListDrCompleted.
        /// </summary>
        public void GetAllDPriceListDrAsync(System.Nullable<decimal> vLstMDrId, object userState) {
            // The three delegates are created lazily on the first call and reused afterward, so
            // repeated calls allocate no new delegates.
            if ((this.onBeginGetAllDPriceListDrDelegate == null)) {
                this.onBeginGetAllDPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllDPriceListDr);
            }
            if ((this.onEndGetAllDPriceListDrDelegate == null)) {
                this.onEndGetAllDPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllDPriceListDr);
            }
            if ((this.onGetAllDPriceListDrCompletedDelegate == null)) {
                this.onGetAllDPriceListDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDPriceListDrCompleted);
            }
            // The array order here defines the positions OnBeginGetAllDPriceListDr reads; adding
            // or reordering arguments requires changing both places together.
            base.InvokeAsync(this.onBeginGetAllDPriceListDrDelegate, new object[] {
                        vLstMDrId}, this.onEndGetAllDPriceListDrDelegate, this.onGetAllDPriceListDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two arguments; vIsAdminUser is passed through untouched, so any admin filtering
        /// happens on the service side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllDPriceListDrsDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDPriceListDrsDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }

        /// <summary>
        /// Returns the same collection type as EndGetAllDPriceListDr, so handlers for both
        /// operations can share display code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> svcHospital4.EndGetAllDPriceListDrsDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetAllDPriceListDrsDoctor(result);
        }
        
        /// <summary>
        /// Unpacks the two-element array built in GetAllDPriceListDrsDoctorAsync: index 0 is vDrId
        /// and index 1 is vIsAdminUser.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDPriceListDrsDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            // Unboxing to bool throws if element 1 is null or not a bool, so the Async method must
            // always box a real bool in that slot.
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetAllDPriceListDrsDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The collection from the service is passed on as is, so it may be null when the service
        /// returns nothing.
        /// </summary>
        private object[] OnEndGetAllDPriceListDrsDoctor(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosPriceListDrs> retVal = ((svcHospital4)(this)).EndGetAllDPriceListDrsDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as the other completed adapters, but it raises
        /// GetAllDPriceListDrsDoctorCompleted with its own args type.
        /// </summary>
        private void OnGetAllDPriceListDrsDoctorCompleted(object state) {
            if ((this.GetAllDPriceListDrsDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDPriceListDrsDoctorCompleted(this, new GetAllDPriceListDrsDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as user state; use the three-argument overload to tag overlapping requests.
        /// </summary>
        public void GetAllDPriceListDrsDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetAllDPriceListDrsDoctorAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Both arguments are boxed into the array in the order OnBeginGetAllDPriceListDrsDoctor
        /// reads them, for example vDrId 12 at index 0 and true at index 1.
        /// </summary>
        public void GetAllDPriceListDrsDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetAllDPriceListDrsDoctorDelegate == null)) {
                this.onBeginGetAllDPriceListDrsDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetAllDPriceListDrsDoctor);
            }
            if ((this.onEndGetAllDPriceListDrsDoctorDelegate == null)) {
                this.onEndGetAllDPriceListDrsDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetAllDPriceListDrsDoctor);
            }
            if ((this.onGetAllDPriceListDrsDoctorCompletedDelegate == null)) {
                this.onGetAllDPriceListDrsDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDPriceListDrsDoctorCompleted);
            }
            // The begin, end and completed delegates passed here are the ones cached in the fields
            // just checked, so every call of this operation shares them.
            base.InvokeAsync(this.onBeginGetAllDPriceListDrsDoctorDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllDPriceListDrsDoctorDelegate, this.onGetAllDPriceListDrsDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole collection describing the entities to delete in one service call rather
        /// than one call per entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeletePriceListDr(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePriceListDr(vObsDeletedEntitiesInfo, callback, asyncState);
        }

        /// <summary>
        /// The deletion result arrives as decimal?, so a null result is possible and handlers must
        /// check HasValue before reading it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDeletePriceListDr(System.IAsyncResult result) {
            return base.Channel.EndDeletePriceListDr(result);
        }
        
        /// <summary>
        /// Element 0 is cast back to the collection type; a null collection passes through the cast
        /// unchanged and reaches the service as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePriceListDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeletePriceListDr(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// A null decimal? boxes to a null array element, which the typed args then expose as a
        /// null result.
        /// </summary>
        private object[] OnEndDeletePriceListDr(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeletePriceListDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletePriceListDrCompleted only when a handler is attached; errors from the
        /// delete surface in e.Error, not as exceptions here.
        /// </summary>
        private void OnDeletePriceListDrCompleted(object state) {
            if ((this.DeletePriceListDrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePriceListDrCompleted(this, new DeletePriceListDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; it forwards to the two-argument form with null.
        /// </summary>
        public void DeletePriceListDrAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeletePriceListDrAsync(vObsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The collection is stored by reference in the argument array, so changing it before the
        /// begin delegate runs can change what is sent.
        /// </summary>
        public void DeletePriceListDrAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePriceListDrDelegate == null)) {
                this.onBeginDeletePriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDeletePriceListDr);
            }
            if ((this.onEndDeletePriceListDrDelegate == null)) {
                this.onEndDeletePriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDeletePriceListDr);
            }
            if ((this.onDeletePriceListDrCompletedDelegate == null)) {
                this.onDeletePriceListDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePriceListDrCompleted);
            }
            // Hands control to ClientBase, which starts the call through OnBeginDeletePriceListDr
            // and later posts OnDeletePriceListDrCompleted.
            base.InvokeAsync(this.onBeginDeletePriceListDrDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeletePriceListDrDelegate, this.onDeletePriceListDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as BeginDeletePriceListDr, with the same collection type, but it targets the
        /// separate BeginDeletePriceListMdr operation on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeletePriceListMdr(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePriceListMdr(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Like EndDeletePriceListDr, the result is a decimal? that may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndDeletePriceListMdr(System.IAsyncResult result) {
            return base.Channel.EndDeletePriceListMdr(result);
        }
        
        /// <summary>
        /// Reads the deleted-entities collection from index 0, matching the single-element array
        /// built in DeletePriceListMdrAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePriceListMdr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeletePriceListMdr(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePriceListMdr(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeletePriceListMdr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the ClientBase completion args into DeletePriceListMdrCompletedEventArgs for
        /// DeletePriceListMdrCompleted handlers.
        /// </summary>
        private void OnDeletePriceListMdrCompleted(object state) {
            if ((this.DeletePriceListMdrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePriceListMdrCompleted(this, new DeletePriceListMdrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state through the two-argument overload below.
        /// </summary>
        public void DeletePriceListMdrAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeletePriceListMdrAsync(vObsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Builds its three delegates on first use, exactly like the other …Async methods, and
        /// stores them for reuse.
        /// </summary>
        public void DeletePriceListMdrAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePriceListMdrDelegate == null)) {
                this.onBeginDeletePriceListMdrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDeletePriceListMdr);
            }
            if ((this.onEndDeletePriceListMdrDelegate == null)) {
                this.onEndDeletePriceListMdrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDeletePriceListMdr);
            }
            if ((this.onDeletePriceListMdrCompletedDelegate == null)) {
                this.onDeletePriceListMdrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePriceListMdrCompleted);
            }
            // Only one argument travels in the array, so OnBeginDeletePriceListMdr reads only
            // index 0.
            base.InvokeAsync(this.onBeginDeletePriceListMdrDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeletePriceListMdrDelegate, this.onDeletePriceListMdrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by a single decimal? id instead of a collection; the id may be null and is
        /// forwarded as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginDeletePriceListMdrById(System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePriceListMdrById(vLstMdrId, callback, asyncState);
        }

        /// <summary>
        /// Unlike the collection-based deletes, this End returns a non-nullable decimal, so the
        /// result always has a value when no error occurred.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        decimal svcHospital4.EndDeletePriceListMdrById(System.IAsyncResult result) {
            return base.Channel.EndDeletePriceListMdrById(result);
        }
        
        /// <summary>
        /// Index 0 holds vLstMdrId as boxed by DeletePriceListMdrByIdAsync; a null slot becomes a
        /// decimal? with no value.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePriceListMdrById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLstMdrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginDeletePriceListMdrById(vLstMdrId, callback, asyncState);
        }
        
        /// <summary>
        /// The plain decimal result is boxed into element 0; for example a result of 3 is stored as
        /// a boxed 3m.
        /// </summary>
        private object[] OnEndDeletePriceListMdrById(System.IAsyncResult result) {
            decimal retVal = ((svcHospital4)(this)).EndDeletePriceListMdrById(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletePriceListMdrByIdCompleted, whose args carry the boxed decimal from
        /// OnEndDeletePriceListMdrById.
        /// </summary>
        private void OnDeletePriceListMdrByIdCompleted(object state) {
            if ((this.DeletePriceListMdrByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePriceListMdrByIdCompleted(this, new DeletePriceListMdrByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null user state to the overload below.
        /// </summary>
        public void DeletePriceListMdrByIdAsync(System.Nullable<decimal> vLstMdrId) {
            this.DeletePriceListMdrByIdAsync(vLstMdrId, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the begin, end and completed delegates for this operation
        /// before starting it.
        /// </summary>
        public void DeletePriceListMdrByIdAsync(System.Nullable<decimal> vLstMdrId, object userState) {
            if ((this.onBeginDeletePriceListMdrByIdDelegate == null)) {
                this.onBeginDeletePriceListMdrByIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginDeletePriceListMdrById);
            }
            if ((this.onEndDeletePriceListMdrByIdDelegate == null)) {
                this.onEndDeletePriceListMdrByIdDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndDeletePriceListMdrById);
            }
            if ((this.onDeletePriceListMdrByIdCompletedDelegate == null)) {
                this.onDeletePriceListMdrByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePriceListMdrByIdCompleted);
            }
            // Passes the id as the only array element and returns without waiting for the delete
            // to finish.
            base.InvokeAsync(this.onBeginDeletePriceListMdrByIdDelegate, new object[] {
                        vLstMdrId}, this.onEndDeletePriceListMdrByIdDelegate, this.onDeletePriceListMdrByIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one HosPriceListMDrs object plus the vIsAdminUser flag in a single save call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginSavePriceListMDr(HosPriceListMDrs vPriceListMDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePriceListMDr(vPriceListMDr, vIsAdminUser, callback, asyncState);
        }

        /// <summary>
        /// The save result is a decimal?, so handlers must allow a result with no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHospital4.EndSavePriceListMDr(System.IAsyncResult result) {
            return base.Channel.EndSavePriceListMDr(result);
        }
        
        /// <summary>
        /// The local PriceListMDr holds the same object the caller passed as vPriceListMDr; only
        /// the name differs.
        /// </summary>
        private System.IAsyncResult OnBeginSavePriceListMDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The object is cast back from element 0 by reference, so edits to it after
            // SavePriceListMDrAsync returns but before this runs can change what is sent.
            HosPriceListMDrs PriceListMDr = ((HosPriceListMDrs)(inValues[0]));
            // Index 1 must hold a boxed bool; the unboxing cast throws on null or any other type.
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginSavePriceListMDr(PriceListMDr, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the saved result into a one-element array for
        /// SavePriceListMDrCompletedEventArgs to read.
        /// </summary>
        private object[] OnEndSavePriceListMDr(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndSavePriceListMDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the synchronization context captured when SavePriceListMDrAsync was
        /// called, so they can update bound UI objects directly.
        /// </summary>
        private void OnSavePriceListMDrCompleted(object state) {
            if ((this.SavePriceListMDrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePriceListMDrCompleted(this, new SavePriceListMDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument overload that supplies a null user state.
        /// </summary>
        public void SavePriceListMDrAsync(HosPriceListMDrs vPriceListMDr, bool vIsAdminUser) {
            this.SavePriceListMDrAsync(vPriceListMDr, vIsAdminUser, null);
        }
        
        /// <summary>
        /// The array order (object at 0, flag at 1) must match what OnBeginSavePriceListMDr reads.
        /// </summary>
        public void SavePriceListMDrAsync(HosPriceListMDrs vPriceListMDr, bool vIsAdminUser, object userState) {
            if ((this.onBeginSavePriceListMDrDelegate == null)) {
                this.onBeginSavePriceListMDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginSavePriceListMDr);
            }
            if ((this.onEndSavePriceListMDrDelegate == null)) {
                this.onEndSavePriceListMDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndSavePriceListMDr);
            }
            if ((this.onSavePriceListMDrCompletedDelegate == null)) {
                this.onSavePriceListMDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePriceListMDrCompleted);
            }
            // ClientBase drives the rest: begin through OnBeginSavePriceListMDr, end through
            // OnEndSavePriceListMDr, then the posted completion.
            base.InvokeAsync(this.onBeginSavePriceListMDrDelegate, new object[] {
                        vPriceListMDr,
                        vIsAdminUser}, this.onEndSavePriceListMDrDelegate, this.onSavePriceListMDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a plain int, so unlike the id-based lookups this argument can never be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetPriceListMDrBylstNum(int lstNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListMDrBylstNum(lstNum, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single HosPriceListMDrs rather than a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        HosPriceListMDrs svcHospital4.EndGetPriceListMDrBylstNum(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListMDrBylstNum(result);
        }
        
        /// <summary>
        /// Element 0 is unboxed as int; the array built in GetPriceListMDrBylstNumAsync always
        /// holds a boxed int there, so the cast matches.
        /// </summary>
        private System.IAsyncResult OnBeginGetPriceListMDrBylstNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int lstNum = ((int)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetPriceListMDrBylstNum(lstNum, callback, asyncState);
        }
        
        /// <summary>
        /// The returned object, or null if the service sends none, becomes element 0 of the result
        /// array.
        /// </summary>
        private object[] OnEndGetPriceListMDrBylstNum(System.IAsyncResult result) {
            HosPriceListMDrs retVal = ((svcHospital4)(this)).EndGetPriceListMDrBylstNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPriceListMDrBylstNumCompleted with the typed args when a handler is attached.
        /// </summary>
        private void OnGetPriceListMDrBylstNumCompleted(object state) {
            if ((this.GetPriceListMDrBylstNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListMDrBylstNumCompleted(this, new GetPriceListMDrBylstNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null user state.
        /// </summary>
        public void GetPriceListMDrBylstNumAsync(int lstNum) {
            this.GetPriceListMDrBylstNumAsync(lstNum, null);
        }
        
        /// <summary>
        /// Builds the three cached delegates for this operation on its first use only.
        /// </summary>
        public void GetPriceListMDrBylstNumAsync(int lstNum, object userState) {
            if ((this.onBeginGetPriceListMDrBylstNumDelegate == null)) {
                this.onBeginGetPriceListMDrBylstNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListMDrBylstNum);
            }
            if ((this.onEndGetPriceListMDrBylstNumDelegate == null)) {
                this.onEndGetPriceListMDrBylstNumDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListMDrBylstNum);
            }
            if ((this.onGetPriceListMDrBylstNumCompletedDelegate == null)) {
                this.onGetPriceListMDrBylstNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListMDrBylstNumCompleted);
            }
            // The int is boxed into the array here and unboxed in OnBeginGetPriceListMDrBylstNum.
            base.InvokeAsync(this.onBeginGetPriceListMDrBylstNumDelegate, new object[] {
                        lstNum}, this.onEndGetPriceListMDrBylstNumDelegate, this.onGetPriceListMDrBylstNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a single HosPriceListMDrs by a nullable id, unlike GetPriceListMDrBylstNum,
        /// which takes an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMPriceListDr(System.Nullable<decimal> vLstMdrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMPriceListDr(vLstMdrId, callback, asyncState);
        }

        /// <summary>
        /// Returns the same type as EndGetPriceListMDrBylstNum, so both lookups can feed the same
        /// handling code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        HosPriceListMDrs svcHospital4.EndGetMPriceListDr(System.IAsyncResult result) {
            return base.Channel.EndGetMPriceListDr(result);
        }
        
        /// <summary>
        /// Reads the nullable id from index 0 and forwards it through the svcHospital4 interface
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetMPriceListDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLstMdrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMPriceListDr(vLstMdrId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single returned object for GetMPriceListDrCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetMPriceListDr(System.IAsyncResult result) {
            HosPriceListMDrs retVal = ((svcHospital4)(this)).EndGetMPriceListDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when no GetMPriceListDrCompleted handler is attached.
        /// </summary>
        private void OnGetMPriceListDrCompleted(object state) {
            if ((this.GetMPriceListDrCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMPriceListDrCompleted(this, new GetMPriceListDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup with a null user state.
        /// </summary>
        public void GetMPriceListDrAsync(System.Nullable<decimal> vLstMdrId) {
            this.GetMPriceListDrAsync(vLstMdrId, null);
        }
        
        /// <summary>
        /// Each …Async method owns its own trio of delegate fields, so operations never share
        /// adapters with one another.
        /// </summary>
        public void GetMPriceListDrAsync(System.Nullable<decimal> vLstMdrId, object userState) {
            if ((this.onBeginGetMPriceListDrDelegate == null)) {
                this.onBeginGetMPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetMPriceListDr);
            }
            if ((this.onEndGetMPriceListDrDelegate == null)) {
                this.onEndGetMPriceListDrDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetMPriceListDr);
            }
            if ((this.onGetMPriceListDrCompletedDelegate == null)) {
                this.onGetMPriceListDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMPriceListDrCompleted);
            }
            // Sends the id as the sole array element and returns immediately.
            base.InvokeAsync(this.onBeginGetMPriceListDrDelegate, new object[] {
                        vLstMdrId}, this.onEndGetMPriceListDrDelegate, this.onGetMPriceListDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same two arguments as BeginGetAllDPriceListDrsDoctor, but returns
        /// HosPriceListMDrs items instead of HosPriceListDrs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetPriceListMDoctor(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPriceListMDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }

        /// <summary>
        /// Returns an ObservableCollection, so a UI list bound to it updates when items are added
        /// or removed later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> svcHospital4.EndGetPriceListMDoctor(System.IAsyncResult result) {
            return base.Channel.EndGetPriceListMDoctor(result);
        }
        
        /// <summary>
        /// Index 0 is vDrId and index 1 is vIsAdminUser, matching GetPriceListMDoctorAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetPriceListMDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetPriceListMDoctor(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the collection through unchanged in element 0.
        /// </summary>
        private object[] OnEndGetPriceListMDoctor(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HosPriceListMDrs> retVal = ((svcHospital4)(this)).EndGetPriceListMDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPriceListMDoctorCompleted with the typed args built from the ClientBase
        /// completion state.
        /// </summary>
        private void OnGetPriceListMDoctorCompleted(object state) {
            if ((this.GetPriceListMDoctorCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPriceListMDoctorCompleted(this, new GetPriceListMDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null user state.
        /// </summary>
        public void GetPriceListMDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetPriceListMDoctorAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's begin, end and completed delegates.
        /// </summary>
        public void GetPriceListMDoctorAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetPriceListMDoctorDelegate == null)) {
                this.onBeginGetPriceListMDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate(this.OnBeginGetPriceListMDoctor);
            }
            if ((this.onEndGetPriceListMDoctorDelegate == null)) {
                this.onEndGetPriceListMDoctorDelegate = new System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate(this.OnEndGetPriceListMDoctor);
            }
            if ((this.onGetPriceListMDoctorCompletedDelegate == null)) {
                this.onGetPriceListMDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPriceListMDoctorCompleted);
            }
            // Arguments are boxed in the order the OnBegin adapter expects: vDrId first, then
            // vIsAdminUser.
            base.InvokeAsync(this.onBeginGetPriceListMDoctorDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetPriceListMDoctorDelegate, this.onGetPriceListMDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation in this group whose result type is HosPriceListM; it takes a single
        /// nullable id, _LstId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetMPriceListM(System.Nullable<decimal> _LstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMPriceListM(_LstId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and returns one HosPriceListM, or rethrows the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        HosPriceListM svcHospital4.EndGetMPriceListM(System.IAsyncResult result) {
            return base.Channel.EndGetMPriceListM(result);
        }
        
        /// <summary>
        /// Reads _LstId from index 0; a null element yields a decimal? with no value.
        /// </summary>
        private System.IAsyncResult OnBeginGetMPriceListM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> _LstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMPriceListM(_LstId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single HosPriceListM into element 0 for the completed event args.
        /// </summary>
        private object[] OnEndGetMPriceListM(System.IAsyncResult result) {
            HosPriceListM retVal = ((svcHospital4)(this)).EndGetMPriceListM(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMPriceListMCompleted when a handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnGetMPriceListMCompleted(object state) {
            if ((this.GetMPriceListMCompleted != null)) {
                System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMPriceListMCompleted(this, new GetMPriceListMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup with a null user state by forwarding to the two-argument overload.
        /// </summary>
        public void GetMPriceListMAsync(System.Nullable<decimal> _LstId) {
            this.GetMPriceListMAsync(_LstId, null);
        }
    }
}

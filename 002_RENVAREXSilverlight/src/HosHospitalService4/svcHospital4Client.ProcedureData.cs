/*
 * Wraps remote hospital-service operations on procedures, doctor procedure records and price lists
 * in event-based asynchronous calls for a Silverlight client. For each operation, a public
 * XxxAsync method packs its arguments into an object array and passes three cached delegates to
 * ClientBase.InvokeAsync. The OnBegin delegate unpacks that array by position and calls the
 * explicit interface Begin method, which forwards to the channel. When the reply arrives, OnEnd
 * calls the matching End method and wraps the result in a one-element array. The completed
 * callback is then posted through the synchronization context captured at call time and raises the
 * XxxCompleted event.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the DPriceList call finishes.
        /// If no handler is subscribed, the reply is discarded without notice, and so is any error.
        /// </summary>
        private void OnGetAllDPriceListDataCompleted(object state) {
            if ((this.GetAllDPriceListDataCompleted != null)) {
                // The cast holds because ClientBase passes this args type as the callback state. A
                // service fault or End exception arrives here in e.Error instead of being thrown.
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDPriceListDataCompleted(this, new GetAllDPriceListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state. Handlers then cannot tell apart several DPriceList calls that
        /// were started this way and are still pending.
        /// </summary>
        public void GetAllDPriceListDataAsync(System.Nullable<decimal> vLstId, System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetAllDPriceListDataAsync(vLstId, vProcMainId, vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// The begin delegate receives the array built below as inValues, so element order is the
        /// unpacking order: vLstId at 0, vProcMainId at 1, vDrId at 2 and vIsAdminUser at 3.
        /// </summary>
        public void GetAllDPriceListDataAsync(System.Nullable<decimal> vLstId, System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            // Each of the three delegates is created once per client instance and reused by every
            // later call of this operation. The null checks are what stop repeated calls from
            // allocating new ones.
            if ((this.onBeginGetAllDPriceListDataDelegate == null)) {
                this.onBeginGetAllDPriceListDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDPriceListData);
            }
            if ((this.onEndGetAllDPriceListDataDelegate == null)) {
                this.onEndGetAllDPriceListDataDelegate = new EndOperationDelegate(this.OnEndGetAllDPriceListData);
            }
            if ((this.onGetAllDPriceListDataCompletedDelegate == null)) {
                this.onGetAllDPriceListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDPriceListDataCompleted);
            }
            // InvokeAsync calls the begin delegate now and the end delegate when the channel
            // completes, then posts the completed delegate with userState. This method returns at
            // once, before any reply exists.
            base.InvokeAsync(this.onBeginGetAllDPriceListDataDelegate, new object[] {
                        vLstId,
                        vProcMainId,
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllDPriceListDataDelegate, this.onGetAllDPriceListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract implementation that can be reached only through an svcHospital4
        /// reference, which is why the OnBegin helper casts this. It hands the arguments straight
        /// to the channel proxy. The attribute hides it from default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHospital4.BeginGetAllDSpetialsPriceListData(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDSpetialsPriceListData(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin. A fault or communication
        /// error is thrown here; InvokeAsync catches it and reports it through the completed
        /// event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllDSpetialsPriceListData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDSpetialsPriceListData(result);
        }
        
        /// <summary>
        /// Unpacks the array built by GetAllDSpetialsPriceListDataAsync: index 0 is the nullable
        /// doctor id and index 1 the admin flag. A null element unboxes to an empty decimal?. Index
        /// 1 is always a boxed bool because it comes from a non-nullable parameter.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDSpetialsPriceListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetAllDSpetialsPriceListData(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned collection into the single slot of the results array. That array
        /// reaches the completed callback as e.Results, and element 0 is its only entry.
        /// </summary>
        private object[] OnEndGetAllDSpetialsPriceListData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetAllDSpetialsPriceListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's generic completion data into the operation-specific args and raises
        /// GetAllDSpetialsPriceListDataCompleted. It runs on the context captured when the call
        /// started, which is the UI thread if the call began there.
        /// </summary>
        private void OnGetAllDSpetialsPriceListDataCompleted(object state) {
            if ((this.GetAllDSpetialsPriceListDataCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDSpetialsPriceListDataCompleted(this, new GetAllDSpetialsPriceListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, leaving e.UserState null in the completed handler.
        /// </summary>
        public void GetAllDSpetialsPriceListDataAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetAllDSpetialsPriceListDataAsync(vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use, then packs vDrId at index 0 and vIsAdminUser at index
        /// 1 to match the reads in OnBeginGetAllDSpetialsPriceListData. Changing the order on only
        /// one side would make an unboxing cast fail at run time.
        /// </summary>
        public void GetAllDSpetialsPriceListDataAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetAllDSpetialsPriceListDataDelegate == null)) {
                this.onBeginGetAllDSpetialsPriceListDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDSpetialsPriceListData);
            }
            if ((this.onEndGetAllDSpetialsPriceListDataDelegate == null)) {
                this.onEndGetAllDSpetialsPriceListDataDelegate = new EndOperationDelegate(this.OnEndGetAllDSpetialsPriceListData);
            }
            if ((this.onGetAllDSpetialsPriceListDataCompletedDelegate == null)) {
                this.onGetAllDSpetialsPriceListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDSpetialsPriceListDataCompleted);
            }
            // userState comes back unchanged in e.UserState. That lets a caller match each
            // completion to its request when several calls share the one event.
            base.InvokeAsync(this.onBeginGetAllDSpetialsPriceListDataDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllDSpetialsPriceListDataDelegate, this.onGetAllDSpetialsPriceListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This contract method takes no data arguments, so only the callback and the async state
        /// go to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetProceduresPriceListDr(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProceduresPriceListDr(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same HosProcedureDrs collection type as the specialist price-list call. One
        /// handler shape can therefore serve both results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetProceduresPriceListDr(System.IAsyncResult result) {
            return base.Channel.EndGetProceduresPriceListDr(result);
        }
        
        /// <summary>
        /// inValues is never read here. GetProceduresPriceListDrAsync passes null for it, and
        /// ignoring the array is what keeps that null harmless.
        /// </summary>
        private System.IAsyncResult OnBeginGetProceduresPriceListDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetProceduresPriceListDr(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection, or null if the service returned none, as the single result
        /// element.
        /// </summary>
        private object[] OnEndGetProceduresPriceListDr(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetProceduresPriceListDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetProceduresPriceListDrCompleted only when a handler is attached; otherwise the
        /// posted completion has no effect.
        /// </summary>
        private void OnGetProceduresPriceListDrCompleted(object state) {
            if ((this.GetProceduresPriceListDrCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProceduresPriceListDrCompleted(this, new GetProceduresPriceListDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless entry point that starts the request with a null user state.
        /// </summary>
        public void GetProceduresPriceListDrAsync() {
            this.GetProceduresPriceListDrAsync(null);
        }
        
        /// <summary>
        /// This operation has no arguments, so it creates only the three cached delegates before
        /// invoking.
        /// </summary>
        public void GetProceduresPriceListDrAsync(object userState) {
            if ((this.onBeginGetProceduresPriceListDrDelegate == null)) {
                this.onBeginGetProceduresPriceListDrDelegate = new BeginOperationDelegate(this.OnBeginGetProceduresPriceListDr);
            }
            if ((this.onEndGetProceduresPriceListDrDelegate == null)) {
                this.onEndGetProceduresPriceListDrDelegate = new EndOperationDelegate(this.OnEndGetProceduresPriceListDr);
            }
            if ((this.onGetProceduresPriceListDrCompletedDelegate == null)) {
                this.onGetProceduresPriceListDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProceduresPriceListDrCompleted);
            }
            // null stands in for the argument array because the operation has nothing to send;
            // OnBeginGetProceduresPriceListDr does not touch it.
            base.InvokeAsync(this.onBeginGetProceduresPriceListDrDelegate, null, this.onEndGetProceduresPriceListDrDelegate, this.onGetProceduresPriceListDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the procedure id, doctor id and admin flag to the channel in the order the
        /// contract declares.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllDProcedureData(System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDProcedureData(vProcMainId, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the price-list calls, this returns a collection of HosProcedures rather than
        /// HosProcedureDrs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedures> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllDProcedureData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDProcedureData(result);
        }
        
        /// <summary>
        /// Example: GetAllDProcedureDataAsync(5, null, false) packs [5, null, false], which this
        /// method reads back as vProcMainId = 5, vDrId = null and vIsAdminUser = false. A boxed
        /// decimal 5 unboxes to decimal? without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllDProcedureData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcMainId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[1]));
            bool vIsAdminUser = ((bool)(inValues[2]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetAllDProcedureData(vProcMainId, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The HosProcedures collection becomes e.Results[0] for the completed callback.
        /// </summary>
        private object[] OnEndGetAllDProcedureData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosProcedures> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetAllDProcedureData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches the procedure-data reply to GetAllDProcedureDataCompleted subscribers on the
        /// captured context, carrying the error, cancellation flag and user state.
        /// </summary>
        private void OnGetAllDProcedureDataCompleted(object state) {
            if ((this.GetAllDProcedureDataCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDProcedureDataCompleted(this, new GetAllDProcedureDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the procedure-data request without a user state.
        /// </summary>
        public void GetAllDProcedureDataAsync(System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetAllDProcedureDataAsync(vProcMainId, vDrId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Creates each delegate only if its field is still null, so the first call pays for the
        /// allocation and later calls reuse it.
        /// </summary>
        public void GetAllDProcedureDataAsync(System.Nullable<decimal> vProcMainId, System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetAllDProcedureDataDelegate == null)) {
                this.onBeginGetAllDProcedureDataDelegate = new BeginOperationDelegate(this.OnBeginGetAllDProcedureData);
            }
            if ((this.onEndGetAllDProcedureDataDelegate == null)) {
                this.onEndGetAllDProcedureDataDelegate = new EndOperationDelegate(this.OnEndGetAllDProcedureData);
            }
            if ((this.onGetAllDProcedureDataCompletedDelegate == null)) {
                this.onGetAllDProcedureDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDProcedureDataCompleted);
            }
            // The array order here (vProcMainId, vDrId, vIsAdminUser) must stay in step with
            // indexes 0 to 2 in OnBeginGetAllDProcedureData.
            base.InvokeAsync(this.onBeginGetAllDProcedureDataDelegate, new object[] {
                        vProcMainId,
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllDProcedureDataDelegate, this.onGetAllDProcedureDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the entities to delete and the ids to save in one request, together with
        /// vSpltDrId. Both collections travel as arguments of a single remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeleteAndSaveProcedureData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsSavedEntitiesInfo, System.Nullable<decimal> vSpltDrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAndSaveProcedureData(vObsDeletedEntitiesInfo, vObsSavedEntitiesInfo, vSpltDrId, callback, asyncState);
        }
        
        /// <summary>
        /// The outcome is a nullable decimal, which the completed args receive boxed inside
        /// e.Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeleteAndSaveProcedureData(System.IAsyncResult result) {
            return base.Channel.EndDeleteAndSaveProcedureData(result);
        }
        
        /// <summary>
        /// Casts each element back to its declared type. A null collection casts to null without
        /// throwing, because reference casts of null always succeed.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteAndSaveProcedureData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsSavedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(inValues[1]));
            System.Nullable<decimal> vSpltDrId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginDeleteAndSaveProcedureData(vObsDeletedEntitiesInfo, vObsSavedEntitiesInfo, vSpltDrId, callback, asyncState);
        }
        
        /// <summary>
        /// A decimal? with no value boxes to a null reference, so in that case e.Results[0] is null
        /// rather than a boxed decimal.
        /// </summary>
        private object[] OnEndDeleteAndSaveProcedureData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndDeleteAndSaveProcedureData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the delete-and-save outcome to DeleteAndSaveProcedureDataCompleted handlers. A
        /// failure of the combined operation shows up only as e.Error.
        /// </summary>
        private void OnDeleteAndSaveProcedureDataCompleted(object state) {
            if ((this.DeleteAndSaveProcedureDataCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAndSaveProcedureDataCompleted(this, new DeleteAndSaveProcedureDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the combined delete-and-save with a null user state.
        /// </summary>
        public void DeleteAndSaveProcedureDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsSavedEntitiesInfo, System.Nullable<decimal> vSpltDrId) {
            this.DeleteAndSaveProcedureDataAsync(vObsDeletedEntitiesInfo, vObsSavedEntitiesInfo, vSpltDrId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the read operations. The only difference is that the packed
        /// arguments are two collections and a nullable id.
        /// </summary>
        public void DeleteAndSaveProcedureDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> vObsSavedEntitiesInfo, System.Nullable<decimal> vSpltDrId, object userState) {
            if ((this.onBeginDeleteAndSaveProcedureDataDelegate == null)) {
                this.onBeginDeleteAndSaveProcedureDataDelegate = new BeginOperationDelegate(this.OnBeginDeleteAndSaveProcedureData);
            }
            if ((this.onEndDeleteAndSaveProcedureDataDelegate == null)) {
                this.onEndDeleteAndSaveProcedureDataDelegate = new EndOperationDelegate(this.OnEndDeleteAndSaveProcedureData);
            }
            if ((this.onDeleteAndSaveProcedureDataCompletedDelegate == null)) {
                this.onDeleteAndSaveProcedureDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAndSaveProcedureDataCompleted);
            }
            // Index 0 holds deletions, 1 the saved ids and 2 vSpltDrId.
            // OnBeginDeleteAndSaveProcedureData depends on exactly this order.
            base.InvokeAsync(this.onBeginDeleteAndSaveProcedureDataDelegate, new object[] {
                        vObsDeletedEntitiesInfo,
                        vObsSavedEntitiesInfo,
                        vSpltDrId}, this.onEndDeleteAndSaveProcedureDataDelegate, this.onDeleteAndSaveProcedureDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the procedure delete-and-save, except that the saved entries are
        /// HosPriceListDrs objects rather than ids, and the key sent is vLstId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeleteAndSavePriceListData(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vObsSavedEntitiesInfo, System.Nullable<decimal> vLstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAndSavePriceListData(vObsDeletedEntitiesInfo, vObsSavedEntitiesInfo, vLstId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the price-list delete-and-save and yields a nullable decimal from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeleteAndSavePriceListData(System.IAsyncResult result) {
            return base.Channel.EndDeleteAndSavePriceListData(result);
        }
        
        /// <summary>
        /// Index 1 must be cast to ObservableCollection&lt;HosPriceListDrs&gt;, not the
        /// nullable-decimal collection used by the procedure variant. Mixing the two up would make
        /// the cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteAndSavePriceListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vObsSavedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs>)(inValues[1]));
            System.Nullable<decimal> vLstId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginDeleteAndSavePriceListData(vObsDeletedEntitiesInfo, vObsSavedEntitiesInfo, vLstId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into the one-element array read by the completed callback.
        /// </summary>
        private object[] OnEndDeleteAndSavePriceListData(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndDeleteAndSavePriceListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteAndSavePriceListDataCompleted with the outcome, or with the caught error if
        /// the End call threw.
        /// </summary>
        private void OnDeleteAndSavePriceListDataCompleted(object state) {
            if ((this.DeleteAndSavePriceListDataCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAndSavePriceListDataCompleted(this, new DeleteAndSavePriceListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null user state.
        /// </summary>
        public void DeleteAndSavePriceListDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vObsSavedEntitiesInfo, System.Nullable<decimal> vLstId) {
            this.DeleteAndSavePriceListDataAsync(vObsDeletedEntitiesInfo, vObsSavedEntitiesInfo, vLstId, null);
        }
        
        /// <summary>
        /// Reuses the cached price-list delegates on every call after the first, then invokes with
        /// the three packed arguments.
        /// </summary>
        public void DeleteAndSavePriceListDataAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPriceListDrs> vObsSavedEntitiesInfo, System.Nullable<decimal> vLstId, object userState) {
            if ((this.onBeginDeleteAndSavePriceListDataDelegate == null)) {
                this.onBeginDeleteAndSavePriceListDataDelegate = new BeginOperationDelegate(this.OnBeginDeleteAndSavePriceListData);
            }
            if ((this.onEndDeleteAndSavePriceListDataDelegate == null)) {
                this.onEndDeleteAndSavePriceListDataDelegate = new EndOperationDelegate(this.OnEndDeleteAndSavePriceListData);
            }
            if ((this.onDeleteAndSavePriceListDataCompletedDelegate == null)) {
                this.onDeleteAndSavePriceListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAndSavePriceListDataCompleted);
            }
            // Element order is deletions, saved price-list entries, then vLstId, matching indexes
            // 0 to 2 in OnBeginDeleteAndSavePriceListData.
            base.InvokeAsync(this.onBeginDeleteAndSavePriceListDataDelegate, new object[] {
                        vObsDeletedEntitiesInfo,
                        vObsSavedEntitiesInfo,
                        vLstId}, this.onEndDeleteAndSavePriceListDataDelegate, this.onDeleteAndSavePriceListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a single procedure by id. The admin flag is passed along to the service with the
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetProcedureByProcId(System.Nullable<decimal> vProcId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcedureByProcId(vProcId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one HosProcedures object rather than a collection, so the completion handler
        /// receives a single entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosProcedures RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetProcedureByProcId(System.IAsyncResult result) {
            return base.Channel.EndGetProcedureByProcId(result);
        }
        
        /// <summary>
        /// Reads vProcId from index 0 and vIsAdminUser from index 1, the order
        /// GetProcedureByProcIdAsync packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetProcedureByProcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetProcedureByProcId(vProcId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The single procedure, or null, becomes the only results element.
        /// </summary>
        private object[] OnEndGetProcedureByProcId(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosProcedures retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetProcedureByProcId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetProcedureByProcIdCompleted for attached handlers; with none attached, the
        /// fetched procedure is dropped.
        /// </summary>
        private void OnGetProcedureByProcIdCompleted(object state) {
            if ((this.GetProcedureByProcIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcedureByProcIdCompleted(this, new GetProcedureByProcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the id lookup with no user state attached.
        /// </summary>
        public void GetProcedureByProcIdAsync(System.Nullable<decimal> vProcId, bool vIsAdminUser) {
            this.GetProcedureByProcIdAsync(vProcId, vIsAdminUser, null);
        }
        
        /// <summary>
        /// Builds the three id-lookup delegates on first use only.
        /// </summary>
        public void GetProcedureByProcIdAsync(System.Nullable<decimal> vProcId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetProcedureByProcIdDelegate == null)) {
                this.onBeginGetProcedureByProcIdDelegate = new BeginOperationDelegate(this.OnBeginGetProcedureByProcId);
            }
            if ((this.onEndGetProcedureByProcIdDelegate == null)) {
                this.onEndGetProcedureByProcIdDelegate = new EndOperationDelegate(this.OnEndGetProcedureByProcId);
            }
            if ((this.onGetProcedureByProcIdCompletedDelegate == null)) {
                this.onGetProcedureByProcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcedureByProcIdCompleted);
            }
            // Packs the id and the admin flag for OnBeginGetProcedureByProcId, which reads them
            // back by position.
            base.InvokeAsync(this.onBeginGetProcedureByProcIdDelegate, new object[] {
                        vProcId,
                        vIsAdminUser}, this.onEndGetProcedureByProcIdDelegate, this.onGetProcedureByProcIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks a procedure up by its number string. This is the only operation in the group whose
        /// sole argument is a string, and it sends no admin flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetProcedureByProcNum(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcedureByProcNum(vProcNum, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the number lookup, yielding a single HosProcedures from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosProcedures RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetProcedureByProcNum(System.IAsyncResult result) {
            return base.Channel.EndGetProcedureByProcNum(result);
        }
        
        /// <summary>
        /// A null vProcNum in the array casts back to a null string without error and is passed on
        /// to the channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginGetProcedureByProcNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginGetProcedureByProcNum(vProcNum, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the found procedure as the single element that the completed callback exposes
        /// through e.Results.
        /// </summary>
        private object[] OnEndGetProcedureByProcNum(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosProcedures retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndGetProcedureByProcNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the number-lookup result to GetProcedureByProcNumCompleted subscribers on the
        /// captured synchronization context.
        /// </summary>
        private void OnGetProcedureByProcNumCompleted(object state) {
            if ((this.GetProcedureByProcNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcedureByProcNumCompleted(this, new GetProcedureByProcNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the number lookup with a null user state.
        /// </summary>
        public void GetProcedureByProcNumAsync(string vProcNum) {
            this.GetProcedureByProcNumAsync(vProcNum, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates for the number lookup before the first
        /// invoke.
        /// </summary>
        public void GetProcedureByProcNumAsync(string vProcNum, object userState) {
            if ((this.onBeginGetProcedureByProcNumDelegate == null)) {
                this.onBeginGetProcedureByProcNumDelegate = new BeginOperationDelegate(this.OnBeginGetProcedureByProcNum);
            }
            if ((this.onEndGetProcedureByProcNumDelegate == null)) {
                this.onEndGetProcedureByProcNumDelegate = new EndOperationDelegate(this.OnEndGetProcedureByProcNum);
            }
            if ((this.onGetProcedureByProcNumCompletedDelegate == null)) {
                this.onGetProcedureByProcNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcedureByProcNumCompleted);
            }
            // One-element argument array, so vProcNum sits at index 0, which is the only index
            // OnBeginGetProcedureByProcNum reads.
            base.InvokeAsync(this.onBeginGetProcedureByProcNumDelegate, new object[] {
                        vProcNum}, this.onEndGetProcedureByProcNumDelegate, this.onGetProcedureByProcNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves one HosProcedureDrs record and passes the doctor id and admin flag with it in a
        /// single call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSaveProcedureDrsPriceListDr(RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs vProcedureDrs, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProcedureDrsPriceListDr(vProcedureDrs, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a nullable decimal from the save, delivered boxed through the completion results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSaveProcedureDrsPriceListDr(System.IAsyncResult result) {
            return base.Channel.EndSaveProcedureDrsPriceListDr(result);
        }
        
        /// <summary>
        /// Unpacks the record at index 0, vDrId at 1 and vIsAdminUser at 2. The bool at 2 never
        /// holds null because it is packed from a non-nullable parameter.
        /// </summary>
        private System.IAsyncResult OnBeginSaveProcedureDrsPriceListDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs vProcedureDrs = ((RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs)(inValues[0]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[1]));
            bool vIsAdminUser = ((bool)(inValues[2]));
            return ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).BeginSaveProcedureDrsPriceListDr(vProcedureDrs, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the save result into the one-element results array.
        /// </summary>
        private object[] OnEndSaveProcedureDrsPriceListDr(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosHospitalService4.svcHospital4)(this)).EndSaveProcedureDrsPriceListDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveProcedureDrsPriceListDrCompleted with the save outcome, or with the error
        /// caught while ending the call.
        /// </summary>
        private void OnSaveProcedureDrsPriceListDrCompleted(object state) {
            if ((this.SaveProcedureDrsPriceListDrCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProcedureDrsPriceListDrCompleted(this, new SaveProcedureDrsPriceListDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes a user state, passing null for it.
        /// </summary>
        public void SaveProcedureDrsPriceListDrAsync(RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs vProcedureDrs, System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.SaveProcedureDrsPriceListDrAsync(vProcedureDrs, vDrId, vIsAdminUser, null);
        }
    }
}

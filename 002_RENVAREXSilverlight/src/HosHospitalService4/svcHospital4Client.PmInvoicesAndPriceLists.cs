/*
 * Exposes nine operations of the svcHospital4 service contract through a ClientBase-derived
 * client, each in two forms: an explicit Begin/End interface pair that talks to the channel, and
 * an event-based XAsync method with a matching XCompleted event. A call to XAsync boxes its
 * arguments into an object array and hands ClientBase.InvokeAsync three delegates. The begin
 * delegate unpacks the array and calls the explicit Begin method, which forwards to base.Channel.
 * When the reply arrives, the end delegate wraps the typed result in a one-element array, and the
 * completed callback raises XCompleted with typed event args. The only state shared across calls
 * is the per-operation delegate fields, which are created on first use and then reused for every
 * call on the same client instance.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.ServiceModel;
    
    
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosHospitalService4.svcHospital4>, RENVAREX.Silverlight.HosHospitalService4.svcHospital4 {
        /// <summary>
        /// Explicit interface member, so it is reachable only through a svcHospital4 reference,
        /// which is how OnBeginDeleteRemittanceDoctor calls it. The attribute hides it from
        /// ordinary editor completion lists. It starts the request on the channel that ClientBase
        /// built and returns the IAsyncResult that must later be passed to
        /// EndDeleteRemittanceDoctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginDeleteRemittanceDoctor(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRemittanceDoctor(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started above and must receive the IAsyncResult that Begin returned. A
        /// service fault or transport error surfaces here as an exception. When the call runs
        /// through InvokeAsync, ClientBase catches that exception and reports it as the Error of
        /// the completed event instead of throwing it to the caller. The result is a nullable
        /// decimal, and nothing here checks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndDeleteRemittanceDoctor(System.IAsyncResult result) {
            return base.Channel.EndDeleteRemittanceDoctor(result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. ClientBase passes back the same array that
        /// DeleteRemittanceDoctorAsync built, so index 0 always holds the collection packed there.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRemittanceDoctor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a cast, not a conversion. Any other type at index 0 would throw
            // InvalidCastException before a request is sent, while a null collection passes
            // through as null.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            // The cast to the interface is needed because Begin is implemented explicitly and
            // cannot be called on this directly.
            return ((svcHospital4)(this)).BeginDeleteRemittanceDoctor(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It turns the typed result into the one-element array that InvokeAsync
        /// stores and later exposes as e.Results, so the value sits at index 0.
        /// </summary>
        private object[] OnEndDeleteRemittanceDoctor(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndDeleteRemittanceDoctor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when the
        /// call started. A call made from the Silverlight UI thread therefore raises its event back
        /// on that thread.
        /// </summary>
        private void OnDeleteRemittanceDoctorCompleted(object state) {
            // With no subscriber, the result and any error are dropped without notice, so handlers
            // must be attached before DeleteRemittanceDoctorAsync is called.
            if ((this.DeleteRemittanceDoctorCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built for this call,
                // carrying results, error, cancellation flag and the caller's userState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRemittanceDoctorCompleted(this, new DeleteRemittanceDoctorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Overlapping calls started this way
        /// cannot be told apart by e.UserState in the handler.
        /// </summary>
        public void DeleteRemittanceDoctorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeleteRemittanceDoctorAsync(vObsDeletedEntitiesInfo, null);
        }
        
        public void DeleteRemittanceDoctorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            // Each delegate is built once per client instance and reused by later calls. All three
            // are bound to this instance's private adapters.
            if ((this.onBeginDeleteRemittanceDoctorDelegate == null)) {
                this.onBeginDeleteRemittanceDoctorDelegate = new BeginOperationDelegate(this.OnBeginDeleteRemittanceDoctor);
            }
            if ((this.onEndDeleteRemittanceDoctorDelegate == null)) {
                this.onEndDeleteRemittanceDoctorDelegate = new EndOperationDelegate(this.OnEndDeleteRemittanceDoctor);
            }
            if ((this.onDeleteRemittanceDoctorCompletedDelegate == null)) {
                this.onDeleteRemittanceDoctorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRemittanceDoctorCompleted);
            }
            // Arguments go into the array in the order OnBeginDeleteRemittanceDoctor reads them,
            // so adding a parameter means changing both places together. InvokeAsync returns at
            // once, and the outcome arrives only through DeleteRemittanceDoctorCompleted.
            base.InvokeAsync(this.onBeginDeleteRemittanceDoctorDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeleteRemittanceDoctorDelegate, this.onDeleteRemittanceDoctorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the HosPriceListMDrs entity and the admin flag unchanged to the channel, which
        /// serializes both into the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginIsPriceListMDrExist(RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs priceListMDr, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsPriceListMDrExist(priceListMDr, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the nullable decimal straight from the channel; nothing here interprets or
        /// checks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndIsPriceListMDrExist(System.IAsyncResult result) {
            return base.Channel.EndIsPriceListMDrExist(result);
        }
        
        /// <summary>
        /// Index 0 holds the entity and index 1 the flag, matching the array built in
        /// IsPriceListMDrExistAsync.
        /// </summary>
        private System.IAsyncResult OnBeginIsPriceListMDrExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs priceListMDr = ((RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs)(inValues[0]));
            // Unboxing to bool works only because a bool was boxed. For example, the array
            // {entity, true} yields vIsAdminUser = true, while a boxed int at index 1 would throw
            // InvalidCastException.
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginIsPriceListMDrExist(priceListMDr, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable result into a one-element array; a null result becomes a null element
        /// rather than an empty array.
        /// </summary>
        private object[] OnEndIsPriceListMDrExist(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHospital4)(this)).EndIsPriceListMDrExist(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises IsPriceListMDrExistCompleted with the typed args. If no handler is attached, the
        /// reply is discarded.
        /// </summary>
        private void OnIsPriceListMDrExistCompleted(object state) {
            if ((this.IsPriceListMDrExistCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsPriceListMDrExistCompleted(this, new IsPriceListMDrExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler sees e.UserState as null.
        /// </summary>
        public void IsPriceListMDrExistAsync(RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs priceListMDr, bool vIsAdminUser) {
            this.IsPriceListMDrExistAsync(priceListMDr, vIsAdminUser, null);
        }
        
        public void IsPriceListMDrExistAsync(RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs priceListMDr, bool vIsAdminUser, object userState) {
            // The three delegates are created lazily and kept for the life of this client, so
            // repeated calls allocate only the argument array.
            if ((this.onBeginIsPriceListMDrExistDelegate == null)) {
                this.onBeginIsPriceListMDrExistDelegate = new BeginOperationDelegate(this.OnBeginIsPriceListMDrExist);
            }
            if ((this.onEndIsPriceListMDrExistDelegate == null)) {
                this.onEndIsPriceListMDrExistDelegate = new EndOperationDelegate(this.OnEndIsPriceListMDrExist);
            }
            if ((this.onIsPriceListMDrExistCompletedDelegate == null)) {
                this.onIsPriceListMDrExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsPriceListMDrExistCompleted);
            }
            // Order matters: the entity first, then the flag, exactly as
            // OnBeginIsPriceListMDrExist unpacks them.
            base.InvokeAsync(this.onBeginIsPriceListMDrExistDelegate, new object[] {
                        priceListMDr,
                        vIsAdminUser}, this.onEndIsPriceListMDrExistDelegate, this.onIsPriceListMDrExistCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two nullable decimals and an int. vPinnmType goes to the channel with no range
        /// check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllPmInvoicesByPIdDrId(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPmInvoicesByPIdDrId(vInsPId, vDrId, vPinnmType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllPmInvoicesByPIdDrId(System.IAsyncResult result) {
            return base.Channel.EndGetAllPmInvoicesByPIdDrId(result);
        }
        
        /// <summary>
        /// Worked trace: GetAllPmInvoicesByPIdDrIdAsync(null, 5m, 2) packs {null, boxed 5m, boxed
        /// 2}. A nullable decimal holding a value boxes as a plain decimal, so index 0 unboxes to a
        /// decimal? with no value, index 1 to a decimal? holding 5, and index 2 to the int 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllPmInvoicesByPIdDrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[1]));
            // A boxed int unboxes only to int; any other boxed numeric type at index 2 would throw
            // InvalidCastException.
            int vPinnmType = ((int)(inValues[2]));
            return ((svcHospital4)(this)).BeginGetAllPmInvoicesByPIdDrId(vInsPId, vDrId, vPinnmType, callback, asyncState);
        }
        
        /// <summary>
        /// The collection is passed on as the channel returned it, with no copy or null check.
        /// </summary>
        private object[] OnEndGetAllPmInvoicesByPIdDrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices> retVal = ((svcHospital4)(this)).EndGetAllPmInvoicesByPIdDrId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers get GetAllPmInvoicesByPIdDrIdCompletedEventArgs built from the same results,
        /// error, cancellation and userState values.
        /// </summary>
        private void OnGetAllPmInvoicesByPIdDrIdCompleted(object state) {
            if ((this.GetAllPmInvoicesByPIdDrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPmInvoicesByPIdDrIdCompleted(this, new GetAllPmInvoicesByPIdDrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllPmInvoicesByPIdDrIdAsync(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType) {
            this.GetAllPmInvoicesByPIdDrIdAsync(vInsPId, vDrId, vPinnmType, null);
        }
        
        public void GetAllPmInvoicesByPIdDrIdAsync(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, object userState) {
            if ((this.onBeginGetAllPmInvoicesByPIdDrIdDelegate == null)) {
                this.onBeginGetAllPmInvoicesByPIdDrIdDelegate = new BeginOperationDelegate(this.OnBeginGetAllPmInvoicesByPIdDrId);
            }
            if ((this.onEndGetAllPmInvoicesByPIdDrIdDelegate == null)) {
                this.onEndGetAllPmInvoicesByPIdDrIdDelegate = new EndOperationDelegate(this.OnEndGetAllPmInvoicesByPIdDrId);
            }
            if ((this.onGetAllPmInvoicesByPIdDrIdCompletedDelegate == null)) {
                this.onGetAllPmInvoicesByPIdDrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPmInvoicesByPIdDrIdCompleted);
            }
            // vInsPId, vDrId and vPinnmType must keep this order to match the indexes read in
            // OnBeginGetAllPmInvoicesByPIdDrId.
            base.InvokeAsync(this.onBeginGetAllPmInvoicesByPIdDrIdDelegate, new object[] {
                        vInsPId,
                        vDrId,
                        vPinnmType}, this.onEndGetAllPmInvoicesByPIdDrIdDelegate, this.onGetAllPmInvoicesByPIdDrIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same parameter list as BeginGetAllPmInvoicesByPIdDrId but calls a different
        /// operation. Its delegates and completed event are separate, so a handler on one never
        /// sees the other's results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetAllPmInvoicesByInsPId(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPmInvoicesByInsPId(vInsPId, vDrId, vPinnmType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices> RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetAllPmInvoicesByInsPId(System.IAsyncResult result) {
            return base.Channel.EndGetAllPmInvoicesByInsPId(result);
        }
        
        /// <summary>
        /// Unpacks the three arguments in the same way as the PIdDrId variant: two nullable
        /// decimals at indexes 0 and 1, and an int at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllPmInvoicesByInsPId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInsPId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[1]));
            int vPinnmType = ((int)(inValues[2]));
            return ((svcHospital4)(this)).BeginGetAllPmInvoicesByInsPId(vInsPId, vDrId, vPinnmType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned invoice collection for e.Results at index 0.
        /// </summary>
        private object[] OnEndGetAllPmInvoicesByInsPId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices> retVal = ((svcHospital4)(this)).EndGetAllPmInvoicesByInsPId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to GetAllPmInvoicesByInsPIdCompleted, the reply is discarded.
        /// </summary>
        private void OnGetAllPmInvoicesByInsPIdCompleted(object state) {
            if ((this.GetAllPmInvoicesByInsPIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPmInvoicesByInsPIdCompleted(this, new GetAllPmInvoicesByInsPIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllPmInvoicesByInsPIdAsync(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType) {
            this.GetAllPmInvoicesByInsPIdAsync(vInsPId, vDrId, vPinnmType, null);
        }
        
        public void GetAllPmInvoicesByInsPIdAsync(System.Nullable<decimal> vInsPId, System.Nullable<decimal> vDrId, int vPinnmType, object userState) {
            if ((this.onBeginGetAllPmInvoicesByInsPIdDelegate == null)) {
                this.onBeginGetAllPmInvoicesByInsPIdDelegate = new BeginOperationDelegate(this.OnBeginGetAllPmInvoicesByInsPId);
            }
            if ((this.onEndGetAllPmInvoicesByInsPIdDelegate == null)) {
                this.onEndGetAllPmInvoicesByInsPIdDelegate = new EndOperationDelegate(this.OnEndGetAllPmInvoicesByInsPId);
            }
            if ((this.onGetAllPmInvoicesByInsPIdCompletedDelegate == null)) {
                this.onGetAllPmInvoicesByInsPIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPmInvoicesByInsPIdCompleted);
            }
            // Because both overloads in this pair take identical argument types, a call to the
            // wrong method compiles and passes every cast. Only the method name selects the
            // operation.
            base.InvokeAsync(this.onBeginGetAllPmInvoicesByInsPIdDelegate, new object[] {
                        vInsPId,
                        vDrId,
                        vPinnmType}, this.onEndGetAllPmInvoicesByInsPIdDelegate, this.onGetAllPmInvoicesByInsPIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the nullable list id and the vSQL string to the channel; nothing here inspects or
        /// changes the string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginCopyAllProcedureToPriceLists(System.Nullable<decimal> vLstId, string vSQL, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyAllProcedureToPriceLists(vLstId, vSQL, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a non-nullable decimal, unlike the nullable results of the delete and
        /// existence operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndCopyAllProcedureToPriceLists(System.IAsyncResult result) {
            return base.Channel.EndCopyAllProcedureToPriceLists(result);
        }
        
        private System.IAsyncResult OnBeginCopyAllProcedureToPriceLists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLstId = ((System.Nullable<decimal>)(inValues[0]));
            // A null vSQL casts to a null string without error.
            string vSQL = ((string)(inValues[1]));
            return ((svcHospital4)(this)).BeginCopyAllProcedureToPriceLists(vLstId, vSQL, callback, asyncState);
        }
        
        private object[] OnEndCopyAllProcedureToPriceLists(System.IAsyncResult result) {
            // The decimal is boxed into the array, and the typed event args take it from index 0
            // of e.Results.
            decimal retVal = ((svcHospital4)(this)).EndCopyAllProcedureToPriceLists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CopyAllProcedureToPriceListsCompleted only when a handler is attached.
        /// </summary>
        private void OnCopyAllProcedureToPriceListsCompleted(object state) {
            if ((this.CopyAllProcedureToPriceListsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CopyAllProcedureToPriceListsCompleted(this, new CopyAllProcedureToPriceListsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CopyAllProcedureToPriceListsAsync(System.Nullable<decimal> vLstId, string vSQL) {
            this.CopyAllProcedureToPriceListsAsync(vLstId, vSQL, null);
        }
        
        public void CopyAllProcedureToPriceListsAsync(System.Nullable<decimal> vLstId, string vSQL, object userState) {
            if ((this.onBeginCopyAllProcedureToPriceListsDelegate == null)) {
                this.onBeginCopyAllProcedureToPriceListsDelegate = new BeginOperationDelegate(this.OnBeginCopyAllProcedureToPriceLists);
            }
            if ((this.onEndCopyAllProcedureToPriceListsDelegate == null)) {
                this.onEndCopyAllProcedureToPriceListsDelegate = new EndOperationDelegate(this.OnEndCopyAllProcedureToPriceLists);
            }
            if ((this.onCopyAllProcedureToPriceListsCompletedDelegate == null)) {
                this.onCopyAllProcedureToPriceListsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyAllProcedureToPriceListsCompleted);
            }
            // vLstId comes first and vSQL second, matching OnBeginCopyAllProcedureToPriceLists.
            base.InvokeAsync(this.onBeginCopyAllProcedureToPriceListsDelegate, new object[] {
                        vLstId,
                        vSQL}, this.onEndCopyAllProcedureToPriceListsDelegate, this.onCopyAllProcedureToPriceListsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards two nullable decimals and the admin flag to the channel unchanged, and the End
        /// half returns a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginSetFastGetProcedureDr(System.Nullable<decimal> vProcDrId, System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFastGetProcedureDr(vProcDrId, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndSetFastGetProcedureDr(System.IAsyncResult result) {
            return base.Channel.EndSetFastGetProcedureDr(result);
        }
        
        /// <summary>
        /// vProcDrId and vDrId are the same type, so swapping them in the array would still pass
        /// every cast and send the values in reversed roles. Their order has to be kept by hand in
        /// both places.
        /// </summary>
        private System.IAsyncResult OnBeginSetFastGetProcedureDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcDrId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[1]));
            // The flag at index 2 must be a boxed bool, as SetFastGetProcedureDrAsync supplies.
            bool vIsAdminUser = ((bool)(inValues[2]));
            return ((svcHospital4)(this)).BeginSetFastGetProcedureDr(vProcDrId, vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal result in the one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndSetFastGetProcedureDr(System.IAsyncResult result) {
            decimal retVal = ((svcHospital4)(this)).EndSetFastGetProcedureDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the decimal result and any error are lost.
        /// </summary>
        private void OnSetFastGetProcedureDrCompleted(object state) {
            if ((this.SetFastGetProcedureDrCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetFastGetProcedureDrCompleted(this, new SetFastGetProcedureDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetFastGetProcedureDrAsync(System.Nullable<decimal> vProcDrId, System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.SetFastGetProcedureDrAsync(vProcDrId, vDrId, vIsAdminUser, null);
        }
        
        public void SetFastGetProcedureDrAsync(System.Nullable<decimal> vProcDrId, System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginSetFastGetProcedureDrDelegate == null)) {
                this.onBeginSetFastGetProcedureDrDelegate = new BeginOperationDelegate(this.OnBeginSetFastGetProcedureDr);
            }
            if ((this.onEndSetFastGetProcedureDrDelegate == null)) {
                this.onEndSetFastGetProcedureDrDelegate = new EndOperationDelegate(this.OnEndSetFastGetProcedureDr);
            }
            if ((this.onSetFastGetProcedureDrCompletedDelegate == null)) {
                this.onSetFastGetProcedureDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFastGetProcedureDrCompleted);
            }
            // The order is vProcDrId, vDrId, vIsAdminUser, as read in
            // OnBeginSetFastGetProcedureDr.
            base.InvokeAsync(this.onBeginSetFastGetProcedureDrDelegate, new object[] {
                        vProcDrId,
                        vDrId,
                        vIsAdminUser}, this.onEndSetFastGetProcedureDrDelegate, this.onSetFastGetProcedureDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the nullable vDrId and the admin flag. The End half returns a single
        /// HosProcedureDrs entity, not a collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetFastGetProcedureDr(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFastGetProcedureDr(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetFastGetProcedureDr(System.IAsyncResult result) {
            return base.Channel.EndGetFastGetProcedureDr(result);
        }
        
        /// <summary>
        /// Index 0 is the nullable id and index 1 the bool, matching GetFastGetProcedureDrAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetFastGetProcedureDr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((svcHospital4)(this)).BeginGetFastGetProcedureDr(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        /// <summary>
        /// The entity is placed in the array as received; a null reply stays null in e.Results.
        /// </summary>
        private object[] OnEndGetFastGetProcedureDr(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosProcedureDrs retVal = ((svcHospital4)(this)).EndGetFastGetProcedureDr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFastGetProcedureDrCompleted with the typed args when subscribed.
        /// </summary>
        private void OnGetFastGetProcedureDrCompleted(object state) {
            if ((this.GetFastGetProcedureDrCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFastGetProcedureDrCompleted(this, new GetFastGetProcedureDrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetFastGetProcedureDrAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetFastGetProcedureDrAsync(vDrId, vIsAdminUser, null);
        }
        
        public void GetFastGetProcedureDrAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetFastGetProcedureDrDelegate == null)) {
                this.onBeginGetFastGetProcedureDrDelegate = new BeginOperationDelegate(this.OnBeginGetFastGetProcedureDr);
            }
            if ((this.onEndGetFastGetProcedureDrDelegate == null)) {
                this.onEndGetFastGetProcedureDrDelegate = new EndOperationDelegate(this.OnEndGetFastGetProcedureDr);
            }
            if ((this.onGetFastGetProcedureDrCompletedDelegate == null)) {
                this.onGetFastGetProcedureDrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFastGetProcedureDrCompleted);
            }
            // The id is packed before the flag, as OnBeginGetFastGetProcedureDr reads them.
            base.InvokeAsync(this.onBeginGetFastGetProcedureDrDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetFastGetProcedureDrDelegate, this.onGetFastGetProcedureDrCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the source list id, the vLstIdDistination list id and the vSQL string to the
        /// channel in that order. The End half returns a decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginCopyAllPriceListsToPriceLists(System.Nullable<decimal> vLstIdSource, System.Nullable<decimal> vLstIdDistination, string vSQL, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyAllPriceListsToPriceLists(vLstIdSource, vLstIdDistination, vSQL, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndCopyAllPriceListsToPriceLists(System.IAsyncResult result) {
            return base.Channel.EndCopyAllPriceListsToPriceLists(result);
        }
        
        /// <summary>
        /// Both list ids are nullable decimals, so a swap between indexes 0 and 1 would pass every
        /// cast and reverse source and destination.
        /// </summary>
        private System.IAsyncResult OnBeginCopyAllPriceListsToPriceLists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLstIdSource = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vLstIdDistination = ((System.Nullable<decimal>)(inValues[1]));
            // The string at index 2 may be null; the cast keeps it null.
            string vSQL = ((string)(inValues[2]));
            return ((svcHospital4)(this)).BeginCopyAllPriceListsToPriceLists(vLstIdSource, vLstIdDistination, vSQL, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the decimal result for e.Results at index 0.
        /// </summary>
        private object[] OnEndCopyAllPriceListsToPriceLists(System.IAsyncResult result) {
            decimal retVal = ((svcHospital4)(this)).EndCopyAllPriceListsToPriceLists(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CopyAllPriceListsToPriceListsCompleted only when a handler is attached.
        /// </summary>
        private void OnCopyAllPriceListsToPriceListsCompleted(object state) {
            if ((this.CopyAllPriceListsToPriceListsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CopyAllPriceListsToPriceListsCompleted(this, new CopyAllPriceListsToPriceListsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CopyAllPriceListsToPriceListsAsync(System.Nullable<decimal> vLstIdSource, System.Nullable<decimal> vLstIdDistination, string vSQL) {
            this.CopyAllPriceListsToPriceListsAsync(vLstIdSource, vLstIdDistination, vSQL, null);
        }
        
        public void CopyAllPriceListsToPriceListsAsync(System.Nullable<decimal> vLstIdSource, System.Nullable<decimal> vLstIdDistination, string vSQL, object userState) {
            if ((this.onBeginCopyAllPriceListsToPriceListsDelegate == null)) {
                this.onBeginCopyAllPriceListsToPriceListsDelegate = new BeginOperationDelegate(this.OnBeginCopyAllPriceListsToPriceLists);
            }
            if ((this.onEndCopyAllPriceListsToPriceListsDelegate == null)) {
                this.onEndCopyAllPriceListsToPriceListsDelegate = new EndOperationDelegate(this.OnEndCopyAllPriceListsToPriceLists);
            }
            if ((this.onCopyAllPriceListsToPriceListsCompletedDelegate == null)) {
                this.onCopyAllPriceListsToPriceListsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyAllPriceListsToPriceListsCompleted);
            }
            // The order is source, destination, vSQL, matching
            // OnBeginCopyAllPriceListsToPriceLists.
            base.InvokeAsync(this.onBeginCopyAllPriceListsToPriceListsDelegate, new object[] {
                        vLstIdSource,
                        vLstIdDistination,
                        vSQL}, this.onEndCopyAllPriceListsToPriceListsDelegate, this.onCopyAllPriceListsToPriceListsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations, the id is a plain decimal, so no null can be sent. The End
        /// half returns a HosHospitals entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosHospitalService4.svcHospital4.BeginGetMHos(decimal vHosId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMHos(vHosId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosHospitalService4.HosHospitals RENVAREX.Silverlight.HosHospitalService4.svcHospital4.EndGetMHos(System.IAsyncResult result) {
            return base.Channel.EndGetMHos(result);
        }
        
        /// <summary>
        /// Unboxing to decimal requires a boxed decimal at index 0; a boxed int or a null would
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetMHos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vHosId = ((decimal)(inValues[0]));
            return ((svcHospital4)(this)).BeginGetMHos(vHosId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the HosHospitals reply as the single element of e.Results.
        /// </summary>
        private object[] OnEndGetMHos(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosHospitalService4.HosHospitals retVal = ((svcHospital4)(this)).EndGetMHos(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMHosCompleted with the typed args; the reply is dropped if no handler is
        /// attached.
        /// </summary>
        private void OnGetMHosCompleted(object state) {
            if ((this.GetMHosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMHosCompleted(this, new GetMHosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload, so completions of overlapping
        /// calls cannot be told apart by e.UserState.
        /// </summary>
        public void GetMHosAsync(decimal vHosId) {
            this.GetMHosAsync(vHosId, null);
        }
    }
}

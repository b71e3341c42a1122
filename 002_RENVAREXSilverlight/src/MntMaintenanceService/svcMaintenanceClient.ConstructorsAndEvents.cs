#pragma warning disable 1591

namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        
        /// <summary>
        /// Takes the endpoint, binding and address from the application's client configuration for
        /// the svcMaintenance contract.
        /// </summary>
        public svcMaintenanceClient() {
        }
        
        /// <summary>
        /// endpointConfigurationName picks one named endpoint element from client configuration; if
        /// no element matches the name and contract, the base constructor throws.
        /// </summary>
        public svcMaintenanceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the named endpoint's binding and contract from configuration but replaces its
        /// address with remoteAddress, which the base class parses as a URI.
        /// </summary>
        public svcMaintenanceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, except the address is already an EndpointAddress, so no
        /// parsing of a string takes place.
        /// </summary>
        public svcMaintenanceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client without reading configuration at all; the binding supplies transport,
        /// timeouts and message sizes, and remoteAddress supplies the target.
        /// </summary>
        public svcMaintenanceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gives access to the HTTP cookies sent and received on this client's channel, for
        /// services that depend on a session or authentication cookie.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty yields the cookie manager only when the binding includes an
                // HttpCookieContainerBindingElement; for other bindings it yields null, which the
                // branch below handles.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Returning null instead of throwing lets a caller test whether cookie
                    // management is available on this binding.
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, assignment on a binding without the cookie element fails
                    // with InvalidOperationException, so a cookie container handed in is never
                    // dropped unnoticed.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieC" +
                            "ontainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Raised once for each completed GetMaxInstRefNumAsync call. It carries the nullable int
        /// reply, any error, the cancelled flag and the userState given to the call. Each
        /// XxxCompleted event declared below works the same way for its own operation.
        /// </summary>
        public event System.EventHandler<GetMaxInstRefNumCompletedEventArgs> GetMaxInstRefNumCompleted;
        
        public event System.EventHandler<FillComboesInstCategoryInfoCompletedEventArgs> FillComboesInstCategoryInfoCompleted;
        
        public event System.EventHandler<GetInstCategoryInfoCompletedEventArgs> GetInstCategoryInfoCompleted;
        
        /// <summary>
        /// The reply delivered with this event is the Dictionary&lt;decimal, decimal&gt; produced
        /// by EndGetInstReferenceId.
        /// </summary>
        public event System.EventHandler<GetInstReferenceIdCompletedEventArgs> GetInstReferenceIdCompleted;
        
        public event System.EventHandler<SaveInstCategoryInfoEntityCompletedEventArgs> SaveInstCategoryInfoEntityCompleted;
        
        public event System.EventHandler<DeleteInstCategoryInfoCompletedEventArgs> DeleteInstCategoryInfoCompleted;
        
        public event System.EventHandler<GetMaxInstCtgryNumCompletedEventArgs> GetMaxInstCtgryNumCompleted;
        
        public event System.EventHandler<GetRegistrationDdFromInstCtgryIdCompletedEventArgs> GetRegistrationDdFromInstCtgryIdCompleted;
        
        public event System.EventHandler<GetInstRegistrationFromInstRegIdCompletedEventArgs> GetInstRegistrationFromInstRegIdCompleted;
        
        public event System.EventHandler<GetInstRegistrationMaxCompletedEventArgs> GetInstRegistrationMaxCompleted;
        
        public event System.EventHandler<SaveInstRegistrationCompletedEventArgs> SaveInstRegistrationCompleted;
        
        public event System.EventHandler<SaveAccountCompletedEventArgs> SaveAccountCompleted;
        
        public event System.EventHandler<DeleteInstRegistrationCompletedEventArgs> DeleteInstRegistrationCompleted;
        
        public event System.EventHandler<GetMaxInstRegNumCompletedEventArgs> GetMaxInstRegNumCompleted;
        
        public event System.EventHandler<GetCreditInstPaymentCompletedEventArgs> GetCreditInstPaymentCompleted;
        
        public event System.EventHandler<GetInstReceiptsCompletedEventArgs> GetInstReceiptsCompleted;
        
        public event System.EventHandler<GetAllInstPaymentDetailsCompletedEventArgs> GetAllInstPaymentDetailsCompleted;
        
        public event System.EventHandler<GetVchrIdRegCompletedEventArgs> GetVchrIdRegCompleted;
        
        public event System.EventHandler<GetVchrIdRegdCompletedEventArgs> GetVchrIdRegdCompleted;
        
        public event System.EventHandler<GetListInstInstalmentDPayAllCompletedEventArgs> GetListInstInstalmentDPayAllCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<IsAccountsDirectedCompletedEventArgs> IsAccountsDirectedCompleted;
        
        public event System.EventHandler<GetInvInvoicesCompletedEventArgs> GetInvInvoicesCompleted;
        
        public event System.EventHandler<GetInstRegistrationCompletedEventArgs> GetInstRegistrationCompleted;
        
        public event System.EventHandler<GetMntInvoices_InvFromMntIdCompletedEventArgs> GetMntInvoices_InvFromMntIdCompleted;
        
        public event System.EventHandler<SaveInstSalesContractCompletedEventArgs> SaveInstSalesContractCompleted;
        
        public event System.EventHandler<GetInstSalesContractCompletedEventArgs> GetInstSalesContractCompleted;
        
        public event System.EventHandler<DeleteInstSalesContractCompletedEventArgs> DeleteInstSalesContractCompleted;
        
        public event System.EventHandler<GetAccAccountCountInstSalesContractCompletedEventArgs> GetAccAccountCountInstSalesContractCompleted;
        
        public event System.EventHandler<GetMaxNumInstSalesContractCompletedEventArgs> GetMaxNumInstSalesContractCompleted;
        
        public event System.EventHandler<SaveDMaintenanceTypesCompletedEventArgs> SaveDMaintenanceTypesCompleted;
        
        public event System.EventHandler<SaveDMaintenanceDCompletedEventArgs> SaveDMaintenanceDCompleted;
        
        public event System.EventHandler<SaveDObsMaintenanceDCompletedEventArgs> SaveDObsMaintenanceDCompleted;
        
        public event System.EventHandler<GetAllDMntTypesCompletedEventArgs> GetAllDMntTypesCompleted;
        
        public event System.EventHandler<GetAllDMaintenanceDCompletedEventArgs> GetAllDMaintenanceDCompleted;
        
        public event System.EventHandler<SaveMMaintenanceCompletedEventArgs> SaveMMaintenanceCompleted;
        
        public event System.EventHandler<SaveMntMaintenanceInvoicesCompletedEventArgs> SaveMntMaintenanceInvoicesCompleted;
        
        public event System.EventHandler<GetMMaintenanceCompletedEventArgs> GetMMaintenanceCompleted;
        
        public event System.EventHandler<DeleteMaintenanceCompletedEventArgs> DeleteMaintenanceCompleted;
        
        public event System.EventHandler<UpdateContFlagMaintenanceCompletedEventArgs> UpdateContFlagMaintenanceCompleted;
        
        public event System.EventHandler<UpdateMntTypeMainFlagCompletedEventArgs> UpdateMntTypeMainFlagCompleted;
        
        public event System.EventHandler<GetMaxNumMaintenanceCompletedEventArgs> GetMaxNumMaintenanceCompleted;
        
        public event System.EventHandler<GetVchrIdMntPaymentCompletedEventArgs> GetVchrIdMntPaymentCompleted;
        
        public event System.EventHandler<GetInvIdMntPaymentCompletedEventArgs> GetInvIdMntPaymentCompleted;
        
        public event System.EventHandler<SaveDInstalmentCompletedEventArgs> SaveDInstalmentCompleted;
        
        public event System.EventHandler<SaveDObsInstalmentDCompletedEventArgs> SaveDObsInstalmentDCompleted;
        
        public event System.EventHandler<GetAllDInstalmentCompletedEventArgs> GetAllDInstalmentCompleted;
        
        public event System.EventHandler<SaveMInstalmentCompletedEventArgs> SaveMInstalmentCompleted;
        
        public event System.EventHandler<GetMInstalmentCompletedEventArgs> GetMInstalmentCompleted;
        
        public event System.EventHandler<DeleteInstalmentCompletedEventArgs> DeleteInstalmentCompleted;
        
        public event System.EventHandler<GetMaxNumInstalmentCompletedEventArgs> GetMaxNumInstalmentCompleted;
        
        public event System.EventHandler<GetInstSalesContCompletedEventArgs> GetInstSalesContCompleted;
        
        public event System.EventHandler<UpdateRemFlagInstalmentCompletedEventArgs> UpdateRemFlagInstalmentCompleted;
        
        public event System.EventHandler<SaveDMntPaymentCompletedEventArgs> SaveDMntPaymentCompleted;
        
        public event System.EventHandler<UpdateVisitDateMntPaymentCompletedEventArgs> UpdateVisitDateMntPaymentCompleted;
        
        public event System.EventHandler<GetDebtMntPaymentCompletedEventArgs> GetDebtMntPaymentCompleted;
        
        public event System.EventHandler<DeleteMntPaymentCompletedEventArgs> DeleteMntPaymentCompleted;
        
        public event System.EventHandler<DeleteMntPaymentAndDCompletedEventArgs> DeleteMntPaymentAndDCompleted;
        
        public event System.EventHandler<SaveDInstPaymentCompletedEventArgs> SaveDInstPaymentCompleted;
        
        public event System.EventHandler<SaveDInstPaymentLstCompletedEventArgs> SaveDInstPaymentLstCompleted;
        
        public event System.EventHandler<GetDebtInstPaymentCompletedEventArgs> GetDebtInstPaymentCompleted;
        
        public event System.EventHandler<DeleteInstPaymentCompletedEventArgs> DeleteInstPaymentCompleted;
        
        public event System.EventHandler<GetVchrIdInstPaymentCompletedEventArgs> GetVchrIdInstPaymentCompleted;
        
        public event System.EventHandler<GetInvIdInstPaymentCompletedEventArgs> GetInvIdInstPaymentCompleted;
        
        public event System.EventHandler<SaveMMntConfirmCompletedEventArgs> SaveMMntConfirmCompleted;
        
        public event System.EventHandler<SaveSalesManMntConfirmCompletedEventArgs> SaveSalesManMntConfirmCompleted;
        
        public event System.EventHandler<DeleteMntConfirmCompletedEventArgs> DeleteMntConfirmCompleted;
        
        public event System.EventHandler<GetAllDConfirmMntPrintCompletedEventArgs> GetAllDConfirmMntPrintCompleted;
        
        public event System.EventHandler<GetAllDMntPaymentDetailsCompletedEventArgs> GetAllDMntPaymentDetailsCompleted;
        
        public event System.EventHandler<MaintenanceDUpdateFromDXcListCompletedEventArgs> MaintenanceDUpdateFromDXcListCompleted;
        
        public event System.EventHandler<MaintenanceDUpdateFromDXcCompletedEventArgs> MaintenanceDUpdateFromDXcCompleted;
        
        public event System.EventHandler<MaintenanceDUpdateCompletedEventArgs> MaintenanceDUpdateCompleted;
        
        public event System.EventHandler<GetAllDMntNotesCompletedEventArgs> GetAllDMntNotesCompleted;
        
        public event System.EventHandler<SaveDMntNotesCompletedEventArgs> SaveDMntNotesCompleted;
        
        public event System.EventHandler<DeleteMntNotesCompletedEventArgs> DeleteMntNotesCompleted;
        
        public event System.EventHandler<ExpContCountCompletedEventArgs> ExpContCountCompleted;
        
        public event System.EventHandler<MaintenanceDebtCompletedEventArgs> MaintenanceDebtCompleted;
        
        public event System.EventHandler<GetListMntMaintenanceMXcCompletedEventArgs> GetListMntMaintenanceMXcCompleted;
        
        public event System.EventHandler<GetListAccFromMntMaintMXcCompletedEventArgs> GetListAccFromMntMaintMXcCompleted;
        
        public event System.EventHandler<GetListMntMaintenanceDXcCompletedEventArgs> GetListMntMaintenanceDXcCompleted;
        
        public event System.EventHandler<UpdateMntMaintenanceMAllCompletedEventArgs> UpdateMntMaintenanceMAllCompleted;
        
        public event System.EventHandler<UpdateMntMaintenanceDAllCompletedEventArgs> UpdateMntMaintenanceDAllCompleted;
        
        public event System.EventHandler<DeleteMntMaintenanceMXcAllCompletedEventArgs> DeleteMntMaintenanceMXcAllCompleted;
        
        public event System.EventHandler<DeleteMntMaintenanceDXcAllCompletedEventArgs> DeleteMntMaintenanceDXcAllCompleted;
        
        public event System.EventHandler<UpdateMntMaintenanceMCompletedEventArgs> UpdateMntMaintenanceMCompleted;
        
        public event System.EventHandler<DeleteMntMaintenanceMXcCompletedEventArgs> DeleteMntMaintenanceMXcCompleted;
        
        public event System.EventHandler<DeleteMntMaintenanceDXcCompletedEventArgs> DeleteMntMaintenanceDXcCompleted;
        
        public event System.EventHandler<GetlistInvSalesManCompletedEventArgs> GetlistInvSalesManCompleted;
        
        public event System.EventHandler<DeleteUnUsedDataFromMntCompletedEventArgs> DeleteUnUsedDataFromMntCompleted;
        
        public event System.EventHandler<SaveAccFromMntMaintCompletedEventArgs> SaveAccFromMntMaintCompleted;
        
        public event System.EventHandler<FillComboesMntReferenceItemsCompletedEventArgs> FillComboesMntReferenceItemsCompleted;
        
        public event System.EventHandler<GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs> GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted;
        
        public event System.EventHandler<SaveMntTypeReferenceDItemsCompletedEventArgs> SaveMntTypeReferenceDItemsCompleted;
        
        public event System.EventHandler<DeleteMntTypeReferenceDItemsCompletedEventArgs> DeleteMntTypeReferenceDItemsCompleted;
        
        public event System.EventHandler<GetLstMntMntDItems_Itm_UntFromMntDIdCompletedEventArgs> GetLstMntMntDItems_Itm_UntFromMntDIdCompleted;
        
        public event System.EventHandler<GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs> GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompleted;
        
        public event System.EventHandler<SaveMntMaintenanceDItemsCompletedEventArgs> SaveMntMaintenanceDItemsCompleted;
        
        public event System.EventHandler<DeleteobsMntMaintenanceDItemsCompletedEventArgs> DeleteobsMntMaintenanceDItemsCompleted;
        
        public event System.EventHandler<GetItmDetailsCompletedEventArgs> GetItmDetailsCompleted;
        
        public event System.EventHandler<GetLstMntMaintenanceDInvAccEntityCompletedEventArgs> GetLstMntMaintenanceDInvAccEntityCompleted;
        
        public event System.EventHandler<SaveMntMaintenanceDInvAccCompletedEventArgs> SaveMntMaintenanceDInvAccCompleted;
        
        public event System.EventHandler<GetInstReferenceFromInstRefIdCompletedEventArgs> GetInstReferenceFromInstRefIdCompleted;
        
        public event System.EventHandler<SaveInstReferenceCompletedEventArgs> SaveInstReferenceCompleted;
        
        public event System.EventHandler<DeleteInstReferenceCompletedEventArgs> DeleteInstReferenceCompleted;
        
        public event System.EventHandler<FillComboesInstReferenceCompletedEventArgs> FillComboesInstReferenceCompleted;
        
        /// <summary>
        /// OpenCompleted and CloseCompleted use the plain AsyncCompletedEventArgs, so they report
        /// error, cancellation and user state but no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        
        /// <summary>
        /// Explicit interface implementation, reachable only through a svcMaintenance reference;
        /// the OnBegin adapters get there through the cast ((svcMaintenance)(this)). The
        /// EditorBrowsable Advanced attribute keeps it out of default IntelliSense lists, so the
        /// XxxAsync methods are what callers normally see.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetMaxInstRefNum(string instRefType, System.AsyncCallback callback, object asyncState) {
            // Forwards directly to the channel proxy, passing callback and asyncState through
            // unchanged so that ClientBase's own machinery receives the completion notification.
            return base.Channel.BeginGetMaxInstRefNum(instRefType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> svcMaintenance.EndGetMaxInstRefNum(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. The channel
            // rethrows faults and communication errors here, and InvokeAsync catches them into the
            // Error of the completion arguments.
            return base.Channel.EndGetMaxInstRefNum(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape; it unpacks the object[] built in
        /// GetMaxInstRefNumAsync. The index used here must match the packing order there; for this
        /// operation, inValues holds exactly one element, the instRefType string.
        /// </summary>
        private System.IAsyncResult OnBeginGetMaxInstRefNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A cast from object to string accepts null, so GetMaxInstRefNumAsync(null) sends a
            // null instRefType to the service instead of failing at this point.
            string instRefType = ((string)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetMaxInstRefNum(instRefType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array, which ClientBase exposes as
        /// e.Results, so the reply sits at index 0. A null Nullable&lt;int&gt; reply boxes to null,
        /// giving the array {null}.
        /// </summary>
        private object[] OnEndGetMaxInstRefNum(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((svcMaintenance)(this)).EndGetMaxInstRefNum(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as a SendOrPostCallback on the synchronization context captured when the call
        /// started. In a Silverlight page this is the UI thread, so handlers may update controls
        /// directly.
        /// </summary>
        private void OnGetMaxInstRefNumCompleted(object state) {
            // The handler check happens when the reply arrives, not when the call is made. A
            // handler attached after GetMaxInstRefNumAsync but before the reply still fires. With
            // no handler attached, the reply is discarded without notice.
            if ((this.GetMaxInstRefNumCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the untyped state object,
                // so this cast holds for every callback registered by GetMaxInstRefNumAsync.
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInstRefNumCompleted(this, new GetMaxInstRefNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; use the two-argument form when
        /// several calls are in flight and handlers must tell the replies apart.
        /// </summary>
        public void GetMaxInstRefNumAsync(string instRefType) {
            this.GetMaxInstRefNumAsync(instRefType, null);
        }
        
        /// <summary>
        /// userState returns unchanged on the completed arguments. For example, passing a row key
        /// with each of three concurrent calls lets one handler match each reply to its row.
        /// </summary>
        public void GetMaxInstRefNumAsync(string instRefType, object userState) {
            // Each of the three delegates is created on first use and stored in an instance field,
            // so later calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginGetMaxInstRefNumDelegate == null)) {
                this.onBeginGetMaxInstRefNumDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetMaxInstRefNum);
            }
            if ((this.onEndGetMaxInstRefNumDelegate == null)) {
                this.onEndGetMaxInstRefNumDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetMaxInstRefNum);
            }
            if ((this.onGetMaxInstRefNumCompletedDelegate == null)) {
                this.onGetMaxInstRefNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInstRefNumCompleted);
            }
            // InvokeAsync captures the current synchronization context, calls the begin delegate
            // with this argument array, and runs the end and completion delegates when the reply
            // arrives. The array's order fixes what OnBeginGetMaxInstRefNum finds at inValues[0].
            base.InvokeAsync(this.onBeginGetMaxInstRefNumDelegate, new object[] {
                        instRefType}, this.onEndGetMaxInstRefNumDelegate, this.onGetMaxInstRefNumCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation takes no parameters besides the callback pair; its reply is the
        /// ObservableCollection of ListOfCombo read in EndFillComboesInstCategoryInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginFillComboesInstCategoryInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesInstCategoryInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcMaintenance.EndFillComboesInstCategoryInfo(System.IAsyncResult result) {
            return base.Channel.EndFillComboesInstCategoryInfo(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation has no parameters, which is why
        /// FillComboesInstCategoryInfoAsync can pass null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesInstCategoryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMaintenance)(this)).BeginFillComboesInstCategoryInfo(callback, asyncState);
        }
        
        private object[] OnEndFillComboesInstCategoryInfo(System.IAsyncResult result) {
            // The collection is passed on by reference, so every handler attached to
            // FillComboesInstCategoryInfoCompleted receives the same instance, and changes one
            // handler makes are visible to the others.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcMaintenance)(this)).EndFillComboesInstCategoryInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesInstCategoryInfoCompleted(object state) {
            if ((this.FillComboesInstCategoryInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesInstCategoryInfoCompleted(this, new FillComboesInstCategoryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState, matching the pattern of the other
        /// parameterless calls.
        /// </summary>
        public void FillComboesInstCategoryInfoAsync() {
            this.FillComboesInstCategoryInfoAsync(null);
        }
        
        public void FillComboesInstCategoryInfoAsync(object userState) {
            if ((this.onBeginFillComboesInstCategoryInfoDelegate == null)) {
                this.onBeginFillComboesInstCategoryInfoDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginFillComboesInstCategoryInfo);
            }
            if ((this.onEndFillComboesInstCategoryInfoDelegate == null)) {
                this.onEndFillComboesInstCategoryInfoDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndFillComboesInstCategoryInfo);
            }
            if ((this.onFillComboesInstCategoryInfoCompletedDelegate == null)) {
                this.onFillComboesInstCategoryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesInstCategoryInfoCompleted);
            }
            // Passing null rather than an argument array works only because
            // OnBeginFillComboesInstCategoryInfo never reads inValues. Adding a parameter to this
            // operation requires packing it here and unpacking it there, as
            // GetInstCategoryInfoAsync does.
            base.InvokeAsync(this.onBeginFillComboesInstCategoryInfoDelegate, null, this.onEndFillComboesInstCategoryInfoDelegate, this.onFillComboesInstCategoryInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// instCtgryId is a nullable decimal, so a call can send a missing category id to the
        /// service as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetInstCategoryInfo(System.Nullable<decimal> instCtgryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstCategoryInfo(instCtgryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        prcInstCategoryInfo_GetInstCategoryInfoResult svcMaintenance.EndGetInstCategoryInfo(System.IAsyncResult result) {
            return base.Channel.EndGetInstCategoryInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetInstCategoryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing a null object to Nullable<decimal> gives a value with HasValue false, not
            // an exception. GetInstCategoryInfoAsync(null) packs {null}, and this cast restores
            // null; a packed 5m comes back as 5m. The packing side always stores a decimal?
            // because of its parameter type, so the cast matches.
            System.Nullable<decimal> instCtgryId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetInstCategoryInfo(instCtgryId, callback, asyncState);
        }
        
        private object[] OnEndGetInstCategoryInfo(System.IAsyncResult result) {
            // The prcInstCategoryInfo_GetInstCategoryInfoResult reply is passed through as the
            // only element of e.Results, with no transformation in between.
            prcInstCategoryInfo_GetInstCategoryInfoResult retVal = ((svcMaintenance)(this)).EndGetInstCategoryInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInstCategoryInfoCompleted(object state) {
            if ((this.GetInstCategoryInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstCategoryInfoCompleted(this, new GetInstCategoryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetInstCategoryInfoAsync(System.Nullable<decimal> instCtgryId) {
            this.GetInstCategoryInfoAsync(instCtgryId, null);
        }
        
        /// <summary>
        /// Same pipeline as GetMaxInstRefNumAsync; the only difference is the single decimal?
        /// packed into the argument array.
        /// </summary>
        public void GetInstCategoryInfoAsync(System.Nullable<decimal> instCtgryId, object userState) {
            if ((this.onBeginGetInstCategoryInfoDelegate == null)) {
                this.onBeginGetInstCategoryInfoDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInstCategoryInfo);
            }
            if ((this.onEndGetInstCategoryInfoDelegate == null)) {
                this.onEndGetInstCategoryInfoDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetInstCategoryInfo);
            }
            if ((this.onGetInstCategoryInfoCompletedDelegate == null)) {
                this.onGetInstCategoryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstCategoryInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetInstCategoryInfoDelegate, new object[] {
                        instCtgryId}, this.onEndGetInstCategoryInfoDelegate, this.onGetInstCategoryInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same instCtgryId argument as GetInstCategoryInfo but returns a
        /// Dictionary&lt;decimal, decimal&gt; instead of a single record.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetInstReferenceId(System.Nullable<decimal> instCtgryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstReferenceId(instCtgryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, decimal> svcMaintenance.EndGetInstReferenceId(System.IAsyncResult result) {
            return base.Channel.EndGetInstReferenceId(result);
        }
        
        private System.IAsyncResult OnBeginGetInstReferenceId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The same unboxing rule applies as in OnBeginGetInstCategoryInfo: a packed null
            // becomes a decimal? without a value.
            System.Nullable<decimal> instCtgryId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetInstReferenceId(instCtgryId, callback, asyncState);
        }
        
        private object[] OnEndGetInstReferenceId(System.IAsyncResult result) {
            // Whatever EndGetInstReferenceId returns, including null, is placed at index 0 without
            // substitution, so handlers must handle a null dictionary themselves.
            System.Collections.Generic.Dictionary<decimal, decimal> retVal = ((svcMaintenance)(this)).EndGetInstReferenceId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInstReferenceIdCompleted(object state) {
            if ((this.GetInstReferenceIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstReferenceIdCompleted(this, new GetInstReferenceIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetInstReferenceIdAsync(System.Nullable<decimal> instCtgryId) {
            this.GetInstReferenceIdAsync(instCtgryId, null);
        }
        
        /// <summary>
        /// Cached delegates and argument packing follow the same order as the other operations,
        /// with instCtgryId as the only element of the array.
        /// </summary>
        public void GetInstReferenceIdAsync(System.Nullable<decimal> instCtgryId, object userState) {
            if ((this.onBeginGetInstReferenceIdDelegate == null)) {
                this.onBeginGetInstReferenceIdDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInstReferenceId);
            }
            if ((this.onEndGetInstReferenceIdDelegate == null)) {
                this.onEndGetInstReferenceIdDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetInstReferenceId);
            }
            if ((this.onGetInstReferenceIdCompletedDelegate == null)) {
                this.onGetInstReferenceIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstReferenceIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInstReferenceIdDelegate, new object[] {
                        instCtgryId}, this.onEndGetInstReferenceIdDelegate, this.onGetInstReferenceIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single prcInstCategoryInfo_SaveInstCategoryInfoEntityArg. The object reference
        /// travels through inValues to the channel, and nothing in this class copies it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveInstCategoryInfoEntity(prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInstCategoryInfoEntity(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveInstCategoryInfoEntity(System.IAsyncResult result) {
            return base.Channel.EndSaveInstCategoryInfoEntity(result);
        }
        
        private System.IAsyncResult OnBeginSaveInstCategoryInfoEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast fails with InvalidCastException only if the first element is not this
            // argument type; SaveInstCategoryInfoEntityAsync always packs one of that type or
            // null.
            prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg = ((prcInstCategoryInfo_SaveInstCategoryInfoEntityArg)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveInstCategoryInfoEntity(arg, callback, asyncState);
        }
        
        private object[] OnEndSaveInstCategoryInfoEntity(System.IAsyncResult result) {
            // Any exception thrown by the End call is caught by InvokeAsync and reported through
            // Error on SaveInstCategoryInfoEntityCompleted, not raised to the caller of
            // SaveInstCategoryInfoEntityAsync.
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveInstCategoryInfoEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInstCategoryInfoEntityCompleted(object state) {
            if ((this.SaveInstCategoryInfoEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInstCategoryInfoEntityCompleted(this, new SaveInstCategoryInfoEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void SaveInstCategoryInfoEntityAsync(prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg) {
            this.SaveInstCategoryInfoEntityAsync(arg, null);
        }
        
        /// <summary>
        /// SaveInstCategoryInfoEntityAsync returns at once after InvokeAsync starts the request, so
        /// code that depends on the saved result belongs in the SaveInstCategoryInfoEntityCompleted
        /// handler.
        /// </summary>
        public void SaveInstCategoryInfoEntityAsync(prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg, object userState) {
            if ((this.onBeginSaveInstCategoryInfoEntityDelegate == null)) {
                this.onBeginSaveInstCategoryInfoEntityDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveInstCategoryInfoEntity);
            }
            if ((this.onEndSaveInstCategoryInfoEntityDelegate == null)) {
                this.onEndSaveInstCategoryInfoEntityDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveInstCategoryInfoEntity);
            }
            if ((this.onSaveInstCategoryInfoEntityCompletedDelegate == null)) {
                this.onSaveInstCategoryInfoEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInstCategoryInfoEntityCompleted);
            }
            // The argument array holds the arg reference as its only element, which
            // OnBeginSaveInstCategoryInfoEntity reads back at index 0.
            base.InvokeAsync(this.onBeginSaveInstCategoryInfoEntityDelegate, new object[] {
                        arg}, this.onEndSaveInstCategoryInfoEntityDelegate, this.onSaveInstCategoryInfoEntityCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole ObservableCollection of DeletedEntityInfo through the channel as one
        /// request argument, so all entries travel in a single call instead of one call per entity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginDeleteInstCategoryInfo(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInstCategoryInfo(obsDeletedEntitiesInfo, callback, asyncState);
        }
    }
}

#pragma warning restore 1591

/*
 * Wraps each maintenance-service operation in an event-based call. A caller invokes an XxxAsync
 * method, which builds its begin, end and completion delegates the first time and hands them to
 * ClientBase.InvokeAsync together with the argument packed into an object array. ClientBase calls
 * the OnBegin adapter, which unpacks the array and calls the explicit Begin implementation; that
 * implementation forwards to the channel. When the reply arrives, the OnEnd adapter calls End and
 * repacks the single result into an object array. The OnXxxCompleted handler then raises the
 * public event with typed arguments, so packing and unpacking must agree on the position and type
 * of every value.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        
        /// <summary>
        /// Starts the credit instalment payment request for one account id. Each of the three
        /// cached delegate fields is created only when it is still null, so the first call
        /// allocates them and every later call on the same client reuses them.
        /// </summary>
        public void GetCreditInstPaymentAsync(decimal accId, object userState) {
            if ((this.onBeginGetCreditInstPaymentDelegate == null)) {
                this.onBeginGetCreditInstPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetCreditInstPayment);
            }
            if ((this.onEndGetCreditInstPaymentDelegate == null)) {
                this.onEndGetCreditInstPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetCreditInstPayment);
            }
            if ((this.onGetCreditInstPaymentCompletedDelegate == null)) {
                this.onGetCreditInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCreditInstPaymentCompleted);
            }
            // The decimal is boxed as the only element of the argument array, and the begin
            // delegate must unpack index 0 as decimal. userState is carried unchanged into the
            // completed event args so that a caller can tell overlapping requests apart.
            base.InvokeAsync(this.onBeginGetCreditInstPaymentDelegate, new object[] {
                        accId}, this.onEndGetCreditInstPaymentDelegate, this.onGetCreditInstPaymentCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel. The Advanced
        /// browsable state hides it from ordinary IntelliSense lists. The IAsyncResult it returns
        /// is the token that EndGetInstReceipts needs later.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInstReceipts(decimal accId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstReceipts(accId, callback, asyncState);
        }

        /// <summary>
        /// Finishes the receipts request started by BeginGetInstReceipts and must receive that
        /// call's IAsyncResult. A failure of the call is thrown here, and InvokeAsync turns it into
        /// the Error of the completed event args.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InstReceipts> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInstReceipts(global::System.IAsyncResult result) {
            return base.Channel.EndGetInstReceipts(result);
        }
        
        /// <summary>
        /// ClientBase calls this adapter with the array built in GetInstReceiptsAsync. For example,
        /// GetInstReceiptsAsync(15m) packs {15m}, and the unbox here yields accId = 15m. Unboxing
        /// needs the exact type, so packing any other numeric type would make this cast throw
        /// InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetInstReceipts(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            decimal accId = ((decimal)(inValues[0]));
            // The cast to the interface is required because Begin is implemented explicitly, so it
            // can only be reached through the interface type and not through the class.
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInstReceipts(accId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed receipts collection into the one-element array that InvokeAsync keeps as
        /// Results. The completed event args read their result back from index 0 of this array.
        /// </summary>
        private object[] OnEndGetInstReceipts(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InstReceipts> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInstReceipts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this handler through the synchronization context it captured when the
        /// call began, so subscribers usually run on the thread that started the request. With no
        /// subscriber, the result and any error are simply dropped.
        /// </summary>
        private void OnGetInstReceiptsCompleted(object state) {
            if ((this.GetInstReceiptsCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs that ClientBase built, so
                // this cast matches what InvokeAsync sends. Its Results, Error, Cancelled and
                // UserState values are copied into the typed args one to one.
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstReceiptsCompleted(this, new GetInstReceiptsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which leaves the completed args with
        /// a null UserState.
        /// </summary>
        public void GetInstReceiptsAsync(decimal accId) {
            this.GetInstReceiptsAsync(accId, null);
        }
        
        /// <summary>
        /// Creates the receipts delegates on first use only; the null checks keep later calls from
        /// allocating new ones. The order of the three assignments does not matter, but all of them
        /// must be set before InvokeAsync runs.
        /// </summary>
        public void GetInstReceiptsAsync(decimal accId, object userState) {
            if ((this.onBeginGetInstReceiptsDelegate == null)) {
                this.onBeginGetInstReceiptsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInstReceipts);
            }
            if ((this.onEndGetInstReceiptsDelegate == null)) {
                this.onEndGetInstReceiptsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetInstReceipts);
            }
            if ((this.onGetInstReceiptsCompletedDelegate == null)) {
                this.onGetInstReceiptsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstReceiptsCompleted);
            }
            // Packs accId as element 0, which is the position OnBeginGetInstReceipts reads. Adding
            // a second parameter would mean extending this array and the unpacking adapter
            // together.
            base.InvokeAsync(this.onBeginGetInstReceiptsDelegate, new object[] {
                        accId}, this.onEndGetInstReceiptsDelegate, this.onGetInstReceiptsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a nullable id to the channel. A null instDId is passed through as is, so the
        /// service receives "no value" rather than zero.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetAllInstPaymentDetails(System.Nullable<decimal> instDId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllInstPaymentDetails(instDId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the payment-detail collection for the call identified by result. Calling it with
        /// a token from a different Begin operation is not valid.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstPayment> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetAllInstPaymentDetails(global::System.IAsyncResult result) {
            return base.Channel.EndGetAllInstPaymentDetails(result);
        }
        
        /// <summary>
        /// A null decimal? boxes to a null reference, and casting null back to decimal? gives an
        /// empty nullable. So GetAllInstPaymentDetailsAsync(null) arrives here as {null} and
        /// becomes instDId with HasValue false. A value of 7m arrives as a boxed 7m and comes out
        /// as 7m.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetAllInstPaymentDetails(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> instDId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetAllInstPaymentDetails(instDId, callback, asyncState);
        }
        
        /// <summary>
        /// Repacks the payment-detail collection as the single element of Results; a null
        /// collection returned by the channel would be stored as a null element.
        /// </summary>
        private object[] OnEndGetAllInstPaymentDetails(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstPayment> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetAllInstPaymentDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAllInstPaymentDetailsCompleted with typed args built from the posted state.
        /// When no handler is attached, the outcome is discarded without any exception.
        /// </summary>
        private void OnGetAllInstPaymentDetailsCompleted(object state) {
            if ((this.GetAllInstPaymentDetailsCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllInstPaymentDetailsCompleted(this, new GetAllInstPaymentDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without caller state; forwards with userState set to null.
        /// </summary>
        public void GetAllInstPaymentDetailsAsync(System.Nullable<decimal> instDId) {
            this.GetAllInstPaymentDetailsAsync(instDId, null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates for this operation so that repeated requests reuse the
        /// same instances instead of allocating new ones.
        /// </summary>
        public void GetAllInstPaymentDetailsAsync(System.Nullable<decimal> instDId, object userState) {
            if ((this.onBeginGetAllInstPaymentDetailsDelegate == null)) {
                this.onBeginGetAllInstPaymentDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetAllInstPaymentDetails);
            }
            if ((this.onEndGetAllInstPaymentDetailsDelegate == null)) {
                this.onEndGetAllInstPaymentDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetAllInstPaymentDetails);
            }
            if ((this.onGetAllInstPaymentDetailsCompletedDelegate == null)) {
                this.onGetAllInstPaymentDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllInstPaymentDetailsCompleted);
            }
            // The nullable id is boxed into slot 0 here. A null id therefore travels as a null
            // array element, which the begin adapter turns back into an empty decimal?.
            base.InvokeAsync(this.onBeginGetAllInstPaymentDetailsDelegate, new object[] {
                        instDId}, this.onEndGetAllInstPaymentDetailsDelegate, this.onGetAllInstPaymentDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the registration id to the channel. Unlike the payment-detail call, the id is a
        /// non-nullable decimal, so a value is always present.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetVchrIdReg(decimal instRegId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdReg(instRegId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the voucher-id request and yields a collection of decimal values rather than entity
        /// objects.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetVchrIdReg(global::System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdReg(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 as decimal; for example, GetVchrIdRegAsync(42m) results in instRegId =
        /// 42m here.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetVchrIdReg(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            decimal instRegId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetVchrIdReg(instRegId, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the decimal collection as Results[0]; the typed completed args later expose it
        /// from that index.
        /// </summary>
        private object[] OnEndGetVchrIdReg(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetVchrIdReg(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted InvokeAsyncCompletedEventArgs into GetVchrIdRegCompletedEventArgs
        /// and raises the event, but only when it has at least one subscriber.
        /// </summary>
        private void OnGetVchrIdRegCompleted(object state) {
            if ((this.GetVchrIdRegCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdRegCompleted(this, new GetVchrIdRegCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the voucher-id request with no caller state.
        /// </summary>
        public void GetVchrIdRegAsync(decimal instRegId) {
            this.GetVchrIdRegAsync(instRegId, null);
        }
        
        /// <summary>
        /// Builds this operation's begin, end and completion delegates once per client and then
        /// hands them to InvokeAsync on every call.
        /// </summary>
        public void GetVchrIdRegAsync(decimal instRegId, object userState) {
            if ((this.onBeginGetVchrIdRegDelegate == null)) {
                this.onBeginGetVchrIdRegDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetVchrIdReg);
            }
            if ((this.onEndGetVchrIdRegDelegate == null)) {
                this.onEndGetVchrIdRegDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetVchrIdReg);
            }
            if ((this.onGetVchrIdRegCompletedDelegate == null)) {
                this.onGetVchrIdRegCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdRegCompleted);
            }
            // instRegId is the only element of the argument array, which matches the single unbox
            // in OnBeginGetVchrIdReg.
            base.InvokeAsync(this.onBeginGetVchrIdRegDelegate, new object[] {
                        instRegId}, this.onEndGetVchrIdRegDelegate, this.onGetVchrIdRegCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same argument DTO type as BeginGetInstRegistration but returns voucher ids, so
        /// one argument object can be built once and sent to either operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetVchrIdRegd(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdRegd(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the DTO-based voucher-id request and returns a decimal collection, like
        /// EndGetVchrIdReg.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetVchrIdRegd(global::System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdRegd(result);
        }
        
        /// <summary>
        /// This is a reference cast, not an unbox, so a null arg packed by GetVchrIdRegdAsync(null)
        /// comes through as null and is passed to the channel unchanged.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetVchrIdRegd(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg = ((RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetVchrIdRegd(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Places the returned decimal collection into the one-slot result array that ClientBase
        /// hands to the completion callback.
        /// </summary>
        private object[] OnEndGetVchrIdRegd(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetVchrIdRegd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetVchrIdRegdCompleted on the captured context; without subscribers the posted
        /// result is ignored.
        /// </summary>
        private void OnGetVchrIdRegdCompleted(object state) {
            if ((this.GetVchrIdRegdCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdRegdCompleted(this, new GetVchrIdRegdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the DTO-based voucher-id request with a null userState.
        /// </summary>
        public void GetVchrIdRegdAsync(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg) {
            this.GetVchrIdRegdAsync(arg, null);
        }
        
        /// <summary>
        /// Each delegate field for this operation is filled only while it is null, so concurrent
        /// first calls may each assign one, but later calls find them set and reuse them.
        /// </summary>
        public void GetVchrIdRegdAsync(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg, object userState) {
            if ((this.onBeginGetVchrIdRegdDelegate == null)) {
                this.onBeginGetVchrIdRegdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetVchrIdRegd);
            }
            if ((this.onEndGetVchrIdRegdDelegate == null)) {
                this.onEndGetVchrIdRegdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetVchrIdRegd);
            }
            if ((this.onGetVchrIdRegdCompletedDelegate == null)) {
                this.onGetVchrIdRegdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdRegdCompleted);
            }
            // The DTO reference itself is stored in the array, so the begin adapter receives the
            // same object the caller passed in.
            base.InvokeAsync(this.onBeginGetVchrIdRegdDelegate, new object[] {
                        arg}, this.onEndGetVchrIdRegdDelegate, this.onGetVchrIdRegdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a where/order-by argument object to the channel to fetch pay-all instalment
        /// rows.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetListInstInstalmentDPayAll(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListInstInstalmentDPayAll(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the instalment pay-all collection for the call that result identifies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentDPayAll> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetListInstInstalmentDPayAll(global::System.IAsyncResult result) {
            return base.Channel.EndGetListInstInstalmentDPayAll(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to ArgWhereOrderBy; a null vParm reaches the channel as null.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetListInstInstalmentDPayAll(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm = ((RENVAREX.Entities.OtherEntities.ArgWhereOrderBy)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetListInstInstalmentDPayAll(vParm, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the instalment collection as Results[0] for the completed args.
        /// </summary>
        private object[] OnEndGetListInstInstalmentDPayAll(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.MNT.InstInstalmentDPayAll> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetListInstInstalmentDPayAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetListInstInstalmentDPayAllCompleted with the result, error, cancellation flag
        /// and user state taken from the posted args.
        /// </summary>
        private void OnGetListInstInstalmentDPayAllCompleted(object state) {
            if ((this.GetListInstInstalmentDPayAllCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListInstInstalmentDPayAllCompleted(this, new GetListInstInstalmentDPayAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that requests the pay-all instalment list without caller state.
        /// </summary>
        public void GetListInstInstalmentDPayAllAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm) {
            this.GetListInstInstalmentDPayAllAsync(vParm, null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, following the same pattern as every
        /// other Async method here.
        /// </summary>
        public void GetListInstInstalmentDPayAllAsync(RENVAREX.Entities.OtherEntities.ArgWhereOrderBy vParm, object userState) {
            if ((this.onBeginGetListInstInstalmentDPayAllDelegate == null)) {
                this.onBeginGetListInstInstalmentDPayAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetListInstInstalmentDPayAll);
            }
            if ((this.onEndGetListInstInstalmentDPayAllDelegate == null)) {
                this.onEndGetListInstInstalmentDPayAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetListInstInstalmentDPayAll);
            }
            if ((this.onGetListInstInstalmentDPayAllCompletedDelegate == null)) {
                this.onGetListInstInstalmentDPayAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListInstInstalmentDPayAllCompleted);
            }
            // vParm goes into slot 0, matching the cast in OnBeginGetListInstInstalmentDPayAll.
            base.InvokeAsync(this.onBeginGetListInstInstalmentDPayAllDelegate, new object[] {
                        vParm}, this.onEndGetListInstInstalmentDPayAllDelegate, this.onGetListInstInstalmentDPayAllCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a collection of type-name strings in one call and gets back one combo list result
        /// collection, instead of one round trip per type name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginFillComboes(global::System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the combo request; each element of the returned collection is a ListOfCombo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndFillComboes(global::System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        /// <summary>
        /// Casts slot 0 back to the string collection. The same collection instance the caller
        /// passed is the one handed to the channel.
        /// </summary>
        private global::System.IAsyncResult OnBeginFillComboes(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((global::System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ListOfCombo collection as the single element of Results.
        /// </summary>
        private object[] OnEndFillComboes(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillComboesCompleted with typed args; with no handler attached, the combo data is
        /// discarded.
        /// </summary>
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that requests the combo lists with a null userState.
        /// </summary>
        public void FillComboesAsync(global::System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        /// <summary>
        /// Creates the combo delegates only on the first request made through this client instance.
        /// </summary>
        public void FillComboesAsync(global::System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            // The type-name collection travels as the only array element, which matches the single
            // cast in OnBeginFillComboes.
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes a page name string to the channel. The answer comes back as a nullable decimal,
        /// not as a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginIsAccountsDirected(string vPageName, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns decimal?, so the service can report "no value" as null in addition to a number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndIsAccountsDirected(global::System.IAsyncResult result) {
            return base.Channel.EndIsAccountsDirected(result);
        }
        
        /// <summary>
        /// String cast of slot 0; a null page name stays null when it reaches the channel.
        /// </summary>
        private global::System.IAsyncResult OnBeginIsAccountsDirected(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string vPageName = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        /// <summary>
        /// Boxing the nullable result gives either a boxed decimal or a null reference. For
        /// example, a result of 1m becomes {1m}, and an empty result becomes {null}.
        /// </summary>
        private object[] OnEndIsAccountsDirected(global::System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndIsAccountsDirected(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises IsAccountsDirectedCompleted from the posted state; nothing happens when no
        /// handler is subscribed.
        /// </summary>
        private void OnIsAccountsDirectedCompleted(object state) {
            if ((this.IsAccountsDirectedCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAccountsDirectedCompleted(this, new IsAccountsDirectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that checks a page name with no caller state.
        /// </summary>
        public void IsAccountsDirectedAsync(string vPageName) {
            this.IsAccountsDirectedAsync(vPageName, null);
        }
        
        /// <summary>
        /// Lazily builds this operation's three delegates and reuses them on later checks.
        /// </summary>
        public void IsAccountsDirectedAsync(string vPageName, object userState) {
            if ((this.onBeginIsAccountsDirectedDelegate == null)) {
                this.onBeginIsAccountsDirectedDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginIsAccountsDirected);
            }
            if ((this.onEndIsAccountsDirectedDelegate == null)) {
                this.onEndIsAccountsDirectedDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndIsAccountsDirected);
            }
            if ((this.onIsAccountsDirectedCompletedDelegate == null)) {
                this.onIsAccountsDirectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccountsDirectedCompleted);
            }
            // vPageName is placed at index 0, which is the index OnBeginIsAccountsDirected reads.
            base.InvokeAsync(this.onBeginIsAccountsDirectedDelegate, new object[] {
                        vPageName}, this.onEndIsAccountsDirectedDelegate, this.onIsAccountsDirectedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests one invoice by a nullable id; a null vInvId is forwarded as an empty nullable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInvInvoices(System.Nullable<decimal> vInvId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvInvoices(vInvId, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike most operations in this class, this one returns a single Invoice_Mnt object and
        /// not a collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Invoice_Mnt RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInvInvoices(global::System.IAsyncResult result) {
            return base.Channel.EndGetInvInvoices(result);
        }
        
        /// <summary>
        /// Reverses the nullable boxing done in GetInvInvoicesAsync: {null} becomes an empty
        /// decimal?, and {3m} becomes 3m.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetInvInvoices(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInvInvoices(vInvId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single invoice object in the one-element Results array.
        /// </summary>
        private object[] OnEndGetInvInvoices(global::System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.Invoice_Mnt retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInvInvoices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvInvoicesCompleted with typed args built from the posted
        /// InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnGetInvInvoicesCompleted(object state) {
            if ((this.GetInvInvoicesCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvInvoicesCompleted(this, new GetInvInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that requests an invoice with a null userState.
        /// </summary>
        public void GetInvInvoicesAsync(System.Nullable<decimal> vInvId) {
            this.GetInvInvoicesAsync(vInvId, null);
        }
        
        /// <summary>
        /// Creates the invoice delegates on first use; later invoice requests reuse the cached
        /// instances.
        /// </summary>
        public void GetInvInvoicesAsync(System.Nullable<decimal> vInvId, object userState) {
            if ((this.onBeginGetInvInvoicesDelegate == null)) {
                this.onBeginGetInvInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInvInvoices);
            }
            if ((this.onEndGetInvInvoicesDelegate == null)) {
                this.onEndGetInvInvoicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetInvInvoices);
            }
            if ((this.onGetInvInvoicesCompletedDelegate == null)) {
                this.onGetInvInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvInvoicesCompleted);
            }
            // The nullable id is boxed into slot 0; a missing id becomes a null element there.
            base.InvokeAsync(this.onBeginGetInvInvoicesDelegate, new object[] {
                        vInvId}, this.onEndGetInvInvoicesDelegate, this.onGetInvInvoicesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the registration argument DTO, the same DTO type that BeginGetVchrIdRegd accepts,
        /// and expects one registration object back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetInstRegistration(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInstRegistration(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single Registration_Acc for the call identified by result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Registration_Acc RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetInstRegistration(global::System.IAsyncResult result) {
            return base.Channel.EndGetInstRegistration(result);
        }
        
        /// <summary>
        /// Reference cast of slot 0 back to the registration argument DTO; a null arg passes
        /// through unchanged.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetInstRegistration(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg = ((RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetInstRegistration(arg, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single registration object into Results[0].
        /// </summary>
        private object[] OnEndGetInstRegistration(global::System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.Registration_Acc retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetInstRegistration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInstRegistrationCompleted when it has subscribers and drops the result
        /// otherwise.
        /// </summary>
        private void OnGetInstRegistrationCompleted(object state) {
            if ((this.GetInstRegistrationCompleted != null)) {
                global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInstRegistrationCompleted(this, new GetInstRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that fetches the registration with no caller state.
        /// </summary>
        public void GetInstRegistrationAsync(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg) {
            this.GetInstRegistrationAsync(arg, null);
        }
        
        /// <summary>
        /// Caches this operation's begin, end and completion delegates on first use.
        /// </summary>
        public void GetInstRegistrationAsync(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg, object userState) {
            if ((this.onBeginGetInstRegistrationDelegate == null)) {
                this.onBeginGetInstRegistrationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.BeginOperationDelegate(this.OnBeginGetInstRegistration);
            }
            if ((this.onEndGetInstRegistrationDelegate == null)) {
                this.onEndGetInstRegistrationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>.EndOperationDelegate(this.OnEndGetInstRegistration);
            }
            if ((this.onGetInstRegistrationCompletedDelegate == null)) {
                this.onGetInstRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInstRegistrationCompleted);
            }
            // arg occupies slot 0, which matches the cast in OnBeginGetInstRegistration.
            base.InvokeAsync(this.onBeginGetInstRegistrationDelegate, new object[] {
                        arg}, this.onEndGetInstRegistrationDelegate, this.onGetInstRegistrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a non-nullable maintenance id to the channel to fetch invoice rows for it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.BeginGetMntInvoices_InvFromMntId(decimal mntId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMntInvoices_InvFromMntId(mntId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the request and returns a collection of MntInvoices_Inv entries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntInvoices_Inv> RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance.EndGetMntInvoices_InvFromMntId(global::System.IAsyncResult result) {
            return base.Channel.EndGetMntInvoices_InvFromMntId(result);
        }
        
        /// <summary>
        /// Unboxes slot 0 as decimal, so the value placed in the argument array must be a boxed
        /// decimal and not another numeric type.
        /// </summary>
        private global::System.IAsyncResult OnBeginGetMntInvoices_InvFromMntId(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            decimal mntId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).BeginGetMntInvoices_InvFromMntId(mntId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the invoice collection as the one result element that the completed args read from
        /// index 0.
        /// </summary>
        private object[] OnEndGetMntInvoices_InvFromMntId(global::System.IAsyncResult result) {
            global::System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MntInvoices_Inv> retVal = ((RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance)(this)).EndGetMntInvoices_InvFromMntId(result);
            return new object[] {
                    retVal};
        }
    }
}

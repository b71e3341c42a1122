/*
 * Gives Silverlight callers asynchronous access to the payment operations of svcMaintenance:
 * saving, debt lookup, visit-date updates and deletion for maintenance payments, saving and
 * deleting instalment payments, a voucher-id lookup, and an instalment invoice update. Most
 * operations use the event pattern: an explicit Begin/End pair forwards to base.Channel, OnBegin
 * and OnEnd convert between typed values and object arrays, and a public Async method caches
 * delegates in fields and starts ClientBase.InvokeAsync, whose Completed event is posted back to
 * the caller's context. ActionUpdateInstInvoiceFromInstalmentsPayment instead returns a Task built
 * with Task.Factory.FromAsync and raises no event.
 */
namespace RENVAREX.Silverlight.MntMaintenanceService {
    
    
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<svcMaintenance>, svcMaintenance {
        
        /// <summary>
        /// Target of the two-argument UpdateRemFlagInstalmentAsync overload. It finishes the
        /// UpdateRemFlagInstalment flow by building the delegates for
        /// OnBeginUpdateRemFlagInstalment, OnEndUpdateRemFlagInstalment and
        /// OnUpdateRemFlagInstalmentCompleted on first use.
        /// </summary>
        public void UpdateRemFlagInstalmentAsync(System.Nullable<decimal> vInstDId, int vInstDRemFlag, object userState) {
            if ((this.onBeginUpdateRemFlagInstalmentDelegate == null)) {
                this.onBeginUpdateRemFlagInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginUpdateRemFlagInstalment);
            }
            if ((this.onEndUpdateRemFlagInstalmentDelegate == null)) {
                this.onEndUpdateRemFlagInstalmentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndUpdateRemFlagInstalment);
            }
            if ((this.onUpdateRemFlagInstalmentCompletedDelegate == null)) {
                this.onUpdateRemFlagInstalmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateRemFlagInstalmentCompleted);
            }
            // The array order vInstDId then vInstDRemFlag is the contract that
            // OnBeginUpdateRemFlagInstalment relies on when it reads index 0 as decimal? and index
            // 1 as int.
            base.InvokeAsync(this.onBeginUpdateRemFlagInstalmentDelegate, new object[] {
                        vInstDId,
                        vInstDRemFlag}, this.onEndUpdateRemFlagInstalmentDelegate, this.onUpdateRemFlagInstalmentCompletedDelegate, userState);
        }
        /// <summary>
        /// Saves one MntPayment entity. It is explicit and marked Advanced, so ordinary callers use
        /// SaveDMntPaymentAsync and receive the result through SaveDMntPaymentCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveDMntPayment(RENVAREX.Entities.MNT.MntPayment vMntPayment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDMntPayment(vMntPayment, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's nullable decimal for the saved payment. Any service or transport
        /// failure is thrown from this End call and ends up as the event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveDMntPayment(System.IAsyncResult result) {
            return base.Channel.EndSaveDMntPayment(result);
        }
        
        private System.IAsyncResult OnBeginSaveDMntPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The MntPayment is read from index 0. Any other type there would throw
            // InvalidCastException, while null is forwarded as null.
            RENVAREX.Entities.MNT.MntPayment vMntPayment = ((RENVAREX.Entities.MNT.MntPayment)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveDMntPayment(vMntPayment, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the nullable decimal into the single-element results array, with null becoming a
        /// null element.
        /// </summary>
        private object[] OnEndSaveDMntPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveDMntPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the captured context by InvokeAsync. Without a SaveDMntPaymentCompleted
        /// subscriber, neither the result nor an error reaches anyone.
        /// </summary>
        private void OnSaveDMntPaymentCompleted(object state) {
            if ((this.SaveDMntPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDMntPaymentCompleted(this, new SaveDMntPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDMntPaymentAsync(RENVAREX.Entities.MNT.MntPayment vMntPayment) {
            this.SaveDMntPaymentAsync(vMntPayment, null);
        }
        
        /// <summary>
        /// The three delegate fields are built once per client and reused. The payment then goes to
        /// InvokeAsync as the only positional argument.
        /// </summary>
        public void SaveDMntPaymentAsync(RENVAREX.Entities.MNT.MntPayment vMntPayment, object userState) {
            if ((this.onBeginSaveDMntPaymentDelegate == null)) {
                this.onBeginSaveDMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveDMntPayment);
            }
            if ((this.onEndSaveDMntPaymentDelegate == null)) {
                this.onEndSaveDMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveDMntPayment);
            }
            if ((this.onSaveDMntPaymentCompletedDelegate == null)) {
                this.onSaveDMntPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDMntPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDMntPaymentDelegate, new object[] {
                        vMntPayment}, this.onEndSaveDMntPaymentDelegate, this.onSaveDMntPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a string vWhere and receives an int. The string is passed to the channel exactly
        /// as given, with no formatting or validation on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginUpdateVisitDateMntPayment(string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateVisitDateMntPayment(vWhere, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndUpdateVisitDateMntPayment(System.IAsyncResult result) {
            return base.Channel.EndUpdateVisitDateMntPayment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateVisitDateMntPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null string survives the cast, so whatever the caller supplied, null included,
            // reaches the service.
            string vWhere = ((string)(inValues[0]));
            return ((svcMaintenance)(this)).BeginUpdateVisitDateMntPayment(vWhere, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the int reply into the results array as a boxed value.
        /// </summary>
        private object[] OnEndUpdateVisitDateMntPayment(System.IAsyncResult result) {
            int retVal = ((svcMaintenance)(this)).EndUpdateVisitDateMntPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateVisitDateMntPaymentCompleted carrying the int result, the error, the
        /// cancelled flag and the caller's state.
        /// </summary>
        private void OnUpdateVisitDateMntPaymentCompleted(object state) {
            if ((this.UpdateVisitDateMntPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateVisitDateMntPaymentCompleted(this, new UpdateVisitDateMntPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateVisitDateMntPaymentAsync(string vWhere) {
            this.UpdateVisitDateMntPaymentAsync(vWhere, null);
        }
        
        /// <summary>
        /// Queues the update. Returning from this method does not mean the update has happened;
        /// that is reported only through the Completed event.
        /// </summary>
        public void UpdateVisitDateMntPaymentAsync(string vWhere, object userState) {
            if ((this.onBeginUpdateVisitDateMntPaymentDelegate == null)) {
                this.onBeginUpdateVisitDateMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginUpdateVisitDateMntPayment);
            }
            if ((this.onEndUpdateVisitDateMntPaymentDelegate == null)) {
                this.onEndUpdateVisitDateMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndUpdateVisitDateMntPayment);
            }
            if ((this.onUpdateVisitDateMntPaymentCompletedDelegate == null)) {
                this.onUpdateVisitDateMntPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateVisitDateMntPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateVisitDateMntPaymentDelegate, new object[] {
                        vWhere}, this.onEndUpdateVisitDateMntPaymentDelegate, this.onUpdateVisitDateMntPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a string vWhereSql and returns a nullable decimal. The text is forwarded untouched
        /// through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetDebtMntPayment(string vWhereSql, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDebtMntPayment(vWhereSql, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndGetDebtMntPayment(System.IAsyncResult result) {
            return base.Channel.EndGetDebtMntPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetDebtMntPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is read back as the string that GetDebtMntPaymentAsync placed there.
            string vWhereSql = ((string)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetDebtMntPayment(vWhereSql, callback, asyncState);
        }
        
        /// <summary>
        /// A null reply from the service becomes a null first element of the results array, so
        /// handlers must check for it.
        /// </summary>
        private object[] OnEndGetDebtMntPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndGetDebtMntPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDebtMntPaymentCompleted(object state) {
            if ((this.GetDebtMntPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDebtMntPaymentCompleted(this, new GetDebtMntPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDebtMntPaymentAsync(string vWhereSql) {
            this.GetDebtMntPaymentAsync(vWhereSql, null);
        }
        
        /// <summary>
        /// Caches the delegates and then starts InvokeAsync with vWhereSql as its single argument.
        /// </summary>
        public void GetDebtMntPaymentAsync(string vWhereSql, object userState) {
            if ((this.onBeginGetDebtMntPaymentDelegate == null)) {
                this.onBeginGetDebtMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetDebtMntPayment);
            }
            if ((this.onEndGetDebtMntPaymentDelegate == null)) {
                this.onEndGetDebtMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetDebtMntPayment);
            }
            if ((this.onGetDebtMntPaymentCompletedDelegate == null)) {
                this.onGetDebtMntPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDebtMntPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetDebtMntPaymentDelegate, new object[] {
                        vWhereSql}, this.onEndGetDebtMntPaymentDelegate, this.onGetDebtMntPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes maintenance payments described by a collection of DeletedEntityInfo. It mirrors
        /// DeleteInstalment in its argument and nullable decimal result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginDeleteMntPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntPayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndDeleteMntPayment(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntPayment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMntPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginDeleteMntPayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// The nullable decimal result is wrapped for delivery to DeleteMntPaymentCompleted.
        /// </summary>
        private object[] OnEndDeleteMntPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndDeleteMntPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMntPaymentCompleted(object state) {
            if ((this.DeleteMntPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntPaymentCompleted(this, new DeleteMntPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntPaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteMntPaymentAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Passes the DeletedEntityInfo collection as the only argument after ensuring the three
        /// delegates exist.
        /// </summary>
        public void DeleteMntPaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteMntPaymentDelegate == null)) {
                this.onBeginDeleteMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteMntPayment);
            }
            if ((this.onEndDeleteMntPaymentDelegate == null)) {
                this.onEndDeleteMntPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteMntPayment);
            }
            if ((this.onDeleteMntPaymentCompletedDelegate == null)) {
                this.onDeleteMntPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntPaymentDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteMntPaymentDelegate, this.onDeleteMntPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single nullable decimal vMntDId instead of a collection and returns an int,
        /// unlike DeleteMntPayment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginDeleteMntPaymentAndD(System.Nullable<decimal> vMntDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMntPaymentAndD(vMntDId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMaintenance.EndDeleteMntPaymentAndD(System.IAsyncResult result) {
            return base.Channel.EndDeleteMntPaymentAndD(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMntPaymentAndD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For DeleteMntPaymentAndDAsync(3m) the array holds a boxed decimal 3, which unboxes
            // here to decimal? 3. A null id arrives as a null reference and becomes a null
            // decimal?.
            System.Nullable<decimal> vMntDId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginDeleteMntPaymentAndD(vMntDId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the int reply for DeleteMntPaymentAndDCompleted.
        /// </summary>
        private object[] OnEndDeleteMntPaymentAndD(System.IAsyncResult result) {
            int retVal = ((svcMaintenance)(this)).EndDeleteMntPaymentAndD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMntPaymentAndDCompleted(object state) {
            if ((this.DeleteMntPaymentAndDCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMntPaymentAndDCompleted(this, new DeleteMntPaymentAndDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMntPaymentAndDAsync(System.Nullable<decimal> vMntDId) {
            this.DeleteMntPaymentAndDAsync(vMntDId, null);
        }
        
        /// <summary>
        /// Same setup as the other Async entry points, with vMntDId as the sole element of the
        /// argument array.
        /// </summary>
        public void DeleteMntPaymentAndDAsync(System.Nullable<decimal> vMntDId, object userState) {
            if ((this.onBeginDeleteMntPaymentAndDDelegate == null)) {
                this.onBeginDeleteMntPaymentAndDDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteMntPaymentAndD);
            }
            if ((this.onEndDeleteMntPaymentAndDDelegate == null)) {
                this.onEndDeleteMntPaymentAndDDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteMntPaymentAndD);
            }
            if ((this.onDeleteMntPaymentAndDCompletedDelegate == null)) {
                this.onDeleteMntPaymentAndDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMntPaymentAndDCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMntPaymentAndDDelegate, new object[] {
                        vMntDId}, this.onEndDeleteMntPaymentAndDDelegate, this.onDeleteMntPaymentAndDCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only save here that sends two entities together, an InstPayment and the
        /// InstInstalmentD it relates to, in that order. It returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveDInstPayment(RENVAREX.Entities.MNT.InstPayment vInstPayment, RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDInstPayment(vInstPayment, vInstInstalmentD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveDInstPayment(System.IAsyncResult result) {
            return base.Channel.EndSaveDInstPayment(result);
        }
        
        private System.IAsyncResult OnBeginSaveDInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be the InstPayment and index 1 the InstInstalmentD. If the two were
            // placed in the other order, both casts would fail.
            RENVAREX.Entities.MNT.InstPayment vInstPayment = ((RENVAREX.Entities.MNT.InstPayment)(inValues[0]));
            RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD = ((RENVAREX.Entities.MNT.InstInstalmentD)(inValues[1]));
            return ((svcMaintenance)(this)).BeginSaveDInstPayment(vInstPayment, vInstInstalmentD, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the nullable decimal reply for SaveDInstPaymentCompleted.
        /// </summary>
        private object[] OnEndSaveDInstPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveDInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDInstPaymentCompleted(object state) {
            if ((this.SaveDInstPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDInstPaymentCompleted(this, new SaveDInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDInstPaymentAsync(RENVAREX.Entities.MNT.InstPayment vInstPayment, RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD) {
            this.SaveDInstPaymentAsync(vInstPayment, vInstInstalmentD, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and reuses them afterwards.
        /// </summary>
        public void SaveDInstPaymentAsync(RENVAREX.Entities.MNT.InstPayment vInstPayment, RENVAREX.Entities.MNT.InstInstalmentD vInstInstalmentD, object userState) {
            if ((this.onBeginSaveDInstPaymentDelegate == null)) {
                this.onBeginSaveDInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveDInstPayment);
            }
            if ((this.onEndSaveDInstPaymentDelegate == null)) {
                this.onEndSaveDInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveDInstPayment);
            }
            if ((this.onSaveDInstPaymentCompletedDelegate == null)) {
                this.onSaveDInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDInstPaymentCompleted);
            }
            // The array order vInstPayment, vInstInstalmentD matches the indices read in
            // OnBeginSaveDInstPayment.
            base.InvokeAsync(this.onBeginSaveDInstPaymentDelegate, new object[] {
                        vInstPayment,
                        vInstInstalmentD}, this.onEndSaveDInstPaymentDelegate, this.onSaveDInstPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single prcMaintenance_SaveDInstPaymentLst DTO named arg, whatever values it
        /// carries, and returns a nullable decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginSaveDInstPaymentLst(RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDInstPaymentLst(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndSaveDInstPaymentLst(System.IAsyncResult result) {
            return base.Channel.EndSaveDInstPaymentLst(result);
        }
        
        private System.IAsyncResult OnBeginSaveDInstPaymentLst(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The DTO is cast back from index 0. A null arg is forwarded as null.
            RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst arg = ((RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst)(inValues[0]));
            return ((svcMaintenance)(this)).BeginSaveDInstPaymentLst(arg, callback, asyncState);
        }
        
        private object[] OnEndSaveDInstPaymentLst(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndSaveDInstPaymentLst(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDInstPaymentLstCompleted(object state) {
            if ((this.SaveDInstPaymentLstCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDInstPaymentLstCompleted(this, new SaveDInstPaymentLstCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDInstPaymentLstAsync(RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst arg) {
            this.SaveDInstPaymentLstAsync(arg, null);
        }
        
        /// <summary>
        /// Queues the call with the DTO as its only argument. The reply comes through
        /// SaveDInstPaymentLstCompleted.
        /// </summary>
        public void SaveDInstPaymentLstAsync(RENVAREX.Entities.DtoModels.prcMaintenance_SaveDInstPaymentLst arg, object userState) {
            if ((this.onBeginSaveDInstPaymentLstDelegate == null)) {
                this.onBeginSaveDInstPaymentLstDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginSaveDInstPaymentLst);
            }
            if ((this.onEndSaveDInstPaymentLstDelegate == null)) {
                this.onEndSaveDInstPaymentLstDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndSaveDInstPaymentLst);
            }
            if ((this.onSaveDInstPaymentLstCompletedDelegate == null)) {
                this.onSaveDInstPaymentLstCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDInstPaymentLstCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDInstPaymentLstDelegate, new object[] {
                        arg}, this.onEndSaveDInstPaymentLstDelegate, this.onSaveDInstPaymentLstCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as GetDebtMntPayment: a string vWhereSql in, a nullable decimal out. It is
        /// routed to the instalment-payment operation on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetDebtInstPayment(string vWhereSql, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDebtInstPayment(vWhereSql, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndGetDebtInstPayment(System.IAsyncResult result) {
            return base.Channel.EndGetDebtInstPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetDebtInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhereSql = ((string)(inValues[0]));
            return ((svcMaintenance)(this)).BeginGetDebtInstPayment(vWhereSql, callback, asyncState);
        }
        
        private object[] OnEndGetDebtInstPayment(System.IAsyncResult result) {
            // Wraps the nullable decimal for GetDebtInstPaymentCompleted. A null reply reaches
            // handlers as a null element.
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndGetDebtInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDebtInstPaymentCompleted(object state) {
            if ((this.GetDebtInstPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDebtInstPaymentCompleted(this, new GetDebtInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDebtInstPaymentAsync(string vWhereSql) {
            this.GetDebtInstPaymentAsync(vWhereSql, null);
        }
        
        /// <summary>
        /// Sets up the lazy delegates and starts InvokeAsync with vWhereSql.
        /// </summary>
        public void GetDebtInstPaymentAsync(string vWhereSql, object userState) {
            if ((this.onBeginGetDebtInstPaymentDelegate == null)) {
                this.onBeginGetDebtInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginGetDebtInstPayment);
            }
            if ((this.onEndGetDebtInstPaymentDelegate == null)) {
                this.onEndGetDebtInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndGetDebtInstPayment);
            }
            if ((this.onGetDebtInstPaymentCompletedDelegate == null)) {
                this.onGetDebtInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDebtInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetDebtInstPaymentDelegate, new object[] {
                        vWhereSql}, this.onEndGetDebtInstPaymentDelegate, this.onGetDebtInstPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes three plain decimals, instId, val2 and val1, in that order. Because none of them
        /// is nullable, callers cannot pass null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginActionUpdateInstInvoiceFromInstalmentsPayment(decimal instId, decimal val2, decimal val1, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActionUpdateInstInvoiceFromInstalmentsPayment(instId, val2, val1, callback, asyncState);
        }
        
        /// <summary>
        /// The End half returns nothing. Its only jobs are to finish the call and to rethrow any
        /// service or communication exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcMaintenance.EndActionUpdateInstInvoiceFromInstalmentsPayment(System.IAsyncResult result) {
            base.Channel.EndActionUpdateInstInvoiceFromInstalmentsPayment(result);
        }
        
        /// <summary>
        /// Unlike the other operations, this one uses no cached delegate fields, no InvokeAsync,
        /// and no Completed event. FromAsync calls the Begin method with the three decimals and a
        /// null state, and the returned Task completes when End runs. An exception from End faults
        /// the Task. This method posts nothing to a synchronization context, so where follow-up
        /// code runs depends on how the caller awaits or continues the Task.
        /// </summary>
        public System.Threading.Tasks.Task ActionUpdateInstInvoiceFromInstalmentsPaymentAsync(decimal instId, decimal val2, decimal val1) {
            // The arguments go to Begin as instId, val2, val1, in the order of its signature. All
            // three are decimal, so swapping val1 and val2 at a call site still compiles but sends
            // the values to the wrong parameters.
            return System.Threading.Tasks.Task.Factory.FromAsync(((svcMaintenance)(this)).BeginActionUpdateInstInvoiceFromInstalmentsPayment, ((svcMaintenance)(this)).EndActionUpdateInstInvoiceFromInstalmentsPayment, instId, val2, val1, null);
        }
        
        /// <summary>
        /// Deletes instalment payments described by a DeletedEntityInfo collection and returns a
        /// nullable decimal, like the other collection-based deletes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginDeleteInstPayment(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInstPayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMaintenance.EndDeleteInstPayment(System.IAsyncResult result) {
            return base.Channel.EndDeleteInstPayment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInstPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The collection is recovered from index 0 exactly as DeleteInstPaymentAsync stored
            // it.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcMaintenance)(this)).BeginDeleteInstPayment(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInstPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMaintenance)(this)).EndDeleteInstPayment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to DeleteInstPaymentCompleted only if a handler is attached.
        /// Otherwise the result and any error are dropped.
        /// </summary>
        private void OnDeleteInstPaymentCompleted(object state) {
            if ((this.DeleteInstPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcMaintenance>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInstPaymentCompleted(this, new DeleteInstPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInstPaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteInstPaymentAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The delegates are created once per client. The collection then becomes the sole
        /// positional argument to InvokeAsync.
        /// </summary>
        public void DeleteInstPaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInstPaymentDelegate == null)) {
                this.onBeginDeleteInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.BeginOperationDelegate(this.OnBeginDeleteInstPayment);
            }
            if ((this.onEndDeleteInstPaymentDelegate == null)) {
                this.onEndDeleteInstPaymentDelegate = new System.ServiceModel.ClientBase<svcMaintenance>.EndOperationDelegate(this.OnEndDeleteInstPayment);
            }
            if ((this.onDeleteInstPaymentCompletedDelegate == null)) {
                this.onDeleteInstPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInstPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInstPaymentDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteInstPaymentDelegate, this.onDeleteInstPaymentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a string vInstPayNum and a non-nullable decimal vchrTypeId, in that order, and
        /// forwards both directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMaintenance.BeginGetVchrIdInstPayment(string vInstPayNum, decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdInstPayment(vInstPayNum, vchrTypeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a Dictionary&lt;string, object&gt; built by the service. Its keys and value
        /// types are set by the service, and callers must cast each value themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcMaintenance.EndGetVchrIdInstPayment(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdInstPayment(result);
        }
    }
}

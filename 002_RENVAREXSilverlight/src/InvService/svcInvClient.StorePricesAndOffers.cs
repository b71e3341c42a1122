/*
 * Exposes the svcInv inventory service operations to Silverlight callers in two styles on one
 * ClientBase proxy. The first style is explicit Begin/End interface members that forward straight
 * to the WCF channel. The second is an event-based XxxAsync method plus a XxxCompleted event. In
 * the event-based path, XxxAsync packs its arguments into an object array and hands three cached
 * delegates to ClientBase.InvokeAsync. OnBeginXxx unpacks that array by position and starts the
 * call, OnEndXxx wraps the return value in a one-element array, and OnXxxCompleted turns the
 * completion state into typed event args. The argument positions written by XxxAsync must match
 * the indices read by OnBeginXxx.
 */
namespace RENVAREX.Silverlight.InvService {
    using System;
    

    public partial class svcInvClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvService.svcInv>, RENVAREX.Silverlight.InvService.svcInv {
        
        /// <summary>
        /// A completion event fires only after a handler is attached, because every raiser below
        /// checks the event for null first. Attaching a handler after the operation has already
        /// completed means that result is never seen.
        /// </summary>
        public event System.EventHandler<GetMaxInsrncBillNumCompletedEventArgs> GetMaxInsrncBillNumCompleted;
        
        public event System.EventHandler<GetInsrncdClncPercentCompletedEventArgs> GetInsrncdClncPercentCompleted;
        
        public event System.EventHandler<GetInvInvoicesForTransferredCompletedEventArgs> GetInvInvoicesForTransferredCompleted;
        
        public event System.EventHandler<SaveTransferredVouchersCompletedEventArgs> SaveTransferredVouchersCompleted;
        
        public event System.EventHandler<FillComboesOfferSettingsDCompletedEventArgs> FillComboesOfferSettingsDCompleted;
        
        public event System.EventHandler<SaveOfferSettingsDCompletedEventArgs> SaveOfferSettingsDCompleted;
        
        public event System.EventHandler<GetOfferSettingsDCompletedEventArgs> GetOfferSettingsDCompleted;
        
        public event System.EventHandler<DeleteOfferSettingsDCompletedEventArgs> DeleteOfferSettingsDCompleted;
        
        public event System.EventHandler<UpdateOfferSettingsCompletedEventArgs> UpdateOfferSettingsCompleted;
        
        public event System.EventHandler<GetItmUnitsCompletedEventArgs> GetItmUnitsCompleted;

        public event System.EventHandler<GetItmUnitsForBarcodeCompletedEventArgs> GetItmUnitsForBarcodeCompleted;
        
        public event System.EventHandler<FillComboesPOSToSalesCompletedEventArgs> FillComboesPOSToSalesCompleted;
        
        public event System.EventHandler<SaveRoundPriceCompletedEventArgs> SaveRoundPriceCompleted;
        
        public event System.EventHandler<FillComboesCashierReportCompletedEventArgs> FillComboesCashierReportCompleted;
        
        public event System.EventHandler<GetCashierReportHeaderCompletedEventArgs> GetCashierReportHeaderCompleted;
        
        public event System.EventHandler<BuildCashierReportPgCompletedEventArgs> BuildCashierReportPgCompleted;
        
        public event System.EventHandler<GetReceiptFromCashierDCompletedEventArgs> GetReceiptFromCashierDCompleted;

        public event System.EventHandler<DeleteNotRelatedCashCompletedEventArgs> DeleteNotRelatedCashCompleted;
        
        public event System.EventHandler<InsertAccVoucherCshrRprtCompletedEventArgs> InsertAccVoucherCshrRprtCompleted;

        public event System.EventHandler<UpdateInvPosCashBoxCompletedEventArgs> UpdateInvPosCashBoxCompleted;
        
        public event System.EventHandler<GetSalesmanCashierReportEntityCompletedEventArgs> GetSalesmanCashierReportEntityCompleted;
        
        public event System.EventHandler<DeleteNotRelatedSalesmanCashCompletedEventArgs> DeleteNotRelatedSalesmanCashCompleted;
        
        public event System.EventHandler<GetSalesmanReceiptFromCashierDCompletedEventArgs> GetSalesmanReceiptFromCashierDCompleted;

        public event System.EventHandler<FillComboesPrepareRequestCompletedEventArgs> FillComboesPrepareRequestCompleted;
        
        public event System.EventHandler<GetPrepareRequestCompletedEventArgs> GetPrepareRequestCompleted;

        public event System.EventHandler<ReadExcelFileForInvItemPriceListCompletedEventArgs> ReadExcelFileForInvItemPriceListCompleted;
        
        public event System.EventHandler<FillComboesUploadDataToElectronicSysCompletedEventArgs> FillComboesUploadDataToElectronicSysCompleted;
        
        public event System.EventHandler<GetInvAfterUpdateToGovDataCompletedEventArgs> GetInvAfterUpdateToGovDataCompleted;
        
        public event System.EventHandler<FillComboesApprovedDraftCompletedEventArgs> FillComboesApprovedDraftCompleted;
        
        public event System.EventHandler<GetGenVoucherTypesCompletedEventArgs> GetGenVoucherTypesCompleted;
        
        public event System.EventHandler<GetCurentUserIdCompletedEventArgs> GetCurentUserIdCompleted;
        
        public event System.EventHandler<GetListDraftApprovedCompletedEventArgs> GetListDraftApprovedCompleted;
        
        public event System.EventHandler<GetListDraftApprovedAllCompletedEventArgs> GetListDraftApprovedAllCompleted;
        
        public event System.EventHandler<DeleteDraftInvoiceCompletedEventArgs> DeleteDraftInvoiceCompleted;
        
        public event System.EventHandler<DeleteDraftVoucherCompletedEventArgs> DeleteDraftVoucherCompleted;
        
        public event System.EventHandler<ApprovedInvoiceCompletedEventArgs> ApprovedInvoiceCompleted;

        public event System.EventHandler<ApprovedVouchersCompletedEventArgs> ApprovedVouchersCompleted;
        
        /// <summary>
        /// Open and close carry no payload, so these events use plain AsyncCompletedEventArgs,
        /// which offers only Error, Cancelled and UserState.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.InvService.svcInv.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        /// <summary>
        /// This adapter fits the BeginOperationDelegate signature. DoWork takes no arguments, so
        /// inValues is ignored, and DoWorkAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to svcInv is required because BeginDoWork is implemented explicitly and
            // cannot be called on this as a class member.
            return ((svcInv)(this)).BeginDoWork(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation has no return value. OnDoWorkCompleted builds plain
        /// AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcInv)(this)).EndDoWork(result);
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when
        /// DoWorkAsync ran, which in a Silverlight page is normally the UI thread. If no handler is
        /// attached, the completion is dropped, including any error.
        /// </summary>
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                // InvokeAsync catches exceptions thrown by the end delegate and reports them in
                // Error rather than throwing, so handlers must check Error.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState. When several DoWork calls overlap, handlers cannot tell their
        /// completions apart.
        /// </summary>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        /// <summary>
        /// The three delegates are created on first use, stored in fields and reused by every later
        /// call. Nothing here stops a second call while one is in flight, and each call produces
        /// its own completion.
        /// </summary>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            // Passes null as inValues because the operation has no parameters, matching
            // OnBeginDoWork, which never reads the array.
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginFillComboesItemStorePricesAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesItemStorePricesAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvService.svcInv.EndFillComboesItemStorePricesAll(System.IAsyncResult result) {
            return base.Channel.EndFillComboesItemStorePricesAll(result);
        }
        
        /// <summary>
        /// inValues is unused because FillComboesItemStorePricesAllAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFillComboesItemStorePricesAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcInv)(this)).BeginFillComboesItemStorePricesAll(callback, asyncState);
        }
        
        /// <summary>
        /// The collection is placed at index 0 of the returned array. That array becomes e.Results
        /// in OnFillComboesItemStorePricesAllCompleted, so the typed event args receive it
        /// unchanged.
        /// </summary>
        private object[] OnEndFillComboesItemStorePricesAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcInv)(this)).EndFillComboesItemStorePricesAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the captured synchronization context. It copies Results, Error, Cancelled
        /// and UserState into FillComboesItemStorePricesAllCompletedEventArgs. When Error is set,
        /// the results array carries no usable value.
        /// </summary>
        private void OnFillComboesItemStorePricesAllCompleted(object state) {
            if ((this.FillComboesItemStorePricesAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesItemStorePricesAllCompleted(this, new FillComboesItemStorePricesAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FillComboesItemStorePricesAllAsync() {
            this.FillComboesItemStorePricesAllAsync(null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates once and caches them in fields for all
        /// later calls.
        /// </summary>
        public void FillComboesItemStorePricesAllAsync(object userState) {
            if ((this.onBeginFillComboesItemStorePricesAllDelegate == null)) {
                this.onBeginFillComboesItemStorePricesAllDelegate = new BeginOperationDelegate(this.OnBeginFillComboesItemStorePricesAll);
            }
            if ((this.onEndFillComboesItemStorePricesAllDelegate == null)) {
                this.onEndFillComboesItemStorePricesAllDelegate = new EndOperationDelegate(this.OnEndFillComboesItemStorePricesAll);
            }
            if ((this.onFillComboesItemStorePricesAllCompletedDelegate == null)) {
                this.onFillComboesItemStorePricesAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesItemStorePricesAllCompleted);
            }
            // Passes null inValues because the operation takes no arguments.
            base.InvokeAsync(this.onBeginFillComboesItemStorePricesAllDelegate, null, this.onEndFillComboesItemStorePricesAllDelegate, this.onFillComboesItemStorePricesAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginSaveItemStorePricesEntity(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> obsInvItemStorePrices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveItemStorePricesEntity(obsInvItemStorePrices, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> RENVAREX.Silverlight.InvService.svcInv.EndSaveItemStorePricesEntity(System.IAsyncResult result) {
            return base.Channel.EndSaveItemStorePricesEntity(result);
        }
        
        /// <summary>
        /// Reads the collection back from the slot SaveItemStorePricesEntityAsync filled.
        /// </summary>
        private System.IAsyncResult OnBeginSaveItemStorePricesEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the position used in SaveItemStorePricesEntityAsync. A different
            // object type in that slot would make this cast throw when the call starts.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> obsInvItemStorePrices = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices>)(inValues[0]));
            return ((svcInv)(this)).BeginSaveItemStorePricesEntity(obsInvItemStorePrices, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the OperationReVal at index 0 so SaveItemStorePricesEntityCompletedEventArgs can
        /// receive it through e.Results.
        /// </summary>
        private object[] OnEndSaveItemStorePricesEntity(System.IAsyncResult result) {
            RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> retVal = ((svcInv)(this)).EndSaveItemStorePricesEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs only if a handler is attached. Otherwise the save outcome, success or error, is
        /// never observed by the caller.
        /// </summary>
        private void OnSaveItemStorePricesEntityCompleted(object state) {
            if ((this.SaveItemStorePricesEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveItemStorePricesEntityCompleted(this, new SaveItemStorePricesEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void SaveItemStorePricesEntityAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> obsInvItemStorePrices) {
            this.SaveItemStorePricesEntityAsync(obsInvItemStorePrices, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the three delegates, then starts the call. The collection is
        /// the single argument.
        /// </summary>
        public void SaveItemStorePricesEntityAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> obsInvItemStorePrices, object userState) {
            if ((this.onBeginSaveItemStorePricesEntityDelegate == null)) {
                this.onBeginSaveItemStorePricesEntityDelegate = new BeginOperationDelegate(this.OnBeginSaveItemStorePricesEntity);
            }
            if ((this.onEndSaveItemStorePricesEntityDelegate == null)) {
                this.onEndSaveItemStorePricesEntityDelegate = new EndOperationDelegate(this.OnEndSaveItemStorePricesEntity);
            }
            if ((this.onSaveItemStorePricesEntityCompletedDelegate == null)) {
                this.onSaveItemStorePricesEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveItemStorePricesEntityCompleted);
            }
            // Builds a one-element array. OnBeginSaveItemStorePricesEntity reads element 0 as the
            // price collection.
            base.InvokeAsync(this.onBeginSaveItemStorePricesEntityDelegate, new object[] {
                        obsInvItemStorePrices}, this.onEndSaveItemStorePricesEntityDelegate, this.onSaveItemStorePricesEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvItemStorePricesAllEntity(System.Collections.Generic.Dictionary<string, string> dic, System.Collections.ObjectModel.ObservableCollection<string> obsExceptionMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemStorePricesAllEntity(dic, obsExceptionMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemStorePricesAllEntity> RENVAREX.Silverlight.InvService.svcInv.EndGetInvItemStorePricesAllEntity(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemStorePricesAllEntity(result);
        }
        
        /// <summary>
        /// Unpacks two arguments by position, in the order GetInvItemStorePricesAllEntityAsync
        /// stored them.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvItemStorePricesAllEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, GetInvItemStorePricesAllEntityAsync(dic, ids) builds {dic, ids}, so
            // index 0 is cast to the dictionary. If the two were swapped, this cast would throw
            // InvalidCastException.
            System.Collections.Generic.Dictionary<string, string> dic = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            // Index 1 holds the string collection, the second element of the array.
            System.Collections.ObjectModel.ObservableCollection<string> obsExceptionMainId = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((svcInv)(this)).BeginGetInvItemStorePricesAllEntity(dic, obsExceptionMainId, callback, asyncState);
        }
        
        /// <summary>
        /// The result collection goes into slot 0, where the completed event args receive it
        /// through e.Results.
        /// </summary>
        private object[] OnEndGetInvItemStorePricesAllEntity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemStorePricesAllEntity> retVal = ((svcInv)(this)).EndGetInvItemStorePricesAllEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. Handlers should check Error before using the rows.
        /// </summary>
        private void OnGetInvItemStorePricesAllEntityCompleted(object state) {
            if ((this.GetInvItemStorePricesAllEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemStorePricesAllEntityCompleted(this, new GetInvItemStorePricesAllEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so overlapping calls cannot be matched to their completions.
        /// </summary>
        public void GetInvItemStorePricesAllEntityAsync(System.Collections.Generic.Dictionary<string, string> dic, System.Collections.ObjectModel.ObservableCollection<string> obsExceptionMainId) {
            this.GetInvItemStorePricesAllEntityAsync(dic, obsExceptionMainId, null);
        }
        
        /// <summary>
        /// The three delegates are cached after first use, and every call shares them.
        /// </summary>
        public void GetInvItemStorePricesAllEntityAsync(System.Collections.Generic.Dictionary<string, string> dic, System.Collections.ObjectModel.ObservableCollection<string> obsExceptionMainId, object userState) {
            if ((this.onBeginGetInvItemStorePricesAllEntityDelegate == null)) {
                this.onBeginGetInvItemStorePricesAllEntityDelegate = new BeginOperationDelegate(this.OnBeginGetInvItemStorePricesAllEntity);
            }
            if ((this.onEndGetInvItemStorePricesAllEntityDelegate == null)) {
                this.onEndGetInvItemStorePricesAllEntityDelegate = new EndOperationDelegate(this.OnEndGetInvItemStorePricesAllEntity);
            }
            if ((this.onGetInvItemStorePricesAllEntityCompletedDelegate == null)) {
                this.onGetInvItemStorePricesAllEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemStorePricesAllEntityCompleted);
            }
            // Array order here defines the contract with OnBeginGetInvItemStorePricesAllEntity:
            // dic first, then obsExceptionMainId.
            base.InvokeAsync(this.onBeginGetInvItemStorePricesAllEntityDelegate, new object[] {
                        dic,
                        obsExceptionMainId}, this.onEndGetInvItemStorePricesAllEntityDelegate, this.onGetInvItemStorePricesAllEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginSaveInvOfferSettingsAll(RENVAREX.Entities.INV.InvOfferSettingsAll invOfferSettingsAll, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD> obsInvOfferSettingsAllD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvOfferSettingsAll(invOfferSettingsAll, obsInvOfferSettingsAllD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> RENVAREX.Silverlight.InvService.svcInv.EndSaveInvOfferSettingsAll(System.IAsyncResult result) {
            return base.Channel.EndSaveInvOfferSettingsAll(result);
        }
        
        /// <summary>
        /// Unpacks three arguments, each by a fixed index that must match
        /// SaveInvOfferSettingsAllAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvOfferSettingsAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, SaveInvOfferSettingsAllAsync(h, rows, deleted) builds {h, rows,
            // deleted}. Index 0 therefore gives h, 1 gives rows and 2 gives deleted.
            RENVAREX.Entities.INV.InvOfferSettingsAll invOfferSettingsAll = ((RENVAREX.Entities.INV.InvOfferSettingsAll)(inValues[0]));
            // Index 1 is the InvOfferSettingsAllD collection. If it were swapped with index 2, the
            // collection casts would fail at runtime because the element types differ.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD> obsInvOfferSettingsAllD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD>)(inValues[1]));
            // Index 2 is the DeletedEntityInfo collection, the last element of the packed array.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcInv)(this)).BeginSaveInvOfferSettingsAll(invOfferSettingsAll, obsInvOfferSettingsAllD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single OperationReVal into slot 0 for
        /// SaveInvOfferSettingsAllCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveInvOfferSettingsAll(System.IAsyncResult result) {
            RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> retVal = ((svcInv)(this)).EndSaveInvOfferSettingsAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Executes through the captured synchronization context. If no handler is attached, the
        /// save result is discarded.
        /// </summary>
        private void OnSaveInvOfferSettingsAllCompleted(object state) {
            if ((this.SaveInvOfferSettingsAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvOfferSettingsAllCompleted(this, new SaveInvOfferSettingsAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void SaveInvOfferSettingsAllAsync(RENVAREX.Entities.INV.InvOfferSettingsAll invOfferSettingsAll, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD> obsInvOfferSettingsAllD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveInvOfferSettingsAllAsync(invOfferSettingsAll, obsInvOfferSettingsAllD, obsDeletedEntityInfo, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call with all three
        /// arguments.
        /// </summary>
        public void SaveInvOfferSettingsAllAsync(RENVAREX.Entities.INV.InvOfferSettingsAll invOfferSettingsAll, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettingsAllD> obsInvOfferSettingsAllD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveInvOfferSettingsAllDelegate == null)) {
                this.onBeginSaveInvOfferSettingsAllDelegate = new BeginOperationDelegate(this.OnBeginSaveInvOfferSettingsAll);
            }
            if ((this.onEndSaveInvOfferSettingsAllDelegate == null)) {
                this.onEndSaveInvOfferSettingsAllDelegate = new EndOperationDelegate(this.OnEndSaveInvOfferSettingsAll);
            }
            if ((this.onSaveInvOfferSettingsAllCompletedDelegate == null)) {
                this.onSaveInvOfferSettingsAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvOfferSettingsAllCompleted);
            }
            // The order is invOfferSettingsAll, obsInvOfferSettingsAllD, obsDeletedEntityInfo.
            // OnBeginSaveInvOfferSettingsAll depends on exactly these positions.
            base.InvokeAsync(this.onBeginSaveInvOfferSettingsAllDelegate, new object[] {
                        invOfferSettingsAll,
                        obsInvOfferSettingsAllD,
                        obsDeletedEntityInfo}, this.onEndSaveInvOfferSettingsAllDelegate, this.onSaveInvOfferSettingsAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvOfferSettingsAllEntity(System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvOfferSettingsAllEntity(dic, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsAllEntity> RENVAREX.Silverlight.InvService.svcInv.EndGetInvOfferSettingsAllEntity(System.IAsyncResult result) {
            return base.Channel.EndGetInvOfferSettingsAllEntity(result);
        }
        
        /// <summary>
        /// Reads the dictionary from index 0, the only slot GetInvOfferSettingsAllEntityAsync
        /// fills.
        /// </summary>
        private System.IAsyncResult OnBeginGetInvOfferSettingsAllEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> dic = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((svcInv)(this)).BeginGetInvOfferSettingsAllEntity(dic, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned collection at index 0 for the completed event args.
        /// </summary>
        private object[] OnEndGetInvOfferSettingsAllEntity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvOfferSettingsAllEntity> retVal = ((svcInv)(this)).EndGetInvOfferSettingsAllEntity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInvOfferSettingsAllEntityCompleted only if a handler exists. Error is reported
        /// through the args rather than thrown.
        /// </summary>
        private void OnGetInvOfferSettingsAllEntityCompleted(object state) {
            if ((this.GetInvOfferSettingsAllEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvOfferSettingsAllEntityCompleted(this, new GetInvOfferSettingsAllEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void GetInvOfferSettingsAllEntityAsync(System.Collections.Generic.Dictionary<string, string> dic) {
            this.GetInvOfferSettingsAllEntityAsync(dic, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, and every later call reuses them.
        /// </summary>
        public void GetInvOfferSettingsAllEntityAsync(System.Collections.Generic.Dictionary<string, string> dic, object userState) {
            if ((this.onBeginGetInvOfferSettingsAllEntityDelegate == null)) {
                this.onBeginGetInvOfferSettingsAllEntityDelegate = new BeginOperationDelegate(this.OnBeginGetInvOfferSettingsAllEntity);
            }
            if ((this.onEndGetInvOfferSettingsAllEntityDelegate == null)) {
                this.onEndGetInvOfferSettingsAllEntityDelegate = new EndOperationDelegate(this.OnEndGetInvOfferSettingsAllEntity);
            }
            if ((this.onGetInvOfferSettingsAllEntityCompletedDelegate == null)) {
                this.onGetInvOfferSettingsAllEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvOfferSettingsAllEntityCompleted);
            }
            // Packs the dictionary as the single element of inValues.
            base.InvokeAsync(this.onBeginGetInvOfferSettingsAllEntityDelegate, new object[] {
                        dic}, this.onEndGetInvOfferSettingsAllEntityDelegate, this.onGetInvOfferSettingsAllEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginDeleteInvOfferSettingsAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvOfferSettingsAll(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> RENVAREX.Silverlight.InvService.svcInv.EndDeleteInvOfferSettingsAll(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvOfferSettingsAll(result);
        }
        
        /// <summary>
        /// Takes the DeletedEntityInfo collection from index 0, matching
        /// DeleteInvOfferSettingsAllAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInvOfferSettingsAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcInv)(this)).BeginDeleteInvOfferSettingsAll(deletedEntitiesInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Places the OperationReVal at index 0 so DeleteInvOfferSettingsAllCompletedEventArgs can
        /// receive it through e.Results.
        /// </summary>
        private object[] OnEndDeleteInvOfferSettingsAll(System.IAsyncResult result) {
            RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> retVal = ((svcInv)(this)).EndDeleteInvOfferSettingsAll(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the captured context. If no handler is attached, the delete outcome is
        /// never seen by the caller.
        /// </summary>
        private void OnDeleteInvOfferSettingsAllCompleted(object state) {
            if ((this.DeleteInvOfferSettingsAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvOfferSettingsAllCompleted(this, new DeleteInvOfferSettingsAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void DeleteInvOfferSettingsAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvOfferSettingsAllAsync(deletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// The three delegates are created once and cached, then the call starts with the single
        /// collection argument.
        /// </summary>
        public void DeleteInvOfferSettingsAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvOfferSettingsAllDelegate == null)) {
                this.onBeginDeleteInvOfferSettingsAllDelegate = new BeginOperationDelegate(this.OnBeginDeleteInvOfferSettingsAll);
            }
            if ((this.onEndDeleteInvOfferSettingsAllDelegate == null)) {
                this.onEndDeleteInvOfferSettingsAllDelegate = new EndOperationDelegate(this.OnEndDeleteInvOfferSettingsAll);
            }
            if ((this.onDeleteInvOfferSettingsAllCompletedDelegate == null)) {
                this.onDeleteInvOfferSettingsAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvOfferSettingsAllCompleted);
            }
            // Single-element array; OnBeginDeleteInvOfferSettingsAll casts element 0 back to the
            // DeletedEntityInfo collection.
            base.InvokeAsync(this.onBeginDeleteInvOfferSettingsAllDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvOfferSettingsAllDelegate, this.onDeleteInvOfferSettingsAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvService.svcInv.BeginGetInvEmployees(System.Nullable<decimal> invEmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvEmployees(invEmpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvEmployees RENVAREX.Silverlight.InvService.svcInv.EndGetInvEmployees(System.IAsyncResult result) {
            return base.Channel.EndGetInvEmployees(result);
        }
    }
}

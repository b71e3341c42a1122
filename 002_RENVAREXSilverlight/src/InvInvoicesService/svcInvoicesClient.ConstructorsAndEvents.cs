/*
 * Client-side proxy for the svcInvoices service contract, built on WCF ClientBase, offering each
 * remote operation both as a raw Begin/End pair and as an event-based Async call. Calling an
 * XAsync method packs its arguments into an object array and passes three lazily cached delegates
 * to ClientBase.InvokeAsync. ClientBase then calls OnBeginX, which unpacks the array and calls the
 * explicit BeginX, which forwards to the channel. On completion, OnEndX puts the result into a
 * one-element array, and OnXCompleted wraps it with the error, cancel flag and user state and
 * raises the XCompleted event. The argument order packed in XAsync must match the indexes read in
 * OnBeginX.
 */
namespace RENVAREX.Silverlight.InvInvoicesService {
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        /// <summary>
        /// ClientBase takes the binding and address from the application's client configuration for
        /// the svcInvoices contract. Configuration must therefore define exactly one endpoint for
        /// this contract, or construction fails.
        /// </summary>
        public svcInvoicesClient() {
        }
        
        /// <summary>
        /// Chooses a named endpoint entry from configuration. Use it when the configuration holds
        /// several endpoints for this contract and the parameterless constructor cannot pick one.
        /// </summary>
        public svcInvoicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the named endpoint's binding but replaces its configured address with
        /// remoteAddress, given as a URI string. For example, the same configured binding can be
        /// pointed at a different server without editing configuration.
        /// </summary>
        public svcInvoicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, except the address arrives as an EndpointAddress, which can
        /// also carry identity and address headers along with the URI.
        /// </summary>
        public svcInvoicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client entirely in code, with no configuration lookup. The binding passed
        /// here decides whether the CookieContainer property below can be used.
        /// </summary>
        public svcInvoicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Exposes the HTTP cookie store of the underlying channel, so that requests sent through
        /// this channel carry the cookies it holds. This only works when the binding includes the
        /// cookie container binding element; otherwise the channel offers no cookie manager.
        /// </summary>
        public global::System.Net.CookieContainer CookieContainer {
            get {
                // Asks the inner channel for its cookie manager on every access instead of caching
                // it. GetProperty returns null when the channel stack does not provide one.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Reading without a cookie-capable binding returns null instead of failing,
                    // unlike the setter below.
                    return null;
                }
            }
            set {
                // Same lookup as the getter. The assignment goes straight to the channel's
                // manager, so requests sent through this channel use the new container from then
                // on.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Setting has no fallback. With a binding that lacks the cookie element, the
                    // caller gets this exception, so choose a suitable binding through
                    // configuration or the binding constructor before assigning.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Completion event for InsertAndGetOfferSettingsFromMainItemAsync.
        /// OnInsertAndGetOfferSettingsFromMainItemCompleted raises it with the results array or the
        /// error from the call. Subscribe before calling the Async method, because a completion
        /// with no handler attached is simply dropped.
        /// </summary>
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.InsertAndGetOfferSettingsFromMainItemCompletedEventArgs> InsertAndGetOfferSettingsFromMainItemCompleted;
        
        /// <summary>
        /// Raised by OnUpdateDateForOfferSettingCompleted. Its args are built from the one-element
        /// array that holds the returned collection of InvOfferSettings.
        /// </summary>
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.UpdateDateForOfferSettingCompletedEventArgs> UpdateDateForOfferSettingCompleted;
        
        /// <summary>
        /// Raised by OnMergeDuplicateCompleted after EndMergeDuplicate returns the merged item
        /// collection, or with the error if that call threw.
        /// </summary>
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.MergeDuplicateCompletedEventArgs> MergeDuplicateCompleted;
        
        /// <summary>
        /// Raised by OnUpdateInvItemsSerialCompleted. Its result is the single string that
        /// EndUpdateInvItemsSerial returns.
        /// </summary>
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.UpdateInvItemsSerialCompletedEventArgs> UpdateInvItemsSerialCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvOfferSettingsCompletedEventArgs> SaveInvOfferSettingsCompleted;
        
        /// <summary>
        /// Like the events above, each of these is named after a service operation and typed with
        /// that operation's own completed event args. A handler should check Error and Cancelled
        /// before it uses any result.
        /// </summary>
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteInvOfferSettingsCompletedEventArgs> DeleteInvOfferSettingsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetGroupItemsCompletedEventArgs> GetGroupItemsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvItemByIdCompletedEventArgs> GetInvItemByIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetValueFromInvIdCompletedEventArgs> GetValueFromInvIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.UpdateOfferPriceInDataBaseCompletedEventArgs> UpdateOfferPriceInDataBaseCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvInvoiceShowListByInvIdPrimeCompletedEventArgs> GetInvInvoiceShowListByInvIdPrimeCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvPosUserAdminCompletedEventArgs> GetInvPosUserAdminCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvPosUserAdminCompletedEventArgs> SaveInvPosUserAdminCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvPosAccOtherCompletedEventArgs> GetInvPosAccOtherCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvPosAccOtherCompletedEventArgs> SaveInvPosAccOtherCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.InvoiceToXmlListCompletedEventArgs> InvoiceToXmlListCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ClrBillToXmlListCompletedEventArgs> ClrBillToXmlListCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveSubmitedXmlGovResultCompletedEventArgs> SaveSubmitedXmlGovResultCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetMaxDraftNumCompletedEventArgs> GetMaxDraftNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvGoodsRequestCompletedEventArgs> GetInvGoodsRequestCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveRequestToPurchaseorderCompletedEventArgs> SaveRequestToPurchaseorderCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetListInvoice_AccCompletedEventArgs> GetListInvoice_AccCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvPayReceiptCompletedEventArgs> GetInvPayReceiptCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListInvPayBillsByReceiptsCompletedEventArgs> ListInvPayBillsByReceiptsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveListInvPayBillsByReceiptsCompletedEventArgs> SaveListInvPayBillsByReceiptsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListReceiptInvoiceCompletedEventArgs> ListReceiptInvoiceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.FillComboesCostCaltCompletedEventArgs> FillComboesCostCaltCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.FillComboesOrderStatusCompletedEventArgs> FillComboesOrderStatusCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvHousekeeper_AccCompletedEventArgs> GetInvHousekeeper_AccCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SavSavedFlagCompletedEventArgs> SavSavedFlagCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetCostDicCompletedEventArgs> GetCostDicCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetCostDicItmUnitBuyPriceCompletedEventArgs> GetCostDicItmUnitBuyPriceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDOpeningBalanceCompletedEventArgs> SaveDOpeningBalanceCompleted;
        
        /// <summary>
        /// Every call to the same operation raises the same event on this client, and every
        /// subscriber sees every completion. When several calls to one operation can overlap, the
        /// userState passed to the Async call is how a handler tells them apart.
        /// </summary>
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceCompletedEventArgs> GetInvoiceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvIdJoinCompletedEventArgs> GetInvIdJoinCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetMaxInvVchrNumCompletedEventArgs> GetMaxInvVchrNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetMaxInvVchrSubNumCompletedEventArgs> GetMaxInvVchrSubNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetMaxInvVchrSubNumValidCompletedEventArgs> GetMaxInvVchrSubNumValidCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.IsFoundBuyerInvNumCompletedEventArgs> IsFoundBuyerInvNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDCompletedEventArgs> GetInvoiceDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromInvRefCompletedEventArgs> GetInvoiceDFromInvRefCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetNotInvoicedSerialCompletedEventArgs> GetNotInvoicedSerialCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvFooterNoteCompletedEventArgs> SaveInvFooterNoteCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvFooterNoteCompletedEventArgs> GetInvFooterNoteCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetVchrInOutEditCompletedEventArgs> GetVchrInOutEditCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItemDetailsCompletedEventArgs> GetItemDetailsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.CalculateCostCompletedEventArgs> CalculateCostCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromGetOrderCompletedEventArgs> GetInvoiceDFromGetOrderCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromExcel2CompletedEventArgs> GetInvoiceDFromExcel2Completed;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromExcelCompletedEventArgs> GetInvoiceDFromExcelCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromCollectionsCompletedEventArgs> GetInvoiceDFromCollectionsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromMainItmCompletedEventArgs> GetInvoiceDFromMainItmCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromRevenueCompletedEventArgs> GetInvoiceDFromRevenueCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.TransInvoicesCompletedEventArgs> TransInvoicesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetCurrentQuantityCompletedEventArgs> GetCurrentQuantityCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetOneInvoiceDCompletedEventArgs> GetOneInvoiceDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ReflectInOutInvEditCompletedEventArgs> ReflectInOutInvEditCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteReflectInOutInvCompletedEventArgs> DeleteReflectInOutInvCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SentInvoiceByMailCompletedEventArgs> SentInvoiceByMailCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromInvVchrNumCompletedEventArgs> GetInvoiceDFromInvVchrNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDReturnFromInvIdCompletedEventArgs> GetInvoiceDReturnFromInvIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetnvoiceDReturnFromBarcodeCompletedEventArgs> GetnvoiceDReturnFromBarcodeCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDLeftQtyCompletedEventArgs> GetInvoiceDLeftQtyCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetAllDCustomesDetailsCompletedEventArgs> GetAllDCustomesDetailsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteCustomesDetailsCompletedEventArgs> DeleteCustomesDetailsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDObsCustomesDetailsCompletedEventArgs> SaveDObsCustomesDetailsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDObsItemsSerialsCompletedEventArgs> SaveDObsItemsSerialsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetAllDItemsSerialsCompletedEventArgs> GetAllDItemsSerialsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItmSubFromSerialNumCompletedEventArgs> GetItmSubFromSerialNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDSuplierTargetCompletedEventArgs> SaveDSuplierTargetCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteSuplierTargetCompletedEventArgs> DeleteSuplierTargetCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.RefreshSuplierItemsCompletedEventArgs> RefreshSuplierItemsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDSalesManChequesApproveCompletedEventArgs> SaveDSalesManChequesApproveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteSalesManChequesApproveCompletedEventArgs> DeleteSalesManChequesApproveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDSalesManInvoicesApproveCompletedEventArgs> SaveDSalesManInvoicesApproveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteSalesManInvoicesApproveCompletedEventArgs> DeleteSalesManInvoicesApproveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveCommissionCompletedEventArgs> SaveCommissionCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetCommissionCompletedEventArgs> GetCommissionCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItemCustomDMade_ItemsByCustmMadIdCompletedEventArgs> GetItemCustomDMade_ItemsByCustmMadIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItemCustomMade_ItemsByCustmMadIdCompletedEventArgs> GetItemCustomMade_ItemsByCustmMadIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveCustomMadeCompletedEventArgs> SaveCustomMadeCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteCustomMadeCompletedEventArgs> DeleteCustomMadeCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvOrderStatus_StatusCommonFromInvIdCompletedEventArgs> GetInvOrderStatus_StatusCommonFromInvIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvOrderStatusCompletedEventArgs> SaveInvOrderStatusCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvOrderStatusCommonCompletedEventArgs> SaveInvOrderStatusCommonCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.UpdateInvoiceFollowCompletedEventArgs> UpdateInvoiceFollowCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ReadExcelFileForInvCompletedEventArgs> ReadExcelFileForInvCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceInfoFromVchrNumCompletedEventArgs> GetInvoiceInfoFromVchrNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveTotalInvoiceCompletedEventArgs> SaveTotalInvoiceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetTotalInvoiceCompletedEventArgs> GetTotalInvoiceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDPOSCompletedEventArgs> GetInvoiceDPOSCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.RecoveryInvDFromInvdPOSCompletedEventArgs> RecoveryInvDFromInvdPOSCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetHistoryInvCompletedEventArgs> GetHistoryInvCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetHistoryInvDCompletedEventArgs> GetHistoryInvDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetHistoryInvDVoidLastDayCompletedEventArgs> GetHistoryInvDVoidLastDayCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetHistoryInvDVoidCompletedEventArgs> GetHistoryInvDVoidCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.FillPriceComboesCompletedEventArgs> FillPriceComboesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListInvItemStorePricesCompletedEventArgs> ListInvItemStorePricesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListInvItemsUnitsCompletedEventArgs> ListInvItemsUnitsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetListInvItemsUnitsFromDepartIdCompletedEventArgs> GetListInvItemsUnitsFromDepartIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetListInvOfferSettingsDateFromDepartIdCompletedEventArgs> GetListInvOfferSettingsDateFromDepartIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetListInvOfferSettingsFromDepartIdCompletedEventArgs> GetListInvOfferSettingsFromDepartIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListInvUnitsCompletedEventArgs> ListInvUnitsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveInvItemStorePricesCompletedEventArgs> SaveInvItemStorePricesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListInvOfferSettingsCompletedEventArgs> ListInvOfferSettingsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.ListInvOfferSettingsDateCompletedEventArgs> ListInvOfferSettingsDateCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveListInvOfferSettingsCompletedEventArgs> SaveListInvOfferSettingsCompleted;
        
        /// <summary>
        /// OpenCompleted and CloseCompleted carry plain AsyncCompletedEventArgs, because opening or
        /// closing the channel yields no value, only a possible error or cancellation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Explicit implementation of the contract's Begin method, hidden from IntelliSense by
        /// EditorBrowsable Advanced. It can only be reached through a svcInvoices reference, which
        /// is why OnBeginInsertAndGetOfferSettingsFromMainItem casts this to the interface. It
        /// forwards directly to the channel that ClientBase creates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginInsertAndGetOfferSettingsFromMainItem(decimal? itmMainId, System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertAndGetOfferSettingsFromMainItem(itmMainId, dic, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by the Begin method above and must be given the IAsyncResult
        /// that call returned. A service fault or a communication error surfaces as an exception
        /// here, not at Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndInsertAndGetOfferSettingsFromMainItem(System.IAsyncResult result) {
            return base.Channel.EndInsertAndGetOfferSettingsFromMainItem(result);
        }
        
        /// <summary>
        /// Target of the BeginOperationDelegate. ClientBase calls it with the array packed in
        /// InsertAndGetOfferSettingsFromMainItemAsync, so index 0 must be the id and index 1 the
        /// dictionary.
        /// </summary>
        private System.IAsyncResult OnBeginInsertAndGetOfferSettingsFromMainItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null itmMainId was boxed as null and unboxes back to a null decimal?, so the
            // service receives no id rather than zero.
            decimal? itmMainId = ((decimal?)(inValues[0]));
            System.Collections.Generic.Dictionary<string, string> dic = ((System.Collections.Generic.Dictionary<string, string>)(inValues[1]));
            // The cast to the interface is what reaches the explicit Begin method, since that
            // method has no public name on this class.
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginInsertAndGetOfferSettingsFromMainItem(itmMainId, dic, callback, asyncState);
        }
        
        /// <summary>
        /// Target of the EndOperationDelegate. ClientBase passes the finished IAsyncResult, and the
        /// string returned becomes element 0 of the results array handed to the completed callback.
        /// </summary>
        private object[] OnEndInsertAndGetOfferSettingsFromMainItem(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndInsertAndGetOfferSettingsFromMainItem(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Target of the SendOrPostCallback. Its state is the InvokeAsyncCompletedEventArgs that
        /// ClientBase builds after the End step returns or throws.
        /// </summary>
        private void OnInsertAndGetOfferSettingsFromMainItemCompleted(object state) {
            // With no subscriber, both the result and any error are discarded without a trace.
            if ((this.InsertAndGetOfferSettingsFromMainItemCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array from OnEndInsertAndGetOfferSettingsFromMainItem, and
                // Error holds any failure from the End step. The typed args carry both, along with
                // the userState given to the Async call.
                this.InsertAndGetOfferSettingsFromMainItemCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.InsertAndGetOfferSettingsFromMainItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state, so handlers see a null UserState and cannot
        /// tell overlapping calls apart.
        /// </summary>
        public void InsertAndGetOfferSettingsFromMainItemAsync(decimal? itmMainId, System.Collections.Generic.Dictionary<string, string> dic) {
            this.InsertAndGetOfferSettingsFromMainItemAsync(itmMainId, dic, null);
        }
        
        /// <summary>
        /// Public event-based entry point. It returns at once, and the outcome arrives later
        /// through InsertAndGetOfferSettingsFromMainItemCompleted.
        /// </summary>
        public void InsertAndGetOfferSettingsFromMainItemAsync(decimal? itmMainId, System.Collections.Generic.Dictionary<string, string> dic, object userState) {
            // The begin, end and completed delegates are created on first use and kept in fields
            // of this class, so later calls reuse them instead of allocating new ones each time.
            if ((this.onBeginInsertAndGetOfferSettingsFromMainItemDelegate == null)) {
                this.onBeginInsertAndGetOfferSettingsFromMainItemDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginInsertAndGetOfferSettingsFromMainItem);
            }
            if ((this.onEndInsertAndGetOfferSettingsFromMainItemDelegate == null)) {
                this.onEndInsertAndGetOfferSettingsFromMainItemDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndInsertAndGetOfferSettingsFromMainItem);
            }
            if ((this.onInsertAndGetOfferSettingsFromMainItemCompletedDelegate == null)) {
                this.onInsertAndGetOfferSettingsFromMainItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertAndGetOfferSettingsFromMainItemCompleted);
            }
            // The array order here, id first and dictionary second, is what
            // OnBeginInsertAndGetOfferSettingsFromMainItem relies on. Reordering one side without
            // the other makes its casts throw an InvalidCastException.
            base.InvokeAsync(this.onBeginInsertAndGetOfferSettingsFromMainItemDelegate, new object[] {
                        itmMainId,
                        dic}, this.onEndInsertAndGetOfferSettingsFromMainItemDelegate, this.onInsertAndGetOfferSettingsFromMainItemCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin step for the date update. It takes one dictionary of string keys and values and
        /// passes it unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginUpdateDateForOfferSetting(System.Collections.Generic.Dictionary<string, string> dicDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDateForOfferSetting(dicDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an ObservableCollection of InvOfferSettings, so the completed result can be
        /// bound to list controls, which then follow its change notifications.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndUpdateDateForOfferSetting(System.IAsyncResult result) {
            return base.Channel.EndUpdateDateForOfferSetting(result);
        }
        
        /// <summary>
        /// Unpacks the one-element array built by UpdateDateForOfferSettingAsync, where index 0
        /// holds dicDate.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateDateForOfferSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> dicDate = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginUpdateDateForOfferSetting(dicDate, callback, asyncState);
        }
        
        private object[] OnEndUpdateDateForOfferSetting(System.IAsyncResult result) {
            // The returned collection is stored by reference as element 0, not copied, so the
            // event handler receives the same collection instance that End returned.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndUpdateDateForOfferSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same completion pattern as the operation above: the typed args are built and
        /// the event raised only when a handler is attached.
        /// </summary>
        private void OnUpdateDateForOfferSettingCompleted(object state) {
            if ((this.UpdateDateForOfferSettingCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDateForOfferSettingCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.UpdateDateForOfferSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateDateForOfferSettingAsync(System.Collections.Generic.Dictionary<string, string> dicDate) {
            this.UpdateDateForOfferSettingAsync(dicDate, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync. The
        /// method returns before the service replies.
        /// </summary>
        public void UpdateDateForOfferSettingAsync(System.Collections.Generic.Dictionary<string, string> dicDate, object userState) {
            if ((this.onBeginUpdateDateForOfferSettingDelegate == null)) {
                this.onBeginUpdateDateForOfferSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginUpdateDateForOfferSetting);
            }
            if ((this.onEndUpdateDateForOfferSettingDelegate == null)) {
                this.onEndUpdateDateForOfferSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndUpdateDateForOfferSetting);
            }
            if ((this.onUpdateDateForOfferSettingCompletedDelegate == null)) {
                this.onUpdateDateForOfferSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDateForOfferSettingCompleted);
            }
            // One-element argument array. Any change to the operation's parameters must update
            // this packing and OnBeginUpdateDateForOfferSetting together.
            base.InvokeAsync(this.onBeginUpdateDateForOfferSettingDelegate, new object[] {
                        dicDate}, this.onEndUpdateDateForOfferSettingDelegate, this.onUpdateDateForOfferSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a collection of invoice detail items together with an integer mode. The meaning of
        /// each vMode value is decided on the service side, not by this proxy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginMergeDuplicate(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vListInvoicesDItems, int vMode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMergeDuplicate(vListInvoicesDItems, vMode, callback, asyncState);
        }
        
        /// <summary>
        /// The service returns a collection of the same item type it was given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndMergeDuplicate(System.IAsyncResult result) {
            return base.Channel.EndMergeDuplicate(result);
        }
        
        /// <summary>
        /// Example: MergeDuplicateAsync(items, 2) packs {items, 2}. Here inValues[0] is cast back
        /// to the collection and inValues[1] unboxes to the int 2.
        /// </summary>
        private System.IAsyncResult OnBeginMergeDuplicate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vListInvoicesDItems = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(inValues[0]));
            // Unboxing needs the element to be a boxed int exactly. MergeDuplicateAsync stores its
            // int parameter in that slot, so this cast holds.
            int vMode = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginMergeDuplicate(vListInvoicesDItems, vMode, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel call completes and puts the returned collection into the results
        /// array that OnMergeDuplicateCompleted reads.
        /// </summary>
        private object[] OnEndMergeDuplicate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndMergeDuplicate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds MergeDuplicateCompletedEventArgs from ClientBase's completion state only when
        /// MergeDuplicateCompleted has subscribers.
        /// </summary>
        private void OnMergeDuplicateCompleted(object state) {
            if ((this.MergeDuplicateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.MergeDuplicateCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.MergeDuplicateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it passes null through to the three-argument version.
        /// </summary>
        public void MergeDuplicateAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vListInvoicesDItems, int vMode) {
            this.MergeDuplicateAsync(vListInvoicesDItems, vMode, null);
        }
        
        /// <summary>
        /// Starts the merge asynchronously. The merged list arrives later through
        /// MergeDuplicateCompleted, not as a return value.
        /// </summary>
        public void MergeDuplicateAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vListInvoicesDItems, int vMode, object userState) {
            if ((this.onBeginMergeDuplicateDelegate == null)) {
                this.onBeginMergeDuplicateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginMergeDuplicate);
            }
            if ((this.onEndMergeDuplicateDelegate == null)) {
                this.onEndMergeDuplicateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndMergeDuplicate);
            }
            // The completed delegate is a SendOrPostCallback, so ClientBase can post the
            // completion back through the asynchronous operation it started for this call instead
            // of running it on the thread where the reply arrived.
            if ((this.onMergeDuplicateCompletedDelegate == null)) {
                this.onMergeDuplicateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMergeDuplicateCompleted);
            }
            // The collection goes in slot 0 and the mode in slot 1, matching the indexes read in
            // OnBeginMergeDuplicate.
            base.InvokeAsync(this.onBeginMergeDuplicateDelegate, new object[] {
                        vListInvoicesDItems,
                        vMode}, this.onEndMergeDuplicateDelegate, this.onMergeDuplicateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The argument is a collection of string-to-string dictionaries, and it is passed to the
        /// channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginUpdateInvItemsSerial(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateInvItemsSerial(vList, callback, asyncState);
        }
        
        /// <summary>
        /// The result comes back as a single string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndUpdateInvItemsSerial(System.IAsyncResult result) {
            return base.Channel.EndUpdateInvItemsSerial(result);
        }
        
        /// <summary>
        /// Reads index 0 as the dictionary collection. A null element passes through as a null
        /// collection, because reference casts accept null.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateInvItemsSerial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginUpdateInvItemsSerial(vList, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as element 0 for OnUpdateInvItemsSerialCompleted.
        /// </summary>
        private object[] OnEndUpdateInvItemsSerial(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndUpdateInvItemsSerial(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateInvItemsSerialCompleted only when a handler is attached, copying Results,
        /// Error, Cancelled and UserState into the typed args.
        /// </summary>
        private void OnUpdateInvItemsSerialCompleted(object state) {
            if ((this.UpdateInvItemsSerialCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateInvItemsSerialCompleted(this, new RENVAREX.Silverlight.InvInvoicesService.UpdateInvItemsSerialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state, forwarding null to the full version.
        /// </summary>
        public void UpdateInvItemsSerialAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList) {
            this.UpdateInvItemsSerialAsync(vList, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates, then hands the one-element argument array
        /// to InvokeAsync.
        /// </summary>
        public void UpdateInvItemsSerialAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, object userState) {
            if ((this.onBeginUpdateInvItemsSerialDelegate == null)) {
                this.onBeginUpdateInvItemsSerialDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginUpdateInvItemsSerial);
            }
            if ((this.onEndUpdateInvItemsSerialDelegate == null)) {
                this.onEndUpdateInvItemsSerialDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndUpdateInvItemsSerial);
            }
            if ((this.onUpdateInvItemsSerialCompletedDelegate == null)) {
                this.onUpdateInvItemsSerialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateInvItemsSerialCompleted);
            }
            // Slot 0 holds vList, matching the single index read in OnBeginUpdateInvItemsSerial.
            base.InvokeAsync(this.onBeginUpdateInvItemsSerialDelegate, new object[] {
                        vList}, this.onEndUpdateInvItemsSerialDelegate, this.onUpdateInvItemsSerialCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one InvOfferSettings entity to the channel. The matching End method returns an
        /// InvOfferSettings back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginSaveInvOfferSettings(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvOfferSettings(vInvOfferSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the entity that the service sends back, which can differ
        /// from the instance that was sent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvOfferSettings RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndSaveInvOfferSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveInvOfferSettings(result);
        }
        
        /// <summary>
        /// Unpacks index 0 as the entity. A null element passes through as a null entity, because
        /// reference casts accept null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvOfferSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting = ((RENVAREX.Entities.INV.InvOfferSettings)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginSaveInvOfferSettings(vInvOfferSetting, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned entity into element 0, giving the same one-element shape that the
        /// other OnEnd methods above produce.
        /// </summary>
        private object[] OnEndSaveInvOfferSettings(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvOfferSettings retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndSaveInvOfferSettings(result);
            return new object[] {
                    retVal};
        }
    }
}

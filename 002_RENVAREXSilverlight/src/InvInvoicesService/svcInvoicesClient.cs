namespace RENVAREX.Silverlight.InvInvoicesService {
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginInsertAndGetOfferSettingsFromMainItemDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndInsertAndGetOfferSettingsFromMainItemDelegate;
        
        private System.Threading.SendOrPostCallback onInsertAndGetOfferSettingsFromMainItemCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginUpdateDateForOfferSettingDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndUpdateDateForOfferSettingDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDateForOfferSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginMergeDuplicateDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndMergeDuplicateDelegate;
        
        private System.Threading.SendOrPostCallback onMergeDuplicateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginUpdateInvItemsSerialDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndUpdateInvItemsSerialDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateInvItemsSerialCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvOfferSettingsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvOfferSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvOfferSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteInvOfferSettingsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteInvOfferSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvOfferSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetGroupItemsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetGroupItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetGroupItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvItemByIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvItemByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetValueFromInvIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetValueFromInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetValueFromInvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginUpdateOfferPriceInDataBaseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndUpdateOfferPriceInDataBaseDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateOfferPriceInDataBaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvInvoiceShowListByInvIdPrimeDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvInvoiceShowListByInvIdPrimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvInvoiceShowListByInvIdPrimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvPosUserAdminDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvPosUserAdminDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvPosUserAdminCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvPosUserAdminDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvPosUserAdminDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvPosUserAdminCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvPosAccOtherDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvPosAccOtherDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvPosAccOtherCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvPosAccOtherDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvPosAccOtherDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvPosAccOtherCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginInvoiceToXmlListDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndInvoiceToXmlListDelegate;
        
        private System.Threading.SendOrPostCallback onInvoiceToXmlListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginClrBillToXmlListDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndClrBillToXmlListDelegate;
        
        private System.Threading.SendOrPostCallback onClrBillToXmlListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveSubmitedXmlGovResultDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveSubmitedXmlGovResultDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSubmitedXmlGovResultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetMaxDraftNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetMaxDraftNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDraftNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvGoodsRequestDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvGoodsRequestDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvGoodsRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveRequestToPurchaseorderDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveRequestToPurchaseorderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRequestToPurchaseorderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetListInvoice_AccDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetListInvoice_AccDelegate;
        
        private System.Threading.SendOrPostCallback onGetListInvoice_AccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvPayReceiptDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvPayReceiptDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvPayReceiptCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListInvPayBillsByReceiptsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListInvPayBillsByReceiptsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvPayBillsByReceiptsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveListInvPayBillsByReceiptsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveListInvPayBillsByReceiptsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListInvPayBillsByReceiptsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListReceiptInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListReceiptInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onListReceiptInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginFillComboesCostCaltDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndFillComboesCostCaltDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCostCaltCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginFillComboesOrderStatusDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndFillComboesOrderStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesOrderStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvHousekeeper_AccDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvHousekeeper_AccDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvHousekeeper_AccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSavSavedFlagDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSavSavedFlagDelegate;
        
        private System.Threading.SendOrPostCallback onSavSavedFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetCostDicDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetCostDicDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostDicCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetCostDicItmUnitBuyPriceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetCostDicItmUnitBuyPriceDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostDicItmUnitBuyPriceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDOpeningBalanceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDOpeningBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDOpeningBalanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvIdJoinDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvIdJoinDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvIdJoinCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetMaxInvVchrNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetMaxInvVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInvVchrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetMaxInvVchrSubNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetMaxInvVchrSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInvVchrSubNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetMaxInvVchrSubNumValidDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetMaxInvVchrSubNumValidDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInvVchrSubNumValidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginIsFoundBuyerInvNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndIsFoundBuyerInvNumDelegate;
        
        private System.Threading.SendOrPostCallback onIsFoundBuyerInvNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromInvRefDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromInvRefDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromInvRefCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetNotInvoicedSerialDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetNotInvoicedSerialDelegate;
        
        private System.Threading.SendOrPostCallback onGetNotInvoicedSerialCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvFooterNoteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvFooterNoteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvFooterNoteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvFooterNoteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvFooterNoteDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvFooterNoteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetVchrInOutEditDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetVchrInOutEditDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrInOutEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetItemDetailsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetItemDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginCalculateCostDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndCalculateCostDelegate;
        
        private System.Threading.SendOrPostCallback onCalculateCostCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromGetOrderDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromGetOrderDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromGetOrderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromExcel2Delegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromExcel2Delegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromExcel2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromExcelDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromExcelDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromExcelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromCollectionsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromCollectionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromCollectionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromMainItmDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromMainItmDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromMainItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromRevenueDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromRevenueDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromRevenueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginTransInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndTransInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onTransInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetCurrentQuantityDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetCurrentQuantityDelegate;
        
        private System.Threading.SendOrPostCallback onGetCurrentQuantityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetOneInvoiceDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetOneInvoiceDDelegate;
        
        private System.Threading.SendOrPostCallback onGetOneInvoiceDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginReflectInOutInvEditDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndReflectInOutInvEditDelegate;
        
        private System.Threading.SendOrPostCallback onReflectInOutInvEditCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteReflectInOutInvDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteReflectInOutInvDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReflectInOutInvCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSentInvoiceByMailDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSentInvoiceByMailDelegate;
        
        private System.Threading.SendOrPostCallback onSentInvoiceByMailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDFromInvVchrNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDFromInvVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDFromInvVchrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDReturnFromInvIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDReturnFromInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDReturnFromInvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetnvoiceDReturnFromBarcodeDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetnvoiceDReturnFromBarcodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetnvoiceDReturnFromBarcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDLeftQtyDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDLeftQtyDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDLeftQtyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetAllDCustomesDetailsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetAllDCustomesDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDCustomesDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteCustomesDetailsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteCustomesDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomesDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDObsCustomesDetailsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDObsCustomesDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsCustomesDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDObsItemsSerialsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDObsItemsSerialsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsItemsSerialsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetAllDItemsSerialsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetAllDItemsSerialsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDItemsSerialsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetItmSubFromSerialNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetItmSubFromSerialNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromSerialNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDSuplierTargetDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDSuplierTargetDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDSuplierTargetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteSuplierTargetDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteSuplierTargetDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSuplierTargetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginRefreshSuplierItemsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndRefreshSuplierItemsDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshSuplierItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDSalesManChequesApproveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDSalesManChequesApproveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDSalesManChequesApproveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteSalesManChequesApproveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteSalesManChequesApproveDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalesManChequesApproveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveDSalesManInvoicesApproveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveDSalesManInvoicesApproveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDSalesManInvoicesApproveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteSalesManInvoicesApproveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteSalesManInvoicesApproveDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalesManInvoicesApproveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveCommissionDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveCommissionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCommissionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetCommissionDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetCommissionDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommissionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetItemCustomDMade_ItemsByCustmMadIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetItemCustomDMade_ItemsByCustmMadIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemCustomDMade_ItemsByCustmMadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetItemCustomMade_ItemsByCustmMadIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetItemCustomMade_ItemsByCustmMadIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemCustomMade_ItemsByCustmMadIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveCustomMadeDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveCustomMadeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomMadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginDeleteCustomMadeDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndDeleteCustomMadeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomMadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvOrderStatus_StatusCommonFromInvIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvOrderStatus_StatusCommonFromInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvOrderStatus_StatusCommonFromInvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvOrderStatusDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvOrderStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvOrderStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvOrderStatusCommonDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvOrderStatusCommonDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvOrderStatusCommonCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginUpdateInvoiceFollowDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndUpdateInvoiceFollowDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateInvoiceFollowCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginReadExcelFileForInvDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndReadExcelFileForInvDelegate;
        
        private System.Threading.SendOrPostCallback onReadExcelFileForInvCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceInfoFromVchrNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceInfoFromVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceInfoFromVchrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveTotalInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveTotalInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTotalInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetTotalInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetTotalInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetTotalInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetInvoiceDPOSDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetInvoiceDPOSDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDPOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginRecoveryInvDFromInvdPOSDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndRecoveryInvDFromInvdPOSDelegate;
        
        private System.Threading.SendOrPostCallback onRecoveryInvDFromInvdPOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetHistoryInvDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetHistoryInvDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryInvCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetHistoryInvDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetHistoryInvDDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryInvDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetHistoryInvDVoidLastDayDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetHistoryInvDVoidLastDayDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryInvDVoidLastDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetHistoryInvDVoidDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetHistoryInvDVoidDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryInvDVoidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginFillPriceComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndFillPriceComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillPriceComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListInvItemStorePricesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListInvItemStorePricesDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemStorePricesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListInvItemsUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListInvItemsUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetListInvItemsUnitsFromDepartIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetListInvItemsUnitsFromDepartIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetListInvItemsUnitsFromDepartIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetListInvOfferSettingsDateFromDepartIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetListInvOfferSettingsDateFromDepartIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetListInvOfferSettingsDateFromDepartIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginGetListInvOfferSettingsFromDepartIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndGetListInvOfferSettingsFromDepartIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetListInvOfferSettingsFromDepartIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListInvUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListInvUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveInvItemStorePricesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveInvItemStorePricesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvItemStorePricesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListInvOfferSettingsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListInvOfferSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvOfferSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginListInvOfferSettingsDateDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndListInvOfferSettingsDateDelegate;
        
        private System.Threading.SendOrPostCallback onListInvOfferSettingsDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginSaveListInvOfferSettingsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndSaveListInvOfferSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveListInvOfferSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}

namespace RENVAREX.Silverlight.InvService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcInvClient : System.ServiceModel.ClientBase<svcInv>, svcInv {

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDoWorkDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDoWorkDelegate;

        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesItemStorePricesAllDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesItemStorePricesAllDelegate;

        private System.Threading.SendOrPostCallback onFillComboesItemStorePricesAllCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveItemStorePricesEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveItemStorePricesEntityDelegate;

        private System.Threading.SendOrPostCallback onSaveItemStorePricesEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvItemStorePricesAllEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvItemStorePricesAllEntityDelegate;

        private System.Threading.SendOrPostCallback onGetInvItemStorePricesAllEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInvOfferSettingsAllDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInvOfferSettingsAllDelegate;

        private System.Threading.SendOrPostCallback onSaveInvOfferSettingsAllCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvOfferSettingsAllEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvOfferSettingsAllEntityDelegate;

        private System.Threading.SendOrPostCallback onGetInvOfferSettingsAllEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInvOfferSettingsAllDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInvOfferSettingsAllDelegate;

        private System.Threading.SendOrPostCallback onDeleteInvOfferSettingsAllCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvEmployeesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvEmployeesDelegate;

        private System.Threading.SendOrPostCallback onGetInvEmployeesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInvEmployeesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInvEmployeesDelegate;

        private System.Threading.SendOrPostCallback onSaveInvEmployeesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInvEmployeesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInvEmployeesDelegate;

        private System.Threading.SendOrPostCallback onDeleteInvEmployeesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetMaxInvEmployeesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetMaxInvEmployeesDelegate;

        private System.Threading.SendOrPostCallback onGetMaxInvEmployeesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvPosCardsEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvPosCardsEntityDelegate;

        private System.Threading.SendOrPostCallback onGetInvPosCardsEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginUpdatePosCardsDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndUpdatePosCardsDelegate;

        private System.Threading.SendOrPostCallback onUpdatePosCardsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvStoreReferencesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvStoreReferencesDelegate;

        private System.Threading.SendOrPostCallback onGetInvStoreReferencesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInvStoreReferencesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInvStoreReferencesDelegate;

        private System.Threading.SendOrPostCallback onSaveInvStoreReferencesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInvStoreReferencesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInvStoreReferencesDelegate;

        private System.Threading.SendOrPostCallback onDeleteInvStoreReferencesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetMaxInvStorRefNumDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetMaxInvStorRefNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxInvStorRefNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvStoreReferencesRelationDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvStoreReferencesRelationDelegate;

        private System.Threading.SendOrPostCallback onGetInvStoreReferencesRelationCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInvStoreReferencesRelationDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInvStoreReferencesRelationDelegate;

        private System.Threading.SendOrPostCallback onSaveInvStoreReferencesRelationCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInvStoreReferencesRelationDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInvStoreReferencesRelationDelegate;

        private System.Threading.SendOrPostCallback onDeleteInvStoreReferencesRelationCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesStoreReferencesRelationDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesStoreReferencesRelationDelegate;

        private System.Threading.SendOrPostCallback onFillComboesStoreReferencesRelationCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginUpdateCardAccDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndUpdateCardAccDelegate;

        private System.Threading.SendOrPostCallback onUpdateCardAccCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvPosDiscountPercentFromPosDisPerIdDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvPosDiscountPercentFromPosDisPerIdDelegate;

        private System.Threading.SendOrPostCallback onGetInvPosDiscountPercentFromPosDisPerIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInvPosDiscountPercentDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInvPosDiscountPercentDelegate;

        private System.Threading.SendOrPostCallback onSaveInvPosDiscountPercentCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInvPosDiscountPercentDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInvPosDiscountPercentDelegate;

        private System.Threading.SendOrPostCallback onDeleteInvPosDiscountPercentCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetMaxPosDisPerNumDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetMaxPosDisPerNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxPosDisPerNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesInsurancesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesInsurancesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesInsurancesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvInsurancesEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvInsurancesEntityDelegate;

        private System.Threading.SendOrPostCallback onGetInvInsurancesEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInsurancesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInsurancesDelegate;

        private System.Threading.SendOrPostCallback onSaveInsurancesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInsurancesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInsurancesDelegate;

        private System.Threading.SendOrPostCallback onDeleteInsurancesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetMaxInsrncNumDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetMaxInsrncNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxInsrncNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvInsuranceBillEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvInsuranceBillEntityDelegate;

        private System.Threading.SendOrPostCallback onGetInvInsuranceBillEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveInsuranceBillDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveInsuranceBillDelegate;

        private System.Threading.SendOrPostCallback onSaveInsuranceBillCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteInsuranceBillDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteInsuranceBillDelegate;

        private System.Threading.SendOrPostCallback onDeleteInsuranceBillCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetMaxInsrncBillNumDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetMaxInsrncBillNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxInsrncBillNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInsrncdClncPercentDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInsrncdClncPercentDelegate;

        private System.Threading.SendOrPostCallback onGetInsrncdClncPercentCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvInvoicesForTransferredDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvInvoicesForTransferredDelegate;

        private System.Threading.SendOrPostCallback onGetInvInvoicesForTransferredCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveTransferredVouchersDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveTransferredVouchersDelegate;

        private System.Threading.SendOrPostCallback onSaveTransferredVouchersCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesOfferSettingsDDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesOfferSettingsDDelegate;

        private System.Threading.SendOrPostCallback onFillComboesOfferSettingsDCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveOfferSettingsDDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveOfferSettingsDDelegate;

        private System.Threading.SendOrPostCallback onSaveOfferSettingsDCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetOfferSettingsDDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetOfferSettingsDDelegate;

        private System.Threading.SendOrPostCallback onGetOfferSettingsDCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteOfferSettingsDDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteOfferSettingsDDelegate;

        private System.Threading.SendOrPostCallback onDeleteOfferSettingsDCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginUpdateOfferSettingsDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndUpdateOfferSettingsDelegate;

        private System.Threading.SendOrPostCallback onUpdateOfferSettingsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetItmUnitsDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetItmUnitsDelegate;

        private System.Threading.SendOrPostCallback onGetItmUnitsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetItmUnitsForBarcodeDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetItmUnitsForBarcodeDelegate;

        private System.Threading.SendOrPostCallback onGetItmUnitsForBarcodeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesPOSToSalesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesPOSToSalesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesPOSToSalesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginSaveRoundPriceDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndSaveRoundPriceDelegate;

        private System.Threading.SendOrPostCallback onSaveRoundPriceCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesCashierReportDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesCashierReportDelegate;

        private System.Threading.SendOrPostCallback onFillComboesCashierReportCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetCashierReportHeaderDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetCashierReportHeaderDelegate;

        private System.Threading.SendOrPostCallback onGetCashierReportHeaderCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginBuildCashierReportPgDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndBuildCashierReportPgDelegate;

        private System.Threading.SendOrPostCallback onBuildCashierReportPgCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetReceiptFromCashierDDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetReceiptFromCashierDDelegate;

        private System.Threading.SendOrPostCallback onGetReceiptFromCashierDCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteNotRelatedCashDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteNotRelatedCashDelegate;

        private System.Threading.SendOrPostCallback onDeleteNotRelatedCashCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginInsertAccVoucherCshrRprtDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndInsertAccVoucherCshrRprtDelegate;

        private System.Threading.SendOrPostCallback onInsertAccVoucherCshrRprtCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginUpdateInvPosCashBoxDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndUpdateInvPosCashBoxDelegate;

        private System.Threading.SendOrPostCallback onUpdateInvPosCashBoxCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetSalesmanCashierReportEntityDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetSalesmanCashierReportEntityDelegate;

        private System.Threading.SendOrPostCallback onGetSalesmanCashierReportEntityCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteNotRelatedSalesmanCashDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteNotRelatedSalesmanCashDelegate;

        private System.Threading.SendOrPostCallback onDeleteNotRelatedSalesmanCashCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetSalesmanReceiptFromCashierDDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetSalesmanReceiptFromCashierDDelegate;

        private System.Threading.SendOrPostCallback onGetSalesmanReceiptFromCashierDCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesPrepareRequestDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesPrepareRequestDelegate;

        private System.Threading.SendOrPostCallback onFillComboesPrepareRequestCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetPrepareRequestDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetPrepareRequestDelegate;

        private System.Threading.SendOrPostCallback onGetPrepareRequestCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginReadExcelFileForInvItemPriceListDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndReadExcelFileForInvItemPriceListDelegate;

        private System.Threading.SendOrPostCallback onReadExcelFileForInvItemPriceListCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesUploadDataToElectronicSysDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesUploadDataToElectronicSysDelegate;

        private System.Threading.SendOrPostCallback onFillComboesUploadDataToElectronicSysCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetInvAfterUpdateToGovDataDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetInvAfterUpdateToGovDataDelegate;

        private System.Threading.SendOrPostCallback onGetInvAfterUpdateToGovDataCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginFillComboesApprovedDraftDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndFillComboesApprovedDraftDelegate;

        private System.Threading.SendOrPostCallback onFillComboesApprovedDraftCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetGenVoucherTypesDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetGenVoucherTypesDelegate;

        private System.Threading.SendOrPostCallback onGetGenVoucherTypesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetCurentUserIdDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetCurentUserIdDelegate;

        private System.Threading.SendOrPostCallback onGetCurentUserIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetListDraftApprovedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetListDraftApprovedDelegate;

        private System.Threading.SendOrPostCallback onGetListDraftApprovedCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginGetListDraftApprovedAllDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndGetListDraftApprovedAllDelegate;

        private System.Threading.SendOrPostCallback onGetListDraftApprovedAllCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteDraftInvoiceDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteDraftInvoiceDelegate;

        private System.Threading.SendOrPostCallback onDeleteDraftInvoiceCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginDeleteDraftVoucherDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndDeleteDraftVoucherDelegate;

        private System.Threading.SendOrPostCallback onDeleteDraftVoucherCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginApprovedInvoiceDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndApprovedInvoiceDelegate;

        private System.Threading.SendOrPostCallback onApprovedInvoiceCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginApprovedVouchersDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndApprovedVouchersDelegate;

        private System.Threading.SendOrPostCallback onApprovedVouchersCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcInv>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcInv>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcInvClient() {
        }

        public svcInvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcInvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcInvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcInvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCon" +
                            "tainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;

        public event System.EventHandler<FillComboesItemStorePricesAllCompletedEventArgs> FillComboesItemStorePricesAllCompleted;

        public event System.EventHandler<SaveItemStorePricesEntityCompletedEventArgs> SaveItemStorePricesEntityCompleted;

        public event System.EventHandler<GetInvItemStorePricesAllEntityCompletedEventArgs> GetInvItemStorePricesAllEntityCompleted;

        public event System.EventHandler<SaveInvOfferSettingsAllCompletedEventArgs> SaveInvOfferSettingsAllCompleted;

        public event System.EventHandler<GetInvOfferSettingsAllEntityCompletedEventArgs> GetInvOfferSettingsAllEntityCompleted;

        public event System.EventHandler<DeleteInvOfferSettingsAllCompletedEventArgs> DeleteInvOfferSettingsAllCompleted;

        public event System.EventHandler<GetInvEmployeesCompletedEventArgs> GetInvEmployeesCompleted;

        public event System.EventHandler<SaveInvEmployeesCompletedEventArgs> SaveInvEmployeesCompleted;

        public event System.EventHandler<DeleteInvEmployeesCompletedEventArgs> DeleteInvEmployeesCompleted;

        public event System.EventHandler<GetMaxInvEmployeesCompletedEventArgs> GetMaxInvEmployeesCompleted;

        public event System.EventHandler<GetInvPosCardsEntityCompletedEventArgs> GetInvPosCardsEntityCompleted;

        public event System.EventHandler<UpdatePosCardsCompletedEventArgs> UpdatePosCardsCompleted;

        public event System.EventHandler<GetInvStoreReferencesCompletedEventArgs> GetInvStoreReferencesCompleted;

        public event System.EventHandler<SaveInvStoreReferencesCompletedEventArgs> SaveInvStoreReferencesCompleted;

        public event System.EventHandler<DeleteInvStoreReferencesCompletedEventArgs> DeleteInvStoreReferencesCompleted;

        public event System.EventHandler<GetMaxInvStorRefNumCompletedEventArgs> GetMaxInvStorRefNumCompleted;

        public event System.EventHandler<GetInvStoreReferencesRelationCompletedEventArgs> GetInvStoreReferencesRelationCompleted;

        public event System.EventHandler<SaveInvStoreReferencesRelationCompletedEventArgs> SaveInvStoreReferencesRelationCompleted;

        public event System.EventHandler<DeleteInvStoreReferencesRelationCompletedEventArgs> DeleteInvStoreReferencesRelationCompleted;

        public event System.EventHandler<FillComboesStoreReferencesRelationCompletedEventArgs> FillComboesStoreReferencesRelationCompleted;

        public event System.EventHandler<UpdateCardAccCompletedEventArgs> UpdateCardAccCompleted;

        public event System.EventHandler<GetInvPosDiscountPercentFromPosDisPerIdCompletedEventArgs> GetInvPosDiscountPercentFromPosDisPerIdCompleted;

        public event System.EventHandler<SaveInvPosDiscountPercentCompletedEventArgs> SaveInvPosDiscountPercentCompleted;

        public event System.EventHandler<DeleteInvPosDiscountPercentCompletedEventArgs> DeleteInvPosDiscountPercentCompleted;

        public event System.EventHandler<GetMaxPosDisPerNumCompletedEventArgs> GetMaxPosDisPerNumCompleted;

        public event System.EventHandler<FillComboesInsurancesCompletedEventArgs> FillComboesInsurancesCompleted;

        public event System.EventHandler<GetInvInsurancesEntityCompletedEventArgs> GetInvInsurancesEntityCompleted;

        public event System.EventHandler<SaveInsurancesCompletedEventArgs> SaveInsurancesCompleted;

        public event System.EventHandler<DeleteInsurancesCompletedEventArgs> DeleteInsurancesCompleted;

        public event System.EventHandler<GetMaxInsrncNumCompletedEventArgs> GetMaxInsrncNumCompleted;

        public event System.EventHandler<GetInvInsuranceBillEntityCompletedEventArgs> GetInvInsuranceBillEntityCompleted;

        public event System.EventHandler<SaveInsuranceBillCompletedEventArgs> SaveInsuranceBillCompleted;

        public event System.EventHandler<DeleteInsuranceBillCompletedEventArgs> DeleteInsuranceBillCompleted;
    }
}

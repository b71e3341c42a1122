namespace RENVAREX.Silverlight.MntMaintenanceService {
    public partial class svcMaintenanceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance {
        
        private BeginOperationDelegate onBeginGetMaxInstRefNumDelegate;
        
        private EndOperationDelegate onEndGetMaxInstRefNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInstRefNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesInstCategoryInfoDelegate;
        
        private EndOperationDelegate onEndFillComboesInstCategoryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesInstCategoryInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstCategoryInfoDelegate;
        
        private EndOperationDelegate onEndGetInstCategoryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstCategoryInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstReferenceIdDelegate;
        
        private EndOperationDelegate onEndGetInstReferenceIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstReferenceIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveInstCategoryInfoEntityDelegate;
        
        private EndOperationDelegate onEndSaveInstCategoryInfoEntityDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInstCategoryInfoEntityCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInstCategoryInfoDelegate;
        
        private EndOperationDelegate onEndDeleteInstCategoryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInstCategoryInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxInstCtgryNumDelegate;
        
        private EndOperationDelegate onEndGetMaxInstCtgryNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInstCtgryNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRegistrationDdFromInstCtgryIdDelegate;
        
        private EndOperationDelegate onEndGetRegistrationDdFromInstCtgryIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegistrationDdFromInstCtgryIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstRegistrationFromInstRegIdDelegate;
        
        private EndOperationDelegate onEndGetInstRegistrationFromInstRegIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstRegistrationFromInstRegIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstRegistrationMaxDelegate;
        
        private EndOperationDelegate onEndGetInstRegistrationMaxDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstRegistrationMaxCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveInstRegistrationDelegate;
        
        private EndOperationDelegate onEndSaveInstRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInstRegistrationCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccountDelegate;
        
        private EndOperationDelegate onEndSaveAccountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccountCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInstRegistrationDelegate;
        
        private EndOperationDelegate onEndDeleteInstRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInstRegistrationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxInstRegNumDelegate;
        
        private EndOperationDelegate onEndGetMaxInstRegNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInstRegNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCreditInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetCreditInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetCreditInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstReceiptsDelegate;
        
        private EndOperationDelegate onEndGetInstReceiptsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstReceiptsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllInstPaymentDetailsDelegate;
        
        private EndOperationDelegate onEndGetAllInstPaymentDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllInstPaymentDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdRegDelegate;
        
        private EndOperationDelegate onEndGetVchrIdRegDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdRegCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdRegdDelegate;
        
        private EndOperationDelegate onEndGetVchrIdRegdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdRegdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListInstInstalmentDPayAllDelegate;
        
        private EndOperationDelegate onEndGetListInstInstalmentDPayAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetListInstInstalmentDPayAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsAccountsDirectedDelegate;
        
        private EndOperationDelegate onEndIsAccountsDirectedDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccountsDirectedCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvInvoicesDelegate;
        
        private EndOperationDelegate onEndGetInvInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvInvoicesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstRegistrationDelegate;
        
        private EndOperationDelegate onEndGetInstRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstRegistrationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMntInvoices_InvFromMntIdDelegate;
        
        private EndOperationDelegate onEndGetMntInvoices_InvFromMntIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetMntInvoices_InvFromMntIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveInstSalesContractDelegate;
        
        private EndOperationDelegate onEndSaveInstSalesContractDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInstSalesContractCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstSalesContractDelegate;
        
        private EndOperationDelegate onEndGetInstSalesContractDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstSalesContractCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInstSalesContractDelegate;
        
        private EndOperationDelegate onEndDeleteInstSalesContractDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInstSalesContractCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccAccountCountInstSalesContractDelegate;
        
        private EndOperationDelegate onEndGetAccAccountCountInstSalesContractDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccAccountCountInstSalesContractCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxNumInstSalesContractDelegate;
        
        private EndOperationDelegate onEndGetMaxNumInstSalesContractDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumInstSalesContractCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDMaintenanceTypesDelegate;
        
        private EndOperationDelegate onEndSaveDMaintenanceTypesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDMaintenanceTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDMaintenanceDDelegate;
        
        private EndOperationDelegate onEndSaveDMaintenanceDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDMaintenanceDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDObsMaintenanceDDelegate;
        
        private EndOperationDelegate onEndSaveDObsMaintenanceDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsMaintenanceDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDMntTypesDelegate;
        
        private EndOperationDelegate onEndGetAllDMntTypesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDMntTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDMaintenanceDDelegate;
        
        private EndOperationDelegate onEndGetAllDMaintenanceDDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDMaintenanceDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMMaintenanceDelegate;
        
        private EndOperationDelegate onEndSaveMMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMntMaintenanceInvoicesDelegate;
        
        private EndOperationDelegate onEndSaveMntMaintenanceInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMntMaintenanceInvoicesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMMaintenanceDelegate;
        
        private EndOperationDelegate onEndGetMMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMaintenanceDelegate;
        
        private EndOperationDelegate onEndDeleteMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateContFlagMaintenanceDelegate;
        
        private EndOperationDelegate onEndUpdateContFlagMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateContFlagMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateMntTypeMainFlagDelegate;
        
        private EndOperationDelegate onEndUpdateMntTypeMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMntTypeMainFlagCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxNumMaintenanceDelegate;
        
        private EndOperationDelegate onEndGetMaxNumMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdMntPaymentDelegate;
        
        private EndOperationDelegate onEndGetVchrIdMntPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdMntPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvIdMntPaymentDelegate;
        
        private EndOperationDelegate onEndGetInvIdMntPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvIdMntPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDInstalmentDelegate;
        
        private EndOperationDelegate onEndSaveDInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDObsInstalmentDDelegate;
        
        private EndOperationDelegate onEndSaveDObsInstalmentDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsInstalmentDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDInstalmentDelegate;
        
        private EndOperationDelegate onEndGetAllDInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMInstalmentDelegate;
        
        private EndOperationDelegate onEndSaveMInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMInstalmentDelegate;
        
        private EndOperationDelegate onEndGetMInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetMInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInstalmentDelegate;
        
        private EndOperationDelegate onEndDeleteInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxNumInstalmentDelegate;
        
        private EndOperationDelegate onEndGetMaxNumInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstSalesContDelegate;
        
        private EndOperationDelegate onEndGetInstSalesContDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstSalesContCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateRemFlagInstalmentDelegate;
        
        private EndOperationDelegate onEndUpdateRemFlagInstalmentDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateRemFlagInstalmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDMntPaymentDelegate;
        
        private EndOperationDelegate onEndSaveDMntPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDMntPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateVisitDateMntPaymentDelegate;
        
        private EndOperationDelegate onEndUpdateVisitDateMntPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateVisitDateMntPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDebtMntPaymentDelegate;
        
        private EndOperationDelegate onEndGetDebtMntPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetDebtMntPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntPaymentDelegate;
        
        private EndOperationDelegate onEndDeleteMntPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntPaymentAndDDelegate;
        
        private EndOperationDelegate onEndDeleteMntPaymentAndDDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntPaymentAndDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDInstPaymentDelegate;
        
        private EndOperationDelegate onEndSaveDInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDInstPaymentLstDelegate;
        
        private EndOperationDelegate onEndSaveDInstPaymentLstDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDInstPaymentLstCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDebtInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetDebtInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetDebtInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInstPaymentDelegate;
        
        private EndOperationDelegate onEndDeleteInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetVchrIdInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvIdInstPaymentDelegate;
        
        private EndOperationDelegate onEndGetInvIdInstPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvIdInstPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMMntConfirmDelegate;
        
        private EndOperationDelegate onEndSaveMMntConfirmDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMMntConfirmCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveSalesManMntConfirmDelegate;
        
        private EndOperationDelegate onEndSaveSalesManMntConfirmDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalesManMntConfirmCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntConfirmDelegate;
        
        private EndOperationDelegate onEndDeleteMntConfirmDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntConfirmCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDConfirmMntPrintDelegate;
        
        private EndOperationDelegate onEndGetAllDConfirmMntPrintDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDConfirmMntPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDMntPaymentDetailsDelegate;
        
        private EndOperationDelegate onEndGetAllDMntPaymentDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDMntPaymentDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginMaintenanceDUpdateFromDXcListDelegate;
        
        private EndOperationDelegate onEndMaintenanceDUpdateFromDXcListDelegate;
        
        private System.Threading.SendOrPostCallback onMaintenanceDUpdateFromDXcListCompletedDelegate;
        
        private BeginOperationDelegate onBeginMaintenanceDUpdateFromDXcDelegate;
        
        private EndOperationDelegate onEndMaintenanceDUpdateFromDXcDelegate;
        
        private System.Threading.SendOrPostCallback onMaintenanceDUpdateFromDXcCompletedDelegate;
        
        private BeginOperationDelegate onBeginMaintenanceDUpdateDelegate;
        
        private EndOperationDelegate onEndMaintenanceDUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onMaintenanceDUpdateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDMntNotesDelegate;
        
        private EndOperationDelegate onEndGetAllDMntNotesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDMntNotesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDMntNotesDelegate;
        
        private EndOperationDelegate onEndSaveDMntNotesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDMntNotesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntNotesDelegate;
        
        private EndOperationDelegate onEndDeleteMntNotesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntNotesCompletedDelegate;
        
        private BeginOperationDelegate onBeginExpContCountDelegate;
        
        private EndOperationDelegate onEndExpContCountDelegate;
        
        private System.Threading.SendOrPostCallback onExpContCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginMaintenanceDebtDelegate;
        
        private EndOperationDelegate onEndMaintenanceDebtDelegate;
        
        private System.Threading.SendOrPostCallback onMaintenanceDebtCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListMntMaintenanceMXcDelegate;
        
        private EndOperationDelegate onEndGetListMntMaintenanceMXcDelegate;
        
        private System.Threading.SendOrPostCallback onGetListMntMaintenanceMXcCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListAccFromMntMaintMXcDelegate;
        
        private EndOperationDelegate onEndGetListAccFromMntMaintMXcDelegate;
        
        private System.Threading.SendOrPostCallback onGetListAccFromMntMaintMXcCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListMntMaintenanceDXcDelegate;
        
        private EndOperationDelegate onEndGetListMntMaintenanceDXcDelegate;
        
        private System.Threading.SendOrPostCallback onGetListMntMaintenanceDXcCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateMntMaintenanceMAllDelegate;
        
        private EndOperationDelegate onEndUpdateMntMaintenanceMAllDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMntMaintenanceMAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateMntMaintenanceDAllDelegate;
        
        private EndOperationDelegate onEndUpdateMntMaintenanceDAllDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMntMaintenanceDAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntMaintenanceMXcAllDelegate;
        
        private EndOperationDelegate onEndDeleteMntMaintenanceMXcAllDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntMaintenanceMXcAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntMaintenanceDXcAllDelegate;
        
        private EndOperationDelegate onEndDeleteMntMaintenanceDXcAllDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntMaintenanceDXcAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateMntMaintenanceMDelegate;
        
        private EndOperationDelegate onEndUpdateMntMaintenanceMDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMntMaintenanceMCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntMaintenanceMXcDelegate;
        
        private EndOperationDelegate onEndDeleteMntMaintenanceMXcDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntMaintenanceMXcCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntMaintenanceDXcDelegate;
        
        private EndOperationDelegate onEndDeleteMntMaintenanceDXcDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntMaintenanceDXcCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetlistInvSalesManDelegate;
        
        private EndOperationDelegate onEndGetlistInvSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onGetlistInvSalesManCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteUnUsedDataFromMntDelegate;
        
        private EndOperationDelegate onEndDeleteUnUsedDataFromMntDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUnUsedDataFromMntCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccFromMntMaintDelegate;
        
        private EndOperationDelegate onEndSaveAccFromMntMaintDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccFromMntMaintCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesMntReferenceItemsDelegate;
        
        private EndOperationDelegate onEndFillComboesMntReferenceItemsDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesMntReferenceItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate;
        
        private EndOperationDelegate onEndGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMntTypeReferenceDItemsDelegate;
        
        private EndOperationDelegate onEndSaveMntTypeReferenceDItemsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMntTypeReferenceDItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMntTypeReferenceDItemsDelegate;
        
        private EndOperationDelegate onEndDeleteMntTypeReferenceDItemsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMntTypeReferenceDItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLstMntMntDItems_Itm_UntFromMntDIdDelegate;
        
        private EndOperationDelegate onEndGetLstMntMntDItems_Itm_UntFromMntDIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLstMntMntDItems_Itm_UntFromMntDIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate;
        
        private EndOperationDelegate onEndGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMntMaintenanceDItemsDelegate;
        
        private EndOperationDelegate onEndSaveMntMaintenanceDItemsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMntMaintenanceDItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteobsMntMaintenanceDItemsDelegate;
        
        private EndOperationDelegate onEndDeleteobsMntMaintenanceDItemsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteobsMntMaintenanceDItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetItmDetailsDelegate;
        
        private EndOperationDelegate onEndGetItmDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLstMntMaintenanceDInvAccEntityDelegate;
        
        private EndOperationDelegate onEndGetLstMntMaintenanceDInvAccEntityDelegate;
        
        private System.Threading.SendOrPostCallback onGetLstMntMaintenanceDInvAccEntityCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMntMaintenanceDInvAccDelegate;
        
        private EndOperationDelegate onEndSaveMntMaintenanceDInvAccDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMntMaintenanceDInvAccCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInstReferenceFromInstRefIdDelegate;
        
        private EndOperationDelegate onEndGetInstReferenceFromInstRefIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInstReferenceFromInstRefIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveInstReferenceDelegate;
        
        private EndOperationDelegate onEndSaveInstReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInstReferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteInstReferenceDelegate;
        
        private EndOperationDelegate onEndDeleteInstReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInstReferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesInstReferenceDelegate;
        
        private EndOperationDelegate onEndFillComboesInstReferenceDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesInstReferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}

namespace RENVAREX.Silverlight.HosHospitalService4 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcHospital4Client : System.ServiceModel.ClientBase<svcHospital4>, svcHospital4 {
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxOfItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxOfItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmMainFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmMainFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginMoveFromItmToOtherItmDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndMoveFromItmToOtherItmDelegate;
        
        private System.Threading.SendOrPostCallback onMoveFromItmToOtherItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmMovmentNoDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmMovmentNoDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmMovmentNoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxLevelDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxLevelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMinMaxLastDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMinMaxLastDelegate;
        
        private System.Threading.SendOrPostCallback onGetMinMaxLastCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteInsPatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteInsPatientDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInsPatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginCountInsPContDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndCountInsPContDelegate;
        
        private System.Threading.SendOrPostCallback onCountInsPContCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumInsPatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumInsPatientDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumInsPatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDDailyDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDDailyDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDDailyDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDHosAccPaymentRepDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDHosAccPaymentRepDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDHosAccPaymentRepCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDRemittanceDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDRemittanceDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDRemittanceDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteRemittanceDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteRemittanceDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRemittanceDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginIsPriceListMDrExistDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndIsPriceListMDrExistDelegate;
        
        private System.Threading.SendOrPostCallback onIsPriceListMDrExistCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllPmInvoicesByPIdDrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllPmInvoicesByPIdDrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPmInvoicesByPIdDrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllPmInvoicesByInsPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllPmInvoicesByInsPIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPmInvoicesByInsPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginCopyAllProcedureToPriceListsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndCopyAllProcedureToPriceListsDelegate;
        
        private System.Threading.SendOrPostCallback onCopyAllProcedureToPriceListsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSetFastGetProcedureDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSetFastGetProcedureDrDelegate;
        
        private System.Threading.SendOrPostCallback onSetFastGetProcedureDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetFastGetProcedureDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetFastGetProcedureDrDelegate;
        
        private System.Threading.SendOrPostCallback onGetFastGetProcedureDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginCopyAllPriceListsToPriceListsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndCopyAllPriceListsToPriceListsDelegate;
        
        private System.Threading.SendOrPostCallback onCopyAllPriceListsToPriceListsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMHosDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMHosDelegate;
        
        private System.Threading.SendOrPostCallback onGetMHosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMHosDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMHosDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMHosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetHospitalByHosNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetHospitalByHosNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetHospitalByHosNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavedFlagClinicEntryInsPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavedFlagClinicEntryInsPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onSavedFlagClinicEntryInsPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAdmissionByInsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAdmissionByInsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetAdmissionByInsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetDoctorByDrNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetDoctorByDrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoctorByDrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveSpecialistDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveSpecialistDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSpecialistCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetSpecialistBySpltIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetSpecialistBySpltIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpecialistBySpltIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveRoomDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveRoomDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRoomCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetRoomByRomIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetRoomByRomIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRoomByRomIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDiseaseDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDiseaseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDiseaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetDiseaseByDisNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetDiseaseByDisNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiseaseByDisNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetDiseaseByDisIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetDiseaseByDisIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiseaseByDisIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveBedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveBedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetBedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetBedDelegate;
        
        private System.Threading.SendOrPostCallback onGetBedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveSectionDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveSectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetSectionBysctnIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetSectionBysctnIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetSectionBysctnIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListHosItemCollectionByItmMainIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListHosItemCollectionByItmMainIdDelegate;
        
        private System.Threading.SendOrPostCallback onListHosItemCollectionByItmMainIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteHosItemCollectionDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteHosItemCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHosItemCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetHosItemCollectionByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetHosItemCollectionByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHosItemCollectionByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFindHosItemCollectionByItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFindHosItemCollectionByItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onFindHosItemCollectionByItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPatientByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPatientByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPatientByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPatientByPNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPatientByPNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetPatientByPNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavePatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavePatientDelegate;
        
        private System.Threading.SendOrPostCallback onSavePatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePatientDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListPatientDoctoresByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListPatientDoctoresByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onListPatientDoctoresByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListAllDrTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListAllDrTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllDrTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListHosInsContractByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListHosInsContractByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onListHosInsContractByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveIHosInsContractDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveIHosInsContractDelegate;
        
        private System.Threading.SendOrPostCallback onSaveIHosInsContractCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteHosInsContractDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteHosInsContractDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteHosInsContractCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetHosInsContractByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetHosInsContractByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHosInsContractByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFindInvItemByNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFindInvItemByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvItemByNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFindInvItemByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFindInvItemByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvItemByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListItemsDelegate;
        
        private System.Threading.SendOrPostCallback onListItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListItemsLevel2Delegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListItemsLevel2Delegate;
        
        private System.Threading.SendOrPostCallback onListItemsLevel2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListItemsLevelDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListItemsLevelDelegate;
        
        private System.Threading.SendOrPostCallback onListItemsLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFindInvInvoiceByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFindInvInvoiceByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvInvoiceByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFindInvInvoiceDByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFindInvInvoiceDByIdDelegate;
        
        private System.Threading.SendOrPostCallback onFindInvInvoiceDByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListAllInvUnitsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListAllInvUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllInvUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavePInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavePInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onSavePInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteInvInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteInvInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveInvInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveInvInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListInvInvoicesDByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListInvInvoicesDByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onListInvInvoicesDByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInvoiceDByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInvoiceDByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInvoicesByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInvoicesByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicesByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavePatientInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavePatientInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSavePatientInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePatientInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePatientInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePatientInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListPatientInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListPatientInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onListPatientInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFindPatientInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFindPatientInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onFindPatientInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginreOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndreOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListInvItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListInvItemsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListInvItemsSubDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListInvItemsSubDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListInvItemsStoresQuantityVDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListInvItemsStoresQuantityVDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsStoresQuantityVCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListInvItemsAccRef_AccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListInvItemsAccRef_AccountsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsAccRef_AccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginListInvItemsUnitsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndListInvItemsUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginIsItmNumExistAllDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndIsItmNumExistAllDelegate;
        
        private System.Threading.SendOrPostCallback onIsItmNumExistAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSubItemsCountDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSubItemsCountDelegate;
        
        private System.Threading.SendOrPostCallback onSubItemsCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginIsItmNumExistMainDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndIsItmNumExistMainDelegate;
        
        private System.Threading.SendOrPostCallback onIsItmNumExistMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginIsItmNumExistSubDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndIsItmNumExistSubDelegate;
        
        private System.Threading.SendOrPostCallback onIsItmNumExistSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmFromItmNumSubDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmFromItmNumSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmNumSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmOrderKeyFromItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmOrderKeyFromItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmOrderKeyFromItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmFromItmNumMainDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmFromItmNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmFromItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmFromItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmSubFromItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmSubFromItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmSubFromItmNumOrginalDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmSubFromItmNumOrginalDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromItmNumOrginalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetItmSubFromBarcodeDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetItmSubFromBarcodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromBarcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetRowOfItmDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetRowOfItmDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllPriceListMDrsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllPriceListMDrsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPriceListMDrsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginFillComboes2Delegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndFillComboes2Delegate;
        
        private System.Threading.SendOrPostCallback onFillComboes2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInsPContByInsPIdAndDrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInsPContByInsPIdAndDrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInsPContByInsPIdAndDrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetMDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMAppointmentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMAppointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveOneProcedureDrsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveOneProcedureDrsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOneProcedureDrsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteAppointmentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAppointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDAppointmentMainDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDAppointmentMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDAppointmentMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetSpecialtyDrsByPorcIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetSpecialtyDrsByPorcIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpecialtyDrsByPorcIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveSpecialtyDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveSpecialtyDrDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSpecialtyDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetSpecialtiesDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetSpecialtiesDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpecialtiesDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumAppointmentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumAppointmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumPriceListMDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumPriceListMDrDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumPriceListMDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumWhereDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumWhereDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumWhereCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListProcedureCountDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListProcedureCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListProcedureCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMDegreeDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMDegreeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMDegreeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMDegreeDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMDegreeDelegate;
        
        private System.Threading.SendOrPostCallback onGetMDegreeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInsuranceByInsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInsuranceByInsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetInsuranceByInsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllInsurancesDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllInsurancesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllInsurancesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMPriceListDataDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMPriceListDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetMPriceListDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllPriceListMsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllPriceListMsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPriceListMsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListByPrcNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListByPrcNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListByPrcNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListByPrcIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListByPrcIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListByPrcIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDPriceListDataDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDPriceListDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDPriceListDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDSpetialsPriceListDataDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDSpetialsPriceListDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDSpetialsPriceListDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetProceduresPriceListDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetProceduresPriceListDrDelegate;
        
        private System.Threading.SendOrPostCallback onGetProceduresPriceListDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDProcedureDataDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDProcedureDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDProcedureDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteAndSaveProcedureDataDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteAndSaveProcedureDataDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAndSaveProcedureDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteAndSavePriceListDataDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteAndSavePriceListDataDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAndSavePriceListDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetProcedureByProcIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetProcedureByProcIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcedureByProcIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetProcedureByProcNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetProcedureByProcNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcedureByProcNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveProcedureDrsPriceListDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveProcedureDrsPriceListDrDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProcedureDrsPriceListDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetProceduresDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetProceduresDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetProceduresDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllProceduresDrByPIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllProceduresDrByPIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllProceduresDrByPIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllProceduresDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllProceduresDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllProceduresDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginProcedureDrDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndProcedureDrDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onProcedureDrDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDPriceListDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDPriceListDrDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDPriceListDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavePriceListDrsDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavePriceListDrsDelegate;
        
        private System.Threading.SendOrPostCallback onSavePriceListDrsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListDrByPrcNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListDrByPrcNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListDrByPrcNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListDrByProcIdAndLstMdrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListDrByProcIdAndLstMdrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListDrByProcIdAndLstMdrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListDrByPrcIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListDrByPrcIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListDrByPrcIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDPriceListDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDPriceListDrDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDPriceListDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDPriceListDrsDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDPriceListDrsDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDPriceListDrsDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePriceListDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePriceListDrDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePriceListDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePriceListMdrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePriceListMdrDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePriceListMdrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePriceListMdrByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePriceListMdrByIdDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePriceListMdrByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavePriceListMDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavePriceListMDrDelegate;
        
        private System.Threading.SendOrPostCallback onSavePriceListMDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListMDrBylstNumDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListMDrBylstNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListMDrBylstNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMPriceListDrDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMPriceListDrDelegate;
        
        private System.Threading.SendOrPostCallback onGetMPriceListDrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetPriceListMDoctorDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetPriceListMDoctorDelegate;
        
        private System.Threading.SendOrPostCallback onGetPriceListMDoctorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMPriceListMDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMPriceListMDelegate;
        
        private System.Threading.SendOrPostCallback onGetMPriceListMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMPriceListMDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMPriceListMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMPriceListMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumPriceListMDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumPriceListMDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumPriceListMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDPriceListDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDPriceListDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDPriceListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePriceListDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePriceListDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePriceListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetMPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeletePaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeletePaymentDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetSummationPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetSummationPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetSummationPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumPaymentDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumPaymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetDInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetDInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetDInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInvoicePDrContDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInvoicePDrContDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoicePDrContCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInvoiceDoctorPointPriceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInvoiceDoctorPointPriceDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceDoctorPointPriceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginDeleteInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndDeleteInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginCountInvoicePDrContDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndCountInvoicePDrContDelegate;
        
        private System.Threading.SendOrPostCallback onCountInvoicePDrContCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSavedFlagInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSavedFlagInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSavedFlagInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetInvoiceInvPayExistenceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetInvoiceInvPayExistenceDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceInvPayExistenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMInsuranceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMInsuranceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMInsuranceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMInsuranceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMInsuranceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMInsuranceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMaxNumInsuranceDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMaxNumInsuranceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumInsuranceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetAllDInsPatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetAllDInsPatientDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDInsPatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveDInsPatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveDInsPatientDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDInsPatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginSaveMInsPatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndSaveMInsPatientDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMInsPatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginGetMInsPatientDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndGetMInsPatientDelegate;
        
        private System.Threading.SendOrPostCallback onGetMInsPatientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcHospital4>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}

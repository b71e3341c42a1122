namespace RENVAREX.Silverlight.LgsLgsService {
    public partial class svcLgsClient : System.ServiceModel.ClientBase<svcLgs>, svcLgs {
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsContainerSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsContainerSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsContainerSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsContainerSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsContainerSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsContainerSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsContainerSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsContainerSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsContainerSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsTruckSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsTruckSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsTruckSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsTruckSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsTruckSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsTruckSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsTruckSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsTruckSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsTruckSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsTruckSpecsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsTruckSpecsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsTruckSpecsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetCodeExpensesAccDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetCodeExpensesAccDelegate;
        
        private System.Threading.SendOrPostCallback onGetCodeExpensesAccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveCodeExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveCodeExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCodeExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteCodeExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteCodeExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCodeExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxCodeExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxCodeExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxCodeExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetExpensesAccDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetExpensesAccDelegate;
        
        private System.Threading.SendOrPostCallback onGetExpensesAccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginNavigationExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndNavigationExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginUpdateExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndUpdateExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetExpensesAccFromRefOrTrukIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetExpensesAccFromRefOrTrukIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetExpensesAccFromRefOrTrukIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsBillFromLgsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsBillFromLgsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsBillFromLgsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsBillFromRefIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsBillFromRefIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsBillFromRefIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsBillDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsBillDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsBillCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsBillDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsBillDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsBillCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginNavigationLgsBillDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndNavigationLgsBillDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationLgsBillCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsBlNumDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsBlNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsBlNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsBlSubNumDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsBlSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsBlSubNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetBillTransFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetBillTransFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillTransFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsExpensesDetDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsExpensesDetDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsExpensesDetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsBlFooterNoteDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsBlFooterNoteDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsBlFooterNoteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetVchrIdLgsBlDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetVchrIdLgsBlDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdLgsBlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetVchrIdLgsBlExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetVchrIdLgsBlExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdLgsBlExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsFooterNoteDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsFooterNoteDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsFooterNoteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsCodesFromLgsSrvIdAllDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsCodesFromLgsSrvIdAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsCodesFromLgsSrvIdAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsCodesFromLgsSrvIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsCodesFromLgsSrvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsCodesFromLgsSrvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsCodesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsCodesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsLdUnldCodFromLgsLdUnldIdAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsLdUnldCodFromLgsLdUnldIdAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsLdUnldCodAllDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsLdUnldCodAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsLdUnldCodAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsLdUnldCodFromLgsLdUnldIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsLdUnldCodFromLgsLdUnldIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsLdUnldCodFromLgsLdUnldIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsLoadingUnloadingCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsLoadingUnloadingCodesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsLoadingUnloadingCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsLoadingUnloadingCodesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsLoadingUnloadingCodesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsLoadingUnloadingCodesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsReferencesFromNumDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsReferencesFromNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsReferencesFromNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsReferencesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsReferencesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsReferencesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsReferencesFromOfferDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsReferencesFromOfferDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsReferencesFromOfferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsReferencesMaxDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsReferencesMaxDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsReferencesMaxCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsReferencesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsReferencesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsReferencesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsReferencesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsReferencesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsReferencesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsRefDecNumCountDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsRefDecNumCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsRefDecNumCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsRefDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsRefDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsRefCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetVchrIdLgsRefDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetVchrIdLgsRefDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdLgsRefCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsLoadingUnloadingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsLoadingUnloadingDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsLoadingUnloadingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsLoadingUnloadingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsLoadingUnloadingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsLoadingUnloadingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsLoadingUnloadingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsLoadingUnloadingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsLoadingUnloadingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsServicesFromLgsSrvIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsServicesFromLgsSrvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsServicesFromLgsSrvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsServicesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsServicesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsServicesDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsServicesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsServicesTypeFromLgsSrvIdDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsServicesTypeFromLgsSrvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsServicesTypeFromLgsSrvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsServicesTypeAllDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsServicesTypeAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsServicesTypeAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsServicesTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsServicesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsServicesTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsServicesTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsServicesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsServicesTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsItemsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsItemsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsTransferTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsTransferTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsTransferTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsTransferTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsTransferTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsTransferTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsTransferTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsTransferTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsTransferTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsDeclarationCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsDeclarationCloseDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsDeclarationCloseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsDeclarationCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsDeclarationCloseDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsDeclarationCloseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsDeclarationCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsDeclarationCloseDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsDeclarationCloseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsLocationDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsLocationDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsLocationDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsLocationDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsConsolidatorDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsConsolidatorDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsConsolidatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsConsolidatorDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsConsolidatorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsConsolidatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsConsolidatorDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsConsolidatorDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsConsolidatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsConsolidatorDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsConsolidatorDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsConsolidatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsPackingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsPackingDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsPackingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsPackingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsPackingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLgsPackingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsPackingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsPackingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLgsPackingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsPackingDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsPackingDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLgsPackingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsOwnerDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsOwnerDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsOwnerCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsOwnerDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsOwnerDelegate;

        private System.Threading.SendOrPostCallback onSaveLgsOwnerCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsOwnerDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsOwnerDelegate;

        private System.Threading.SendOrPostCallback onDeleteLgsOwnerCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsOwnerDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsOwnerDelegate;

        private System.Threading.SendOrPostCallback onGetMaxLgsOwnerCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsTruckTypeDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsTruckTypeDelegate;

        private System.Threading.SendOrPostCallback onGetLgsTruckTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsTruckTypeDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsTruckTypeDelegate;

        private System.Threading.SendOrPostCallback onSaveLgsTruckTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsTruckTypeDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsTruckTypeDelegate;

        private System.Threading.SendOrPostCallback onDeleteLgsTruckTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsTruckTypeDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsTruckTypeDelegate;

        private System.Threading.SendOrPostCallback onGetMaxLgsTruckTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsTruckDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsTruckDelegate;

        private System.Threading.SendOrPostCallback onGetLgsTruckCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsTruckDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsTruckDelegate;

        private System.Threading.SendOrPostCallback onSaveLgsTruckCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsTruckDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsTruckDelegate;

        private System.Threading.SendOrPostCallback onDeleteLgsTruckCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsTruckDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsTruckDelegate;

        private System.Threading.SendOrPostCallback onGetMaxLgsTruckCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsDrivers_DriversPhoneDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsDrivers_DriversPhoneDelegate;
        
        private System.Threading.SendOrPostCallback onGetLgsDrivers_DriversPhoneCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsDriversDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsDriversDelegate;

        private System.Threading.SendOrPostCallback onSaveLgsDriversCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsDriversDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsDriversDelegate;

        private System.Threading.SendOrPostCallback onDeleteLgsDriversCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsDriversDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsDriversDelegate;

        private System.Threading.SendOrPostCallback onGetMaxLgsDriversCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsPalletSpecsDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsPalletSpecsDelegate;

        private System.Threading.SendOrPostCallback onGetLgsPalletSpecsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginSaveLgsPalletSpecsDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndSaveLgsPalletSpecsDelegate;

        private System.Threading.SendOrPostCallback onSaveLgsPalletSpecsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginDeleteLgsPalletSpecsDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndDeleteLgsPalletSpecsDelegate;

        private System.Threading.SendOrPostCallback onDeleteLgsPalletSpecsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetMaxLgsPalletSpecsDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetMaxLgsPalletSpecsDelegate;

        private System.Threading.SendOrPostCallback onGetMaxLgsPalletSpecsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginGetLgsContainerSpecsDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndGetLgsContainerSpecsDelegate;

        private System.Threading.SendOrPostCallback onGetLgsContainerSpecsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcLgs>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }
}

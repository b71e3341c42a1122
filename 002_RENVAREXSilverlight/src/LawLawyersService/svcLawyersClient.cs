namespace RENVAREX.Silverlight.LawLawyersService {
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<svcLawyers>, svcLawyers {
        
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginFillComboesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndFillComboesDelegate;
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginIsAccountsDirectedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndIsAccountsDirectedDelegate;
        private System.Threading.SendOrPostCallback onIsAccountsDirectedCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDLawComDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDLawComDataDelegate;
        private System.Threading.SendOrPostCallback onGetAllDLawComDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDLawComDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDLawComDataDelegate;
        private System.Threading.SendOrPostCallback onSaveDLawComDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeleteLawComDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeleteLawComDataDelegate;
        private System.Threading.SendOrPostCallback onDeleteLawComDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMaxNumLawComDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMaxNumLawComDataDelegate;
        private System.Threading.SendOrPostCallback onGetMaxNumLawComDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDContractsDelegate;
        private System.Threading.SendOrPostCallback onSaveDContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDContractsDelegate;
        private System.Threading.SendOrPostCallback onGetAllDContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveMContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveMContractsDelegate;
        private System.Threading.SendOrPostCallback onSaveMContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMContractsDelegate;
        private System.Threading.SendOrPostCallback onGetMContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeleteContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeleteContractsDelegate;
        private System.Threading.SendOrPostCallback onDeleteContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSavedFlagContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSavedFlagContractsDelegate;
        private System.Threading.SendOrPostCallback onSavedFlagContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMaxNumContractsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMaxNumContractsDelegate;
        private System.Threading.SendOrPostCallback onGetMaxNumContractsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetVchrIdContDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetVchrIdContDelegate;
        private System.Threading.SendOrPostCallback onGetVchrIdContCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetPayIdContDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetPayIdContDelegate;
        private System.Threading.SendOrPostCallback onGetPayIdContCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesFeesAddedDiscDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesFeesAddedDiscDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesFeesAddedDiscCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesPartiesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesPartiesDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesPartiesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesJudgeDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesJudgeDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesJudgeCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesLinkedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesLinkedDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesLinkedCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesWarningDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesWarningDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesWarningCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesSittingDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesSittingDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesSittingCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDCasesResultDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDCasesResultDelegate;
        private System.Threading.SendOrPostCallback onSaveDCasesResultCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesFeesAddedDiscDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesFeesAddedDiscDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesFeesAddedDiscCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesPartiesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesPartiesDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesPartiesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesJudgeDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesJudgeDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesJudgeCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesLinkedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesLinkedDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesLinkedCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesWarningDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesWarningDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesWarningCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesSittingDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesSittingDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesSittingCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCasesResultDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCasesResultDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCasesResultCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveMCasesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveMCasesDelegate;
        private System.Threading.SendOrPostCallback onSaveMCasesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMCasesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMCasesDelegate;
        private System.Threading.SendOrPostCallback onGetMCasesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeleteCasesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeleteCasesDelegate;
        private System.Threading.SendOrPostCallback onDeleteCasesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSavedFlagCasesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSavedFlagCasesDelegate;
        private System.Threading.SendOrPostCallback onSavedFlagCasesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetCaceMyNumCaseDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetCaceMyNumCaseDelegate;
        private System.Threading.SendOrPostCallback onGetCaceMyNumCaseCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMaxNumCasesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMaxNumCasesDelegate;
        private System.Threading.SendOrPostCallback onGetMaxNumCasesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetVchrIdCaseDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetVchrIdCaseDelegate;
        private System.Threading.SendOrPostCallback onGetVchrIdCaseCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginHasPaymentCasesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndHasPaymentCasesDelegate;
        private System.Threading.SendOrPostCallback onHasPaymentCasesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDPartiesDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDPartiesDataDelegate;
        private System.Threading.SendOrPostCallback onSaveDPartiesDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDPartiesDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDPartiesDataDelegate;
        private System.Threading.SendOrPostCallback onGetAllDPartiesDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeletePartiesDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeletePartiesDataDelegate;
        private System.Threading.SendOrPostCallback onDeletePartiesDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDInvolvedDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDInvolvedDataDelegate;
        private System.Threading.SendOrPostCallback onSaveDInvolvedDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDInvolvedDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDInvolvedDataDelegate;
        private System.Threading.SendOrPostCallback onGetAllDInvolvedDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeleteInvolvedDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeleteInvolvedDataDelegate;
        private System.Threading.SendOrPostCallback onDeleteInvolvedDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDJudgesDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDJudgesDataDelegate;
        private System.Threading.SendOrPostCallback onSaveDJudgesDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDJudgesDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDJudgesDataDelegate;
        private System.Threading.SendOrPostCallback onGetAllDJudgesDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeleteJudgesDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeleteJudgesDataDelegate;
        private System.Threading.SendOrPostCallback onDeleteJudgesDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveDPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveDPaymentDelegate;
        private System.Threading.SendOrPostCallback onSaveDPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveMPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveMPaymentDelegate;
        private System.Threading.SendOrPostCallback onSaveMPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMPaymentDelegate;
        private System.Threading.SendOrPostCallback onGetMPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeletePaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeletePaymentDelegate;
        private System.Threading.SendOrPostCallback onDeletePaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSavedFlagPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSavedFlagPaymentDelegate;
        private System.Threading.SendOrPostCallback onSavedFlagPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetSummationPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetSummationPaymentDelegate;
        private System.Threading.SendOrPostCallback onGetSummationPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMaxNumPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMaxNumPaymentDelegate;
        private System.Threading.SendOrPostCallback onGetMaxNumPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMaxNumExpensesReceiptDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMaxNumExpensesReceiptDelegate;
        private System.Threading.SendOrPostCallback onGetMaxNumExpensesReceiptCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetVchrIdPaymentDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetVchrIdPaymentDelegate;
        private System.Threading.SendOrPostCallback onGetVchrIdPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetVchrIdExpensesReceiptDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetVchrIdExpensesReceiptDelegate;
        private System.Threading.SendOrPostCallback onGetVchrIdExpensesReceiptCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginSaveMAndDCaseExpensesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndSaveMAndDCaseExpensesDelegate;
        private System.Threading.SendOrPostCallback onSaveMAndDCaseExpensesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMCaseExpensesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMCaseExpensesDelegate;
        private System.Threading.SendOrPostCallback onGetMCaseExpensesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCaseExpensesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCaseExpensesDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCaseExpensesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetAllDCaseExpensesDefultDataDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetAllDCaseExpensesDefultDataDelegate;
        private System.Threading.SendOrPostCallback onGetAllDCaseExpensesDefultDataCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginDeleteCaseExpensesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndDeleteCaseExpensesDelegate;
        private System.Threading.SendOrPostCallback onDeleteCaseExpensesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetMaxNumCaseExpensesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetMaxNumCaseExpensesDelegate;
        private System.Threading.SendOrPostCallback onGetMaxNumCaseExpensesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginGetVchrIdCaseExpensesDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndGetVchrIdCaseExpensesDelegate;
        private System.Threading.SendOrPostCallback onGetVchrIdCaseExpensesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginCountAlarmsDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndCountAlarmsDelegate;
        private System.Threading.SendOrPostCallback onCountAlarmsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<svcLawyers>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcLawyersClient() {
        }
        
        public svcLawyersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcLawyersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcLawyersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcLawyersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<IsAccountsDirectedCompletedEventArgs> IsAccountsDirectedCompleted;
        
        public event System.EventHandler<GetAllDLawComDataCompletedEventArgs> GetAllDLawComDataCompleted;
        
        public event System.EventHandler<SaveDLawComDataCompletedEventArgs> SaveDLawComDataCompleted;
        
        public event System.EventHandler<DeleteLawComDataCompletedEventArgs> DeleteLawComDataCompleted;
        
        public event System.EventHandler<GetMaxNumLawComDataCompletedEventArgs> GetMaxNumLawComDataCompleted;
        
        public event System.EventHandler<SaveDContractsCompletedEventArgs> SaveDContractsCompleted;
        
        public event System.EventHandler<GetAllDContractsCompletedEventArgs> GetAllDContractsCompleted;
        
        public event System.EventHandler<SaveMContractsCompletedEventArgs> SaveMContractsCompleted;
        
        public event System.EventHandler<GetMContractsCompletedEventArgs> GetMContractsCompleted;
        
        public event System.EventHandler<DeleteContractsCompletedEventArgs> DeleteContractsCompleted;
        
        public event System.EventHandler<SavedFlagContractsCompletedEventArgs> SavedFlagContractsCompleted;
        
        public event System.EventHandler<GetMaxNumContractsCompletedEventArgs> GetMaxNumContractsCompleted;
        
        public event System.EventHandler<GetVchrIdContCompletedEventArgs> GetVchrIdContCompleted;
        
        public event System.EventHandler<GetPayIdContCompletedEventArgs> GetPayIdContCompleted;
        
        public event System.EventHandler<SaveDCasesFeesAddedDiscCompletedEventArgs> SaveDCasesFeesAddedDiscCompleted;
        
        public event System.EventHandler<SaveDCasesPartiesCompletedEventArgs> SaveDCasesPartiesCompleted;
        
        public event System.EventHandler<SaveDCasesJudgeCompletedEventArgs> SaveDCasesJudgeCompleted;
        
        public event System.EventHandler<SaveDCasesLinkedCompletedEventArgs> SaveDCasesLinkedCompleted;
        
        public event System.EventHandler<SaveDCasesWarningCompletedEventArgs> SaveDCasesWarningCompleted;
        
        public event System.EventHandler<SaveDCasesSittingCompletedEventArgs> SaveDCasesSittingCompleted;
        
        public event System.EventHandler<SaveDCasesResultCompletedEventArgs> SaveDCasesResultCompleted;
        
        public event System.EventHandler<GetAllDCasesFeesAddedDiscCompletedEventArgs> GetAllDCasesFeesAddedDiscCompleted;
        
        public event System.EventHandler<GetAllDCasesPartiesCompletedEventArgs> GetAllDCasesPartiesCompleted;
        
        public event System.EventHandler<GetAllDCasesJudgeCompletedEventArgs> GetAllDCasesJudgeCompleted;
        
        public event System.EventHandler<GetAllDCasesLinkedCompletedEventArgs> GetAllDCasesLinkedCompleted;
        
        public event System.EventHandler<GetAllDCasesWarningCompletedEventArgs> GetAllDCasesWarningCompleted;
        
        public event System.EventHandler<GetAllDCasesSittingCompletedEventArgs> GetAllDCasesSittingCompleted;
        
        public event System.EventHandler<GetAllDCasesResultCompletedEventArgs> GetAllDCasesResultCompleted;
        
        public event System.EventHandler<SaveMCasesCompletedEventArgs> SaveMCasesCompleted;
        
        public event System.EventHandler<GetMCasesCompletedEventArgs> GetMCasesCompleted;
        
        public event System.EventHandler<DeleteCasesCompletedEventArgs> DeleteCasesCompleted;
        
        public event System.EventHandler<SavedFlagCasesCompletedEventArgs> SavedFlagCasesCompleted;
        
        public event System.EventHandler<GetCaceMyNumCaseCompletedEventArgs> GetCaceMyNumCaseCompleted;
        
        public event System.EventHandler<GetMaxNumCasesCompletedEventArgs> GetMaxNumCasesCompleted;
        
        public event System.EventHandler<GetVchrIdCaseCompletedEventArgs> GetVchrIdCaseCompleted;
        
        public event System.EventHandler<HasPaymentCasesCompletedEventArgs> HasPaymentCasesCompleted;
        
        public event System.EventHandler<SaveDPartiesDataCompletedEventArgs> SaveDPartiesDataCompleted;
        
        public event System.EventHandler<GetAllDPartiesDataCompletedEventArgs> GetAllDPartiesDataCompleted;
        
        public event System.EventHandler<DeletePartiesDataCompletedEventArgs> DeletePartiesDataCompleted;
        
        public event System.EventHandler<SaveDInvolvedDataCompletedEventArgs> SaveDInvolvedDataCompleted;
        
        public event System.EventHandler<GetAllDInvolvedDataCompletedEventArgs> GetAllDInvolvedDataCompleted;
        
        public event System.EventHandler<DeleteInvolvedDataCompletedEventArgs> DeleteInvolvedDataCompleted;
        
        public event System.EventHandler<SaveDJudgesDataCompletedEventArgs> SaveDJudgesDataCompleted;
        
        public event System.EventHandler<GetAllDJudgesDataCompletedEventArgs> GetAllDJudgesDataCompleted;
        
        public event System.EventHandler<DeleteJudgesDataCompletedEventArgs> DeleteJudgesDataCompleted;
        
        public event System.EventHandler<SaveDPaymentCompletedEventArgs> SaveDPaymentCompleted;
        
        public event System.EventHandler<SaveMPaymentCompletedEventArgs> SaveMPaymentCompleted;
        
        public event System.EventHandler<GetMPaymentCompletedEventArgs> GetMPaymentCompleted;
        
        public event System.EventHandler<DeletePaymentCompletedEventArgs> DeletePaymentCompleted;
        
        public event System.EventHandler<SavedFlagPaymentCompletedEventArgs> SavedFlagPaymentCompleted;
        
        public event System.EventHandler<GetSummationPaymentCompletedEventArgs> GetSummationPaymentCompleted;
        
        public event System.EventHandler<GetMaxNumPaymentCompletedEventArgs> GetMaxNumPaymentCompleted;
        
        public event System.EventHandler<GetMaxNumExpensesReceiptCompletedEventArgs> GetMaxNumExpensesReceiptCompleted;
        
        public event System.EventHandler<GetVchrIdPaymentCompletedEventArgs> GetVchrIdPaymentCompleted;
        
        public event System.EventHandler<GetVchrIdExpensesReceiptCompletedEventArgs> GetVchrIdExpensesReceiptCompleted;
        
        public event System.EventHandler<SaveMAndDCaseExpensesCompletedEventArgs> SaveMAndDCaseExpensesCompleted;
        
        public event System.EventHandler<GetMCaseExpensesCompletedEventArgs> GetMCaseExpensesCompleted;
        
        public event System.EventHandler<GetAllDCaseExpensesCompletedEventArgs> GetAllDCaseExpensesCompleted;
        
        public event System.EventHandler<GetAllDCaseExpensesDefultDataCompletedEventArgs> GetAllDCaseExpensesDefultDataCompleted;
        
        public event System.EventHandler<DeleteCaseExpensesCompletedEventArgs> DeleteCaseExpensesCompleted;
    }
}

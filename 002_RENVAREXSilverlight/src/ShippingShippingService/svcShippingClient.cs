namespace RENVAREX.Silverlight.ShippingShippingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>, RENVAREX.Silverlight.ShippingShippingService.svcShipping {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetYearDiscriptionFromIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetYearDiscriptionFromIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetYearDiscriptionFromIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetYearIdFromYearDescDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetYearIdFromYearDescDelegate;
        
        private System.Threading.SendOrPostCallback onGetYearIdFromYearDescCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetScreenStatusDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetScreenStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetScreenStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginFillComboesUnitsOrginalDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndFillComboesUnitsOrginalDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesUnitsOrginalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginSaveManifestScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndSaveManifestScreenDelegate;
        
        private System.Threading.SendOrPostCallback onSaveManifestScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetManifestScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetManifestScreenDelegate;
        
        private System.Threading.SendOrPostCallback onGetManifestScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginDeleteManifestScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndDeleteManifestScreenDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteManifestScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginNavigationManifestScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndNavigationManifestScreenDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationManifestScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetContainersHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetContainersHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetContainersHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetBillsHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetBillsHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillsHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetManifestHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetManifestHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetManifestHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetManifestScreenHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetManifestScreenHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetManifestScreenHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginNavigationManifestScreenHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndNavigationManifestScreenHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationManifestScreenHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginSaveContainersDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndSaveContainersDelegate;
        
        private System.Threading.SendOrPostCallback onSaveContainersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetAllContainersDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetAllContainersDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllContainersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginCalculateMnfstInfoDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndCalculateMnfstInfoDelegate;
        
        private System.Threading.SendOrPostCallback onCalculateMnfstInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginSaveBillScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndSaveBillScreenDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBillScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetBillScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetBillScreenDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginDeleteBillScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndDeleteBillScreenDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteBillScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetMaxBillScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetMaxBillScreenDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxBillScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginUpdateBlInfTransNotifyDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndUpdateBlInfTransNotifyDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateBlInfTransNotifyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginNavigationBillScreenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndNavigationBillScreenDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationBillScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetAllContainersHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetAllContainersHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllContainersHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetBillScreenHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetBillScreenHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillScreenHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginNavigationBillScreenHistoryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndNavigationBillScreenHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationBillScreenHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetMaxControlNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetMaxControlNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxControlNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetEDIFACTDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetEDIFACTDelegate;
        
        private System.Threading.SendOrPostCallback onGetEDIFACTCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadXmlDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadXmlDelegate;
        
        private System.Threading.SendOrPostCallback onReadXmlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetAllMnfstBillInfoDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetAllMnfstBillInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllMnfstBillInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetAllMnfstContainersDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetAllMnfstContainersDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllMnfstContainersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadForwardersExcelDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadForwardersExcelDelegate;
        
        private System.Threading.SendOrPostCallback onReadForwardersExcelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetRepPrntCountDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetRepPrntCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetRepPrntCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginFillComboesChangeTerminalDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndFillComboesChangeTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesChangeTerminalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetDataChangeTerminalDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetDataChangeTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataChangeTerminalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetDataCntTypeChangeEndDateDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetDataCntTypeChangeEndDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataCntTypeChangeEndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetDataCntGoodsChangeEndDateDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetDataCntGoodsChangeEndDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataCntGoodsChangeEndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetDataCntConsigneeChangeEndDateDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetDataCntConsigneeChangeEndDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetDataCntConsigneeChangeEndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetAllChangeEndDateDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetAllChangeEndDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllChangeEndDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginSaveObsChangeTerminalDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndSaveObsChangeTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onSaveObsChangeTerminalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginSaveAllBillsChangeTerminalDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndSaveAllBillsChangeTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAllBillsChangeTerminalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadCMAExcelFileDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadCMAExcelFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadCMAExcelFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadCMAEDIFileDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadCMAEDIFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadCMAEDIFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginGetBillsNumberDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndGetBillsNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillsNumberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadCMAExcelControlFileDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadCMAExcelControlFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadCMAExcelControlFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadCMAExcelContainerPartDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadCMAExcelContainerPartDelegate;
        
        private System.Threading.SendOrPostCallback onReadCMAExcelContainerPartCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadExceUpdateBlInfTransNotifyDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadExceUpdateBlInfTransNotifyDelegate;
        
        private System.Threading.SendOrPostCallback onReadExceUpdateBlInfTransNotifyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginUpdateBOLDateCMADelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndUpdateBOLDateCMADelegate;
        
        private System.Threading.SendOrPostCallback onUpdateBOLDateCMACompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginReadTerminalExcelFileDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndReadTerminalExcelFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadTerminalExcelFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginUpdateHistoryYearDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndUpdateHistoryYearDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateHistoryYearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcShippingClient() {
        }
        
        public svcShippingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcShippingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcShippingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcShippingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetYearDiscriptionFromIdCompletedEventArgs> GetYearDiscriptionFromIdCompleted;
        
        public event System.EventHandler<GetYearIdFromYearDescCompletedEventArgs> GetYearIdFromYearDescCompleted;
        
        public event System.EventHandler<GetScreenStatusCompletedEventArgs> GetScreenStatusCompleted;
        
        public event System.EventHandler<FillComboesUnitsOrginalCompletedEventArgs> FillComboesUnitsOrginalCompleted;
        
        public event System.EventHandler<SaveManifestScreenCompletedEventArgs> SaveManifestScreenCompleted;
        
        public event System.EventHandler<GetManifestScreenCompletedEventArgs> GetManifestScreenCompleted;
        
        public event System.EventHandler<DeleteManifestScreenCompletedEventArgs> DeleteManifestScreenCompleted;
        
        public event System.EventHandler<NavigationManifestScreenCompletedEventArgs> NavigationManifestScreenCompleted;
        
        public event System.EventHandler<GetContainersHistoryCompletedEventArgs> GetContainersHistoryCompleted;
        
        public event System.EventHandler<GetBillsHistoryCompletedEventArgs> GetBillsHistoryCompleted;
        
        public event System.EventHandler<GetManifestHistoryCompletedEventArgs> GetManifestHistoryCompleted;
        
        public event System.EventHandler<GetManifestScreenHistoryCompletedEventArgs> GetManifestScreenHistoryCompleted;
        
        public event System.EventHandler<NavigationManifestScreenHistoryCompletedEventArgs> NavigationManifestScreenHistoryCompleted;
        
        public event System.EventHandler<SaveContainersCompletedEventArgs> SaveContainersCompleted;
        
        public event System.EventHandler<GetAllContainersCompletedEventArgs> GetAllContainersCompleted;
        
        public event System.EventHandler<CalculateMnfstInfoCompletedEventArgs> CalculateMnfstInfoCompleted;
        
        public event System.EventHandler<SaveBillScreenCompletedEventArgs> SaveBillScreenCompleted;
        
        public event System.EventHandler<GetBillScreenCompletedEventArgs> GetBillScreenCompleted;
        
        public event System.EventHandler<DeleteBillScreenCompletedEventArgs> DeleteBillScreenCompleted;
        
        public event System.EventHandler<GetMaxBillScreenCompletedEventArgs> GetMaxBillScreenCompleted;
        
        public event System.EventHandler<UpdateBlInfTransNotifyCompletedEventArgs> UpdateBlInfTransNotifyCompleted;
        
        public event System.EventHandler<NavigationBillScreenCompletedEventArgs> NavigationBillScreenCompleted;
        
        public event System.EventHandler<GetAllContainersHistoryCompletedEventArgs> GetAllContainersHistoryCompleted;
        
        public event System.EventHandler<GetBillScreenHistoryCompletedEventArgs> GetBillScreenHistoryCompleted;
        
        public event System.EventHandler<NavigationBillScreenHistoryCompletedEventArgs> NavigationBillScreenHistoryCompleted;
        
        public event System.EventHandler<GetMaxControlNumCompletedEventArgs> GetMaxControlNumCompleted;
        
        public event System.EventHandler<GetEDIFACTCompletedEventArgs> GetEDIFACTCompleted;
        
        public event System.EventHandler<ReadXmlCompletedEventArgs> ReadXmlCompleted;
        
        public event System.EventHandler<GetAllMnfstBillInfoCompletedEventArgs> GetAllMnfstBillInfoCompleted;
        
        public event System.EventHandler<GetAllMnfstContainersCompletedEventArgs> GetAllMnfstContainersCompleted;
        
        public event System.EventHandler<ReadForwardersExcelCompletedEventArgs> ReadForwardersExcelCompleted;
        
        public event System.EventHandler<GetRepPrntCountCompletedEventArgs> GetRepPrntCountCompleted;
        
        public event System.EventHandler<FillComboesChangeTerminalCompletedEventArgs> FillComboesChangeTerminalCompleted;
        
        public event System.EventHandler<GetDataChangeTerminalCompletedEventArgs> GetDataChangeTerminalCompleted;
        
        public event System.EventHandler<GetDataCntTypeChangeEndDateCompletedEventArgs> GetDataCntTypeChangeEndDateCompleted;
        
        public event System.EventHandler<GetDataCntGoodsChangeEndDateCompletedEventArgs> GetDataCntGoodsChangeEndDateCompleted;
        
        public event System.EventHandler<GetDataCntConsigneeChangeEndDateCompletedEventArgs> GetDataCntConsigneeChangeEndDateCompleted;
        
        public event System.EventHandler<GetAllChangeEndDateCompletedEventArgs> GetAllChangeEndDateCompleted;
        
        public event System.EventHandler<SaveObsChangeTerminalCompletedEventArgs> SaveObsChangeTerminalCompleted;
        
        public event System.EventHandler<SaveAllBillsChangeTerminalCompletedEventArgs> SaveAllBillsChangeTerminalCompleted;
        
        public event System.EventHandler<ReadCMAExcelFileCompletedEventArgs> ReadCMAExcelFileCompleted;
        
        public event System.EventHandler<ReadCMAEDIFileCompletedEventArgs> ReadCMAEDIFileCompleted;
        
        public event System.EventHandler<GetBillsNumberCompletedEventArgs> GetBillsNumberCompleted;
        
        public event System.EventHandler<ReadCMAExcelControlFileCompletedEventArgs> ReadCMAExcelControlFileCompleted;
        
        public event System.EventHandler<ReadCMAExcelContainerPartCompletedEventArgs> ReadCMAExcelContainerPartCompleted;
        
        public event System.EventHandler<ReadExceUpdateBlInfTransNotifyCompletedEventArgs> ReadExceUpdateBlInfTransNotifyCompleted;
        
        public event System.EventHandler<UpdateBOLDateCMACompletedEventArgs> UpdateBOLDateCMACompleted;
        
        public event System.EventHandler<ReadTerminalExcelFileCompletedEventArgs> ReadTerminalExcelFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateHistoryYearCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.ShippingShippingService.svcShipping.BeginGetYearDiscriptionFromId(System.Nullable<decimal> vYearId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetYearDiscriptionFromId(vYearId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.ShippingShippingService.svcShipping.EndGetYearDiscriptionFromId(System.IAsyncResult result) {
            return base.Channel.EndGetYearDiscriptionFromId(result);
        }
        
        private System.IAsyncResult OnBeginGetYearDiscriptionFromId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vYearId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).BeginGetYearDiscriptionFromId(vYearId, callback, asyncState);
        }
        
        private object[] OnEndGetYearDiscriptionFromId(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.ShippingShippingService.svcShipping)(this)).EndGetYearDiscriptionFromId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetYearDiscriptionFromIdCompleted(object state) {
            if ((this.GetYearDiscriptionFromIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.ShippingShippingService.svcShipping>.InvokeAsyncCompletedEventArgs)(state));
                this.GetYearDiscriptionFromIdCompleted(this, new GetYearDiscriptionFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetYearDiscriptionFromIdAsync(System.Nullable<decimal> vYearId) {
            this.GetYearDiscriptionFromIdAsync(vYearId, null);
        }
    }
}

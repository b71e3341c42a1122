namespace RENVAREX.Silverlight.AccReceiptsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcReceiptsClient : System.ServiceModel.ClientBase<svcReceipts>, svcReceipts {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVoucherFromVchrIdDelegate;
        
        private EndOperationDelegate onEndGetVoucherFromVchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVoucherFromVchrIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVouchersD_ChequesFromVchrIdDelegate;
        
        private EndOperationDelegate onEndGetVouchersD_ChequesFromVchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVouchersD_ChequesFromVchrIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationDelegate;
        
        private EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavSavedFlagDelegate;
        
        private EndOperationDelegate onEndSavSavedFlagDelegate;
        
        private System.Threading.SendOrPostCallback onSavSavedFlagCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMDelegate;
        
        private EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDDelegate;
        
        private EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccIdExCountDelegate;
        
        private EndOperationDelegate onEndGetAccIdExCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccIdExCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxVchrNumDelegate;
        
        private EndOperationDelegate onEndGetMaxVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxVchrNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxVchrSubNumDelegate;
        
        private EndOperationDelegate onEndGetMaxVchrSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxVchrSubNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.svcReceiptsClient()
        /// </summary>
        public svcReceiptsClient() {
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.svcReceiptsClient(string)
        /// </summary>
        public svcReceiptsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.svcReceiptsClient(string, string)
        /// </summary>
        public svcReceiptsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.svcReceiptsClient(string, System.ServiceModel.EndpointAddress)
        /// </summary>
        public svcReceiptsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.svcReceiptsClient(System.ServiceModel.Channels.Binding, System.ServiceModel.EndpointAddress)
        /// </summary>
        public svcReceiptsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetVoucherFromVchrIdCompletedEventArgs> GetVoucherFromVchrIdCompleted;
        
        public event System.EventHandler<GetVouchersD_ChequesFromVchrIdCompletedEventArgs> GetVouchersD_ChequesFromVchrIdCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<SavSavedFlagCompletedEventArgs> SavSavedFlagCompleted;
        
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetAccIdExCountCompletedEventArgs> GetAccIdExCountCompleted;
        
        public event System.EventHandler<GetMaxVchrNumCompletedEventArgs> GetMaxVchrNumCompleted;
        
        public event System.EventHandler<GetMaxVchrSubNumCompletedEventArgs> GetMaxVchrSubNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginFillComboes(string vVchrTypeWindow, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vVchrTypeWindow, vDicFlags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcReceipts.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vVchrTypeWindow = ((string)(inValues[0]));
            System.Collections.Generic.Dictionary<string, decimal> vDicFlags = ((System.Collections.Generic.Dictionary<string, decimal>)(inValues[1]));
            return ((svcReceipts)(this)).BeginFillComboes(vVchrTypeWindow, vDicFlags, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcReceipts)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.FillComboesAsync(string, System.Collections.Generic.Dictionary<string, decimal>)
        /// </summary>
        public void FillComboesAsync(string vVchrTypeWindow, System.Collections.Generic.Dictionary<string, decimal> vDicFlags) {
            this.FillComboesAsync(vVchrTypeWindow, vDicFlags, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.FillComboesAsync(string, System.Collections.Generic.Dictionary<string, decimal>, object)
        /// </summary>
        public void FillComboesAsync(string vVchrTypeWindow, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vVchrTypeWindow,
                        vDicFlags}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginGetVoucherFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVoucherFromVchrId(vVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> svcReceipts.EndGetVoucherFromVchrId(System.IAsyncResult result) {
            return base.Channel.EndGetVoucherFromVchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetVoucherFromVchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vVchrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcReceipts)(this)).BeginGetVoucherFromVchrId(vVchrId, callback, asyncState);
        }
        
        private object[] OnEndGetVoucherFromVchrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> retVal = ((svcReceipts)(this)).EndGetVoucherFromVchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVoucherFromVchrIdCompleted(object state) {
            if ((this.GetVoucherFromVchrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVoucherFromVchrIdCompleted(this, new GetVoucherFromVchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetVoucherFromVchrIdAsync(System.Nullable<decimal>)
        /// </summary>
        public void GetVoucherFromVchrIdAsync(System.Nullable<decimal> vVchrId) {
            this.GetVoucherFromVchrIdAsync(vVchrId, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetVoucherFromVchrIdAsync(System.Nullable<decimal>, object)
        /// </summary>
        public void GetVoucherFromVchrIdAsync(System.Nullable<decimal> vVchrId, object userState) {
            if ((this.onBeginGetVoucherFromVchrIdDelegate == null)) {
                this.onBeginGetVoucherFromVchrIdDelegate = new BeginOperationDelegate(this.OnBeginGetVoucherFromVchrId);
            }
            if ((this.onEndGetVoucherFromVchrIdDelegate == null)) {
                this.onEndGetVoucherFromVchrIdDelegate = new EndOperationDelegate(this.OnEndGetVoucherFromVchrId);
            }
            if ((this.onGetVoucherFromVchrIdCompletedDelegate == null)) {
                this.onGetVoucherFromVchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVoucherFromVchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVoucherFromVchrIdDelegate, new object[] {
                        vVchrId}, this.onEndGetVoucherFromVchrIdDelegate, this.onGetVoucherFromVchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginGetVouchersD_ChequesFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVouchersD_ChequesFromVchrId(vVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> svcReceipts.EndGetVouchersD_ChequesFromVchrId(System.IAsyncResult result) {
            return base.Channel.EndGetVouchersD_ChequesFromVchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetVouchersD_ChequesFromVchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vVchrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcReceipts)(this)).BeginGetVouchersD_ChequesFromVchrId(vVchrId, callback, asyncState);
        }
        
        private object[] OnEndGetVouchersD_ChequesFromVchrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> retVal = ((svcReceipts)(this)).EndGetVouchersD_ChequesFromVchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVouchersD_ChequesFromVchrIdCompleted(object state) {
            if ((this.GetVouchersD_ChequesFromVchrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVouchersD_ChequesFromVchrIdCompleted(this, new GetVouchersD_ChequesFromVchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetVouchersD_ChequesFromVchrIdAsync(System.Nullable<decimal>)
        /// </summary>
        public void GetVouchersD_ChequesFromVchrIdAsync(System.Nullable<decimal> vVchrId) {
            this.GetVouchersD_ChequesFromVchrIdAsync(vVchrId, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetVouchersD_ChequesFromVchrIdAsync(System.Nullable<decimal>, object)
        /// </summary>
        public void GetVouchersD_ChequesFromVchrIdAsync(System.Nullable<decimal> vVchrId, object userState) {
            if ((this.onBeginGetVouchersD_ChequesFromVchrIdDelegate == null)) {
                this.onBeginGetVouchersD_ChequesFromVchrIdDelegate = new BeginOperationDelegate(this.OnBeginGetVouchersD_ChequesFromVchrId);
            }
            if ((this.onEndGetVouchersD_ChequesFromVchrIdDelegate == null)) {
                this.onEndGetVouchersD_ChequesFromVchrIdDelegate = new EndOperationDelegate(this.OnEndGetVouchersD_ChequesFromVchrId);
            }
            if ((this.onGetVouchersD_ChequesFromVchrIdCompletedDelegate == null)) {
                this.onGetVouchersD_ChequesFromVchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVouchersD_ChequesFromVchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVouchersD_ChequesFromVchrIdDelegate, new object[] {
                        vVchrId}, this.onEndGetVouchersD_ChequesFromVchrIdDelegate, this.onGetVouchersD_ChequesFromVchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginNavigation(int vVchrTypeId, string vVchrNum, string vNvValue, string vSalesManId, string vBrnchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vVchrTypeId, vVchrNum, vNvValue, vSalesManId, vBrnchId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcReceipts.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVchrTypeId = ((int)(inValues[0]));
            string vVchrNum = ((string)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            string vSalesManId = ((string)(inValues[3]));
            string vBrnchId = ((string)(inValues[4]));
            return ((svcReceipts)(this)).BeginNavigation(vVchrTypeId, vVchrNum, vNvValue, vSalesManId, vBrnchId, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcReceipts)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.NavigationAsync(int, string, string, string, string)
        /// </summary>
        public void NavigationAsync(int vVchrTypeId, string vVchrNum, string vNvValue, string vSalesManId, string vBrnchId) {
            this.NavigationAsync(vVchrTypeId, vVchrNum, vNvValue, vSalesManId, vBrnchId, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.NavigationAsync(int, string, string, string, string, object)
        /// </summary>
        public void NavigationAsync(int vVchrTypeId, string vVchrNum, string vNvValue, string vSalesManId, string vBrnchId, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vVchrTypeId,
                        vVchrNum,
                        vNvValue,
                        vSalesManId,
                        vBrnchId}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginSavSavedFlag(decimal vVchr_Id, int vVchrSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavSavedFlag(vVchr_Id, vVchrSavedFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcReceipts.EndSavSavedFlag(System.IAsyncResult result) {
            return base.Channel.EndSavSavedFlag(result);
        }
        
        private System.IAsyncResult OnBeginSavSavedFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchr_Id = ((decimal)(inValues[0]));
            int vVchrSavedFlag = ((int)(inValues[1]));
            return ((svcReceipts)(this)).BeginSavSavedFlag(vVchr_Id, vVchrSavedFlag, callback, asyncState);
        }
        
        private object[] OnEndSavSavedFlag(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcReceipts)(this)).EndSavSavedFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavSavedFlagCompleted(object state) {
            if ((this.SavSavedFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavSavedFlagCompleted(this, new SavSavedFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.SavSavedFlagAsync(decimal, int)
        /// </summary>
        public void SavSavedFlagAsync(decimal vVchr_Id, int vVchrSavedFlag) {
            this.SavSavedFlagAsync(vVchr_Id, vVchrSavedFlag, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.SavSavedFlagAsync(decimal, int, object)
        /// </summary>
        public void SavSavedFlagAsync(decimal vVchr_Id, int vVchrSavedFlag, object userState) {
            if ((this.onBeginSavSavedFlagDelegate == null)) {
                this.onBeginSavSavedFlagDelegate = new BeginOperationDelegate(this.OnBeginSavSavedFlag);
            }
            if ((this.onEndSavSavedFlagDelegate == null)) {
                this.onEndSavSavedFlagDelegate = new EndOperationDelegate(this.OnEndSavSavedFlag);
            }
            if ((this.onSavSavedFlagCompletedDelegate == null)) {
                this.onSavSavedFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavSavedFlagCompleted);
            }
            base.InvokeAsync(this.onBeginSavSavedFlagDelegate, new object[] {
                        vVchr_Id,
                        vVchrSavedFlag}, this.onEndSavSavedFlagDelegate, this.onSavSavedFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginSaveM(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, decimal vAccId, int vDifAccFlag, string vMode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vAccVouchersRecord, vAccId, vDifAccFlag, vMode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcReceipts.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord = ((RENVAREX.Entities.ACC.AccVouchers)(inValues[0]));
            decimal vAccId = ((decimal)(inValues[1]));
            int vDifAccFlag = ((int)(inValues[2]));
            string vMode = ((string)(inValues[3]));
            return ((svcReceipts)(this)).BeginSaveM(vAccVouchersRecord, vAccId, vDifAccFlag, vMode, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcReceipts)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.SaveMAsync(RENVAREX.Entities.ACC.AccVouchers, decimal, int, string)
        /// </summary>
        public void SaveMAsync(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, decimal vAccId, int vDifAccFlag, string vMode) {
            this.SaveMAsync(vAccVouchersRecord, vAccId, vDifAccFlag, vMode, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.SaveMAsync(RENVAREX.Entities.ACC.AccVouchers, decimal, int, string, object)
        /// </summary>
        public void SaveMAsync(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, decimal vAccId, int vDifAccFlag, string vMode, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vAccVouchersRecord,
                        vAccId,
                        vDifAccFlag,
                        vMode}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginSaveD(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(vVchr_Id, vAccVouchersDRecords, vAccChequesRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcReceipts.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchr_Id = ((decimal)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            return ((svcReceipts)(this)).BeginSaveD(vVchr_Id, vAccVouchersDRecords, vAccChequesRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcReceipts)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.SaveDAsync(decimal, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques>, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)
        /// </summary>
        public void SaveDAsync(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveDAsync(vVchr_Id, vAccVouchersDRecords, vAccChequesRecords, vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.SaveDAsync(decimal, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques>, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>, object)
        /// </summary>
        public void SaveDAsync(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        vVchr_Id,
                        vAccVouchersDRecords,
                        vAccChequesRecords,
                        vDeletedEntitiesInfo}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcReceipts.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcReceipts)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcReceipts)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)
        /// </summary>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>, object)
        /// </summary>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginGetAccIdExCount(decimal vBlId, decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccIdExCount(vBlId, vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcReceipts.EndGetAccIdExCount(System.IAsyncResult result) {
            return base.Channel.EndGetAccIdExCount(result);
        }
        
        private System.IAsyncResult OnBeginGetAccIdExCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBlId = ((decimal)(inValues[0]));
            decimal vAccId = ((decimal)(inValues[1]));
            return ((svcReceipts)(this)).BeginGetAccIdExCount(vBlId, vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetAccIdExCount(System.IAsyncResult result) {
            int retVal = ((svcReceipts)(this)).EndGetAccIdExCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccIdExCountCompleted(object state) {
            if ((this.GetAccIdExCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccIdExCountCompleted(this, new GetAccIdExCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetAccIdExCountAsync(decimal, decimal)
        /// </summary>
        public void GetAccIdExCountAsync(decimal vBlId, decimal vAccId) {
            this.GetAccIdExCountAsync(vBlId, vAccId, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetAccIdExCountAsync(decimal, decimal, object)
        /// </summary>
        public void GetAccIdExCountAsync(decimal vBlId, decimal vAccId, object userState) {
            if ((this.onBeginGetAccIdExCountDelegate == null)) {
                this.onBeginGetAccIdExCountDelegate = new BeginOperationDelegate(this.OnBeginGetAccIdExCount);
            }
            if ((this.onEndGetAccIdExCountDelegate == null)) {
                this.onEndGetAccIdExCountDelegate = new EndOperationDelegate(this.OnEndGetAccIdExCount);
            }
            if ((this.onGetAccIdExCountCompletedDelegate == null)) {
                this.onGetAccIdExCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccIdExCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccIdExCountDelegate, new object[] {
                        vBlId,
                        vAccId}, this.onEndGetAccIdExCountDelegate, this.onGetAccIdExCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginGetMaxVchrNum(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxVchrNum(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcReceipts.EndGetMaxVchrNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxVchrNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg = ((RENVAREX.Entities.DtoModels.GetMaxVchrNumArg)(inValues[0]));
            return ((svcReceipts)(this)).BeginGetMaxVchrNum(arg, callback, asyncState);
        }
        
        private object[] OnEndGetMaxVchrNum(System.IAsyncResult result) {
            string retVal = ((svcReceipts)(this)).EndGetMaxVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxVchrNumCompleted(object state) {
            if ((this.GetMaxVchrNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxVchrNumCompleted(this, new GetMaxVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetMaxVchrNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg)
        /// </summary>
        public void GetMaxVchrNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg) {
            this.GetMaxVchrNumAsync(arg, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetMaxVchrNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg, object)
        /// </summary>
        public void GetMaxVchrNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, object userState) {
            if ((this.onBeginGetMaxVchrNumDelegate == null)) {
                this.onBeginGetMaxVchrNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxVchrNum);
            }
            if ((this.onEndGetMaxVchrNumDelegate == null)) {
                this.onEndGetMaxVchrNumDelegate = new EndOperationDelegate(this.OnEndGetMaxVchrNum);
            }
            if ((this.onGetMaxVchrNumCompletedDelegate == null)) {
                this.onGetMaxVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxVchrNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxVchrNumDelegate, new object[] {
                        arg}, this.onEndGetMaxVchrNumDelegate, this.onGetMaxVchrNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcReceipts.BeginGetMaxVchrSubNum(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg xArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxVchrSubNum(xArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcReceipts.EndGetMaxVchrSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxVchrSubNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxVchrSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg xArg = ((RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg)(inValues[0]));
            return ((svcReceipts)(this)).BeginGetMaxVchrSubNum(xArg, callback, asyncState);
        }
        
        private object[] OnEndGetMaxVchrSubNum(System.IAsyncResult result) {
            string retVal = ((svcReceipts)(this)).EndGetMaxVchrSubNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxVchrSubNumCompleted(object state) {
            if ((this.GetMaxVchrSubNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxVchrSubNumCompleted(this, new GetMaxVchrSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetMaxVchrSubNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg)
        /// </summary>
        public void GetMaxVchrSubNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg xArg) {
            this.GetMaxVchrSubNumAsync(xArg, null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.GetMaxVchrSubNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg, object)
        /// </summary>
        public void GetMaxVchrSubNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg xArg, object userState) {
            if ((this.onBeginGetMaxVchrSubNumDelegate == null)) {
                this.onBeginGetMaxVchrSubNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxVchrSubNum);
            }
            if ((this.onEndGetMaxVchrSubNumDelegate == null)) {
                this.onEndGetMaxVchrSubNumDelegate = new EndOperationDelegate(this.OnEndGetMaxVchrSubNum);
            }
            if ((this.onGetMaxVchrSubNumCompletedDelegate == null)) {
                this.onGetMaxVchrSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxVchrSubNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxVchrSubNumDelegate, new object[] {
                        xArg}, this.onEndGetMaxVchrSubNumDelegate, this.onGetMaxVchrSubNumCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.OpenAsync()
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.OpenAsync(object)
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.CloseAsync()
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.CloseAsync(object)
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// AccReceiptsService.svcReceiptsClient.CreateChannel()
        /// </summary>
        protected override svcReceipts CreateChannel() {
            return new svcReceiptsClientChannel(this);
        }
        
        private class svcReceiptsClientChannel : ChannelBase<svcReceipts>, svcReceipts {
            
            /// <summary>
            /// AccReceiptsService.svcReceiptsClient+svcReceiptsClientChannel.svcReceiptsClientChannel(AccReceiptsService.svcReceiptsClient)
            /// </summary>
            public svcReceiptsClientChannel(System.ServiceModel.ClientBase<svcReceipts> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(string vVchrTypeWindow, System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrTypeWindow;
                _args[1] = vDicFlags;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVoucherFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetVoucherFromVchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> EndGetVoucherFromVchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers>)(base.EndInvoke("GetVoucherFromVchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVouchersD_ChequesFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetVouchersD_ChequesFromVchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetVouchersD_ChequesFromVchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>)(base.EndInvoke("GetVouchersD_ChequesFromVchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(int vVchrTypeId, string vVchrNum, string vNvValue, string vSalesManId, string vBrnchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vVchrTypeId;
                _args[1] = vVchrNum;
                _args[2] = vNvValue;
                _args[3] = vSalesManId;
                _args[4] = vBrnchId;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavSavedFlag(decimal vVchr_Id, int vVchrSavedFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchr_Id;
                _args[1] = vVchrSavedFlag;
                System.IAsyncResult _result = base.BeginInvoke("SavSavedFlag", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavSavedFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavSavedFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, decimal vAccId, int vDifAccFlag, string vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vAccVouchersRecord;
                _args[1] = vAccId;
                _args[2] = vDifAccFlag;
                _args[3] = vMode;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vVchr_Id;
                _args[1] = vAccVouchersDRecords;
                _args[2] = vAccChequesRecords;
                _args[3] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccIdExCount(decimal vBlId, decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vBlId;
                _args[1] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccIdExCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetAccIdExCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetAccIdExCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxVchrNum(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxVchrNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxVchrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxVchrNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxVchrSubNum(RENVAREX.Entities.DtoModels.GetMaxVchrSubNumArg xArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xArg;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxVchrSubNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxVchrSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxVchrSubNum", _args, result)));
                return _result;
            }
        }
    }
}

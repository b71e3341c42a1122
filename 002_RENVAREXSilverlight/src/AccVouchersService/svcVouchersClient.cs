namespace RENVAREX.Silverlight.AccVouchersService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcVouchersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccVouchersService.svcVouchers>, RENVAREX.Silverlight.AccVouchersService.svcVouchers {
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVoucherFromVchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVoucherFromVchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVoucherFromVchrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVouchersD_ChequesFromVchrDIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVouchersD_ChequesFromVchrDIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVouchersD_ChequesFromVchrDIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVouchersFromInvoiceIdExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVouchersFromInvoiceIdExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetVouchersFromInvoiceIdExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetGenAccMainRefAccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetGenAccMainRefAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenAccMainRefAccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginSavSavedFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndSavSavedFlagDelegate;
        
        private System.Threading.SendOrPostCallback onSavSavedFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMaxVchrNumDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMaxVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxVchrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMaxVchrSubNumDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMaxVchrSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxVchrSubNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMaxVchrSubNumValidDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMaxVchrSubNumValidDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxVchrSubNumValidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMaxVchrDateDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMaxVchrDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxVchrDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMinVchrDateDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMinVchrDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetMinVchrDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMinAccNumMainDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMinAccNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetMinAccNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetMaxAccNumMainDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetMaxAccNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxAccNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetValueFromVchrIDDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetValueFromVchrIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetValueFromVchrIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVchrIdBillsDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVchrIdBillsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdBillsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVchrIdBillsExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVchrIdBillsExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdBillsExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVchrIdInvDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVchrIdInvDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdInvCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginInsertVouchersD177Delegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndInsertVouchersD177Delegate;
        
        private System.Threading.SendOrPostCallback onInsertVouchersD177CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetVoucherDSummationFromVchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetVoucherDSummationFromVchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetVoucherDSummationFromVchrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetAccOrderkeyFromAccIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetAccOrderkeyFromAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccOrderkeyFromAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetDebitBalanceDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetDebitBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetDebitBalanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetDebitBalanceOptionsDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetDebitBalanceOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDebitBalanceOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetHistoryVchrDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetHistoryVchrDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryVchrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetHistoryVchrDDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetHistoryVchrDDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryVchrDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginLoadHVouchersListDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndLoadHVouchersListDelegate;
        
        private System.Threading.SendOrPostCallback onLoadHVouchersListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetHVouchersByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetHVouchersByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHVouchersByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetHVouchersD_HChequesByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetHVouchersD_HChequesByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHVouchersD_HChequesByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginLoadHAccVouchersAllDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndLoadHAccVouchersAllDelegate;
        
        private System.Threading.SendOrPostCallback onLoadHAccVouchersAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginGetNuberNotUseDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndGetNuberNotUseDelegate;
        
        private System.Threading.SendOrPostCallback onGetNuberNotUseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginReadExcelFileDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndReadExcelFileDelegate;
        
        private System.Threading.SendOrPostCallback onReadExcelFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginSaveNotificationDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndSaveNotificationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveNotificationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcVouchersClient() {
        }
        
        public svcVouchersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcVouchersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVouchersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVouchersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs> GetVoucherFromVchrIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs> GetVouchersD_ChequesFromVchrDIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs> GetVouchersFromInvoiceIdExpensesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetGenAccMainRefAccountsCompletedEventArgs> GetGenAccMainRefAccountsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.SavSavedFlagCompletedEventArgs> SavSavedFlagCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMaxVchrNumCompletedEventArgs> GetMaxVchrNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMaxVchrSubNumCompletedEventArgs> GetMaxVchrSubNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMaxVchrSubNumValidCompletedEventArgs> GetMaxVchrSubNumValidCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMaxVchrDateCompletedEventArgs> GetMaxVchrDateCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMinVchrDateCompletedEventArgs> GetMinVchrDateCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMinAccNumMainCompletedEventArgs> GetMinAccNumMainCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMaxAccNumMainCompletedEventArgs> GetMaxAccNumMainCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVchrIdCompletedEventArgs> GetVchrIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetValueFromVchrIDCompletedEventArgs> GetValueFromVchrIDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVchrIdBillsCompletedEventArgs> GetVchrIdBillsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVchrIdBillsExpensesCompletedEventArgs> GetVchrIdBillsExpensesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVchrIdInvCompletedEventArgs> GetVchrIdInvCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.InsertVouchersD177CompletedEventArgs> InsertVouchersD177Completed;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherDSummationFromVchrIdCompletedEventArgs> GetVoucherDSummationFromVchrIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetAccOrderkeyFromAccIdCompletedEventArgs> GetAccOrderkeyFromAccIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceCompletedEventArgs> GetDebitBalanceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs> GetDebitBalanceOptionsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetHistoryVchrCompletedEventArgs> GetHistoryVchrCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetHistoryVchrDCompletedEventArgs> GetHistoryVchrDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.LoadHVouchersListCompletedEventArgs> LoadHVouchersListCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetHVouchersByIdCompletedEventArgs> GetHVouchersByIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetHVouchersD_HChequesByIdCompletedEventArgs> GetHVouchersD_HChequesByIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.LoadHAccVouchersAllCompletedEventArgs> LoadHAccVouchersAllCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.GetNuberNotUseCompletedEventArgs> GetNuberNotUseCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.ReadExcelFileCompletedEventArgs> ReadExcelFileCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveNotificationCompletedEventArgs> SaveNotificationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginFillComboes(int vVoucherTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vVoucherTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVoucherTypes = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginFillComboes(vVoucherTypes, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new RENVAREX.Silverlight.AccVouchersService.FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(int vVoucherTypes) {
            this.FillComboesAsync(vVoucherTypes, null);
        }
        
        public void FillComboesAsync(int vVoucherTypes, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vVoucherTypes}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVoucherFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVoucherFromVchrId(vVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVoucherFromVchrId(System.IAsyncResult result) {
            return base.Channel.EndGetVoucherFromVchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetVoucherFromVchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vVchrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVoucherFromVchrId(vVchrId, callback, asyncState);
        }
        
        private object[] OnEndGetVoucherFromVchrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchers> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVoucherFromVchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVoucherFromVchrIdCompleted(object state) {
            if ((this.GetVoucherFromVchrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVoucherFromVchrIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVoucherFromVchrIdAsync(System.Nullable<decimal> vVchrId) {
            this.GetVoucherFromVchrIdAsync(vVchrId, null);
        }
        
        public void GetVoucherFromVchrIdAsync(System.Nullable<decimal> vVchrId, object userState) {
            if ((this.onBeginGetVoucherFromVchrIdDelegate == null)) {
                this.onBeginGetVoucherFromVchrIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVoucherFromVchrId);
            }
            if ((this.onEndGetVoucherFromVchrIdDelegate == null)) {
                this.onEndGetVoucherFromVchrIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVoucherFromVchrId);
            }
            if ((this.onGetVoucherFromVchrIdCompletedDelegate == null)) {
                this.onGetVoucherFromVchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVoucherFromVchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVoucherFromVchrIdDelegate, new object[] {
                        vVchrId}, this.onEndGetVoucherFromVchrIdDelegate, this.onGetVoucherFromVchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVouchersD_ChequesFromVchrDId(System.Nullable<decimal> vVchrId, int vWithOrderey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVouchersD_ChequesFromVchrDId(vVchrId, vWithOrderey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVouchersD_ChequesFromVchrDId(System.IAsyncResult result) {
            return base.Channel.EndGetVouchersD_ChequesFromVchrDId(result);
        }
        
        private System.IAsyncResult OnBeginGetVouchersD_ChequesFromVchrDId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vVchrId = ((System.Nullable<decimal>)(inValues[0]));
            int vWithOrderey = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVouchersD_ChequesFromVchrDId(vVchrId, vWithOrderey, callback, asyncState);
        }
        
        private object[] OnEndGetVouchersD_ChequesFromVchrDId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVouchersD_ChequesFromVchrDId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVouchersD_ChequesFromVchrDIdCompleted(object state) {
            if ((this.GetVouchersD_ChequesFromVchrDIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVouchersD_ChequesFromVchrDIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVouchersD_ChequesFromVchrDIdAsync(System.Nullable<decimal> vVchrId, int vWithOrderey) {
            this.GetVouchersD_ChequesFromVchrDIdAsync(vVchrId, vWithOrderey, null);
        }
        
        public void GetVouchersD_ChequesFromVchrDIdAsync(System.Nullable<decimal> vVchrId, int vWithOrderey, object userState) {
            if ((this.onBeginGetVouchersD_ChequesFromVchrDIdDelegate == null)) {
                this.onBeginGetVouchersD_ChequesFromVchrDIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVouchersD_ChequesFromVchrDId);
            }
            if ((this.onEndGetVouchersD_ChequesFromVchrDIdDelegate == null)) {
                this.onEndGetVouchersD_ChequesFromVchrDIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVouchersD_ChequesFromVchrDId);
            }
            if ((this.onGetVouchersD_ChequesFromVchrDIdCompletedDelegate == null)) {
                this.onGetVouchersD_ChequesFromVchrDIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVouchersD_ChequesFromVchrDIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVouchersD_ChequesFromVchrDIdDelegate, new object[] {
                        vVchrId,
                        vWithOrderey}, this.onEndGetVouchersD_ChequesFromVchrDIdDelegate, this.onGetVouchersD_ChequesFromVchrDIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVouchersFromInvoiceIdExpenses(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVouchersFromInvoiceIdExpenses(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Vouchers_VouchersD_Cheques> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVouchersFromInvoiceIdExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetVouchersFromInvoiceIdExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetVouchersFromInvoiceIdExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVouchersFromInvoiceIdExpenses(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetVouchersFromInvoiceIdExpenses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Vouchers_VouchersD_Cheques> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVouchersFromInvoiceIdExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVouchersFromInvoiceIdExpensesCompleted(object state) {
            if ((this.GetVouchersFromInvoiceIdExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVouchersFromInvoiceIdExpensesCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVouchersFromInvoiceIdExpensesAsync(System.Nullable<decimal> vInvId) {
            this.GetVouchersFromInvoiceIdExpensesAsync(vInvId, null);
        }
        
        public void GetVouchersFromInvoiceIdExpensesAsync(System.Nullable<decimal> vInvId, object userState) {
            if ((this.onBeginGetVouchersFromInvoiceIdExpensesDelegate == null)) {
                this.onBeginGetVouchersFromInvoiceIdExpensesDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVouchersFromInvoiceIdExpenses);
            }
            if ((this.onEndGetVouchersFromInvoiceIdExpensesDelegate == null)) {
                this.onEndGetVouchersFromInvoiceIdExpensesDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVouchersFromInvoiceIdExpenses);
            }
            if ((this.onGetVouchersFromInvoiceIdExpensesCompletedDelegate == null)) {
                this.onGetVouchersFromInvoiceIdExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVouchersFromInvoiceIdExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVouchersFromInvoiceIdExpensesDelegate, new object[] {
                        vInvId}, this.onEndGetVouchersFromInvoiceIdExpensesDelegate, this.onGetVouchersFromInvoiceIdExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetGenAccMainRefAccounts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenAccMainRefAccounts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenAccMainRefAccounts> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetGenAccMainRefAccounts(System.IAsyncResult result) {
            return base.Channel.EndGetGenAccMainRefAccounts(result);
        }
        
        private System.IAsyncResult OnBeginGetGenAccMainRefAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetGenAccMainRefAccounts(callback, asyncState);
        }
        
        private object[] OnEndGetGenAccMainRefAccounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenAccMainRefAccounts> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetGenAccMainRefAccounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenAccMainRefAccountsCompleted(object state) {
            if ((this.GetGenAccMainRefAccountsCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenAccMainRefAccountsCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetGenAccMainRefAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenAccMainRefAccountsAsync() {
            this.GetGenAccMainRefAccountsAsync(null);
        }
        
        public void GetGenAccMainRefAccountsAsync(object userState) {
            if ((this.onBeginGetGenAccMainRefAccountsDelegate == null)) {
                this.onBeginGetGenAccMainRefAccountsDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetGenAccMainRefAccounts);
            }
            if ((this.onEndGetGenAccMainRefAccountsDelegate == null)) {
                this.onEndGetGenAccMainRefAccountsDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetGenAccMainRefAccounts);
            }
            if ((this.onGetGenAccMainRefAccountsCompletedDelegate == null)) {
                this.onGetGenAccMainRefAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenAccMainRefAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenAccMainRefAccountsDelegate, null, this.onEndGetGenAccMainRefAccountsDelegate, this.onGetGenAccMainRefAccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginNavigation(int vchrTypeId, string vchrNum, string nvValue, string brnchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vchrTypeId, vchrNum, nvValue, brnchId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vchrTypeId = ((int)(inValues[0]));
            string vchrNum = ((string)(inValues[1]));
            string nvValue = ((string)(inValues[2]));
            string brnchId = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginNavigation(vchrTypeId, vchrNum, nvValue, brnchId, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new RENVAREX.Silverlight.AccVouchersService.NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(int vchrTypeId, string vchrNum, string nvValue, string brnchId) {
            this.NavigationAsync(vchrTypeId, vchrNum, nvValue, brnchId, null);
        }
        
        public void NavigationAsync(int vchrTypeId, string vchrNum, string nvValue, string brnchId, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vchrTypeId,
                        vchrNum,
                        nvValue,
                        brnchId}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginSavSavedFlag(decimal vVchr_Id, int vVchrSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavSavedFlag(vVchr_Id, vVchrSavedFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndSavSavedFlag(System.IAsyncResult result) {
            return base.Channel.EndSavSavedFlag(result);
        }
        
        private System.IAsyncResult OnBeginSavSavedFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchr_Id = ((decimal)(inValues[0]));
            int vVchrSavedFlag = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginSavSavedFlag(vVchr_Id, vVchrSavedFlag, callback, asyncState);
        }
        
        private object[] OnEndSavSavedFlag(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndSavSavedFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavSavedFlagCompleted(object state) {
            if ((this.SavSavedFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.SavSavedFlagCompleted(this, new RENVAREX.Silverlight.AccVouchersService.SavSavedFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavSavedFlagAsync(decimal vVchr_Id, int vVchrSavedFlag) {
            this.SavSavedFlagAsync(vVchr_Id, vVchrSavedFlag, null);
        }
        
        public void SavSavedFlagAsync(decimal vVchr_Id, int vVchrSavedFlag, object userState) {
            if ((this.onBeginSavSavedFlagDelegate == null)) {
                this.onBeginSavSavedFlagDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginSavSavedFlag);
            }
            if ((this.onEndSavSavedFlagDelegate == null)) {
                this.onEndSavSavedFlagDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndSavSavedFlag);
            }
            if ((this.onSavSavedFlagCompletedDelegate == null)) {
                this.onSavSavedFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavSavedFlagCompleted);
            }
            base.InvokeAsync(this.onBeginSavSavedFlagDelegate, new object[] {
                        vVchr_Id,
                        vVchrSavedFlag}, this.onEndSavSavedFlagDelegate, this.onSavSavedFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginSaveM(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, string vMode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vAccVouchersRecord, vObsAccVouchersD, vObsAccCheques, vMode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.VoucherSaveReturn RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord = ((RENVAREX.Entities.ACC.AccVouchers)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques>)(inValues[2]));
            string vMode = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginSaveM(vAccVouchersRecord, vObsAccVouchersD, vObsAccCheques, vMode, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.VoucherSaveReturn retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new RENVAREX.Silverlight.AccVouchersService.SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, string vMode) {
            this.SaveMAsync(vAccVouchersRecord, vObsAccVouchersD, vObsAccCheques, vMode, null);
        }
        
        public void SaveMAsync(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, string vMode, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vAccVouchersRecord,
                        vObsAccVouchersD,
                        vObsAccCheques,
                        vMode}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginSaveD(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(vVchr_Id, vAccVouchersDRecords, vAccChequesRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.VoucherSaveReturn RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchr_Id = ((decimal)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginSaveD(vVchr_Id, vAccVouchersDRecords, vAccChequesRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.VoucherSaveReturn retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new RENVAREX.Silverlight.AccVouchersService.SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveDAsync(vVchr_Id, vAccVouchersDRecords, vAccChequesRecords, vDeletedEntitiesInfo, null);
        }
        
        public void SaveDAsync(decimal vVchr_Id, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vAccVouchersDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vAccChequesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndSaveD);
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
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<int, System.Nullable<decimal>> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, System.Nullable<decimal>> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMaxVchrNum(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxVchrNum(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMaxVchrNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxVchrNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg = ((RENVAREX.Entities.DtoModels.GetMaxVchrNumArg)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMaxVchrNum(arg, callback, asyncState);
        }
        
        private object[] OnEndGetMaxVchrNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMaxVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxVchrNumCompleted(object state) {
            if ((this.GetMaxVchrNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxVchrNumCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMaxVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxVchrNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg) {
            this.GetMaxVchrNumAsync(arg, null);
        }
        
        public void GetMaxVchrNumAsync(RENVAREX.Entities.DtoModels.GetMaxVchrNumArg arg, object userState) {
            if ((this.onBeginGetMaxVchrNumDelegate == null)) {
                this.onBeginGetMaxVchrNumDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMaxVchrNum);
            }
            if ((this.onEndGetMaxVchrNumDelegate == null)) {
                this.onEndGetMaxVchrNumDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMaxVchrNum);
            }
            if ((this.onGetMaxVchrNumCompletedDelegate == null)) {
                this.onGetMaxVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxVchrNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxVchrNumDelegate, new object[] {
                        arg}, this.onEndGetMaxVchrNumDelegate, this.onGetMaxVchrNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMaxVchrSubNum(System.Nullable<decimal> brnchId, int vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxVchrSubNum(brnchId, vchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMaxVchrSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxVchrSubNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxVchrSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> brnchId = ((System.Nullable<decimal>)(inValues[0]));
            int vchrTypeId = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMaxVchrSubNum(brnchId, vchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxVchrSubNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMaxVchrSubNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxVchrSubNumCompleted(object state) {
            if ((this.GetMaxVchrSubNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxVchrSubNumCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMaxVchrSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxVchrSubNumAsync(System.Nullable<decimal> brnchId, int vchrTypeId) {
            this.GetMaxVchrSubNumAsync(brnchId, vchrTypeId, null);
        }
        
        public void GetMaxVchrSubNumAsync(System.Nullable<decimal> brnchId, int vchrTypeId, object userState) {
            if ((this.onBeginGetMaxVchrSubNumDelegate == null)) {
                this.onBeginGetMaxVchrSubNumDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMaxVchrSubNum);
            }
            if ((this.onEndGetMaxVchrSubNumDelegate == null)) {
                this.onEndGetMaxVchrSubNumDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMaxVchrSubNum);
            }
            if ((this.onGetMaxVchrSubNumCompletedDelegate == null)) {
                this.onGetMaxVchrSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxVchrSubNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxVchrSubNumDelegate, new object[] {
                        brnchId,
                        vchrTypeId}, this.onEndGetMaxVchrSubNumDelegate, this.onGetMaxVchrSubNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMaxVchrSubNumValid(string num, System.Nullable<decimal> brnchId, int vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxVchrSubNumValid(num, brnchId, vchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMaxVchrSubNumValid(System.IAsyncResult result) {
            return base.Channel.EndGetMaxVchrSubNumValid(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxVchrSubNumValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string num = ((string)(inValues[0]));
            System.Nullable<decimal> brnchId = ((System.Nullable<decimal>)(inValues[1]));
            int vchrTypeId = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMaxVchrSubNumValid(num, brnchId, vchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxVchrSubNumValid(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMaxVchrSubNumValid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxVchrSubNumValidCompleted(object state) {
            if ((this.GetMaxVchrSubNumValidCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxVchrSubNumValidCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMaxVchrSubNumValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxVchrSubNumValidAsync(string num, System.Nullable<decimal> brnchId, int vchrTypeId) {
            this.GetMaxVchrSubNumValidAsync(num, brnchId, vchrTypeId, null);
        }
        
        public void GetMaxVchrSubNumValidAsync(string num, System.Nullable<decimal> brnchId, int vchrTypeId, object userState) {
            if ((this.onBeginGetMaxVchrSubNumValidDelegate == null)) {
                this.onBeginGetMaxVchrSubNumValidDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMaxVchrSubNumValid);
            }
            if ((this.onEndGetMaxVchrSubNumValidDelegate == null)) {
                this.onEndGetMaxVchrSubNumValidDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMaxVchrSubNumValid);
            }
            if ((this.onGetMaxVchrSubNumValidCompletedDelegate == null)) {
                this.onGetMaxVchrSubNumValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxVchrSubNumValidCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxVchrSubNumValidDelegate, new object[] {
                        num,
                        brnchId,
                        vchrTypeId}, this.onEndGetMaxVchrSubNumValidDelegate, this.onGetMaxVchrSubNumValidCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMaxVchrDate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxVchrDate(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMaxVchrDate(System.IAsyncResult result) {
            return base.Channel.EndGetMaxVchrDate(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxVchrDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMaxVchrDate(callback, asyncState);
        }
        
        private object[] OnEndGetMaxVchrDate(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMaxVchrDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxVchrDateCompleted(object state) {
            if ((this.GetMaxVchrDateCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxVchrDateCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMaxVchrDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxVchrDateAsync() {
            this.GetMaxVchrDateAsync(null);
        }
        
        public void GetMaxVchrDateAsync(object userState) {
            if ((this.onBeginGetMaxVchrDateDelegate == null)) {
                this.onBeginGetMaxVchrDateDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMaxVchrDate);
            }
            if ((this.onEndGetMaxVchrDateDelegate == null)) {
                this.onEndGetMaxVchrDateDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMaxVchrDate);
            }
            if ((this.onGetMaxVchrDateCompletedDelegate == null)) {
                this.onGetMaxVchrDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxVchrDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxVchrDateDelegate, null, this.onEndGetMaxVchrDateDelegate, this.onGetMaxVchrDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMinVchrDate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinVchrDate(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMinVchrDate(System.IAsyncResult result) {
            return base.Channel.EndGetMinVchrDate(result);
        }
        
        private System.IAsyncResult OnBeginGetMinVchrDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMinVchrDate(callback, asyncState);
        }
        
        private object[] OnEndGetMinVchrDate(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMinVchrDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMinVchrDateCompleted(object state) {
            if ((this.GetMinVchrDateCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMinVchrDateCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMinVchrDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMinVchrDateAsync() {
            this.GetMinVchrDateAsync(null);
        }
        
        public void GetMinVchrDateAsync(object userState) {
            if ((this.onBeginGetMinVchrDateDelegate == null)) {
                this.onBeginGetMinVchrDateDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMinVchrDate);
            }
            if ((this.onEndGetMinVchrDateDelegate == null)) {
                this.onEndGetMinVchrDateDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMinVchrDate);
            }
            if ((this.onGetMinVchrDateCompletedDelegate == null)) {
                this.onGetMinVchrDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinVchrDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetMinVchrDateDelegate, null, this.onEndGetMinVchrDateDelegate, this.onGetMinVchrDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMinAccNumMain(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinAccNumMain(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMinAccNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetMinAccNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetMinAccNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMinAccNumMain(callback, asyncState);
        }
        
        private object[] OnEndGetMinAccNumMain(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMinAccNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMinAccNumMainCompleted(object state) {
            if ((this.GetMinAccNumMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMinAccNumMainCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMinAccNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMinAccNumMainAsync() {
            this.GetMinAccNumMainAsync(null);
        }
        
        public void GetMinAccNumMainAsync(object userState) {
            if ((this.onBeginGetMinAccNumMainDelegate == null)) {
                this.onBeginGetMinAccNumMainDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMinAccNumMain);
            }
            if ((this.onEndGetMinAccNumMainDelegate == null)) {
                this.onEndGetMinAccNumMainDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMinAccNumMain);
            }
            if ((this.onGetMinAccNumMainCompletedDelegate == null)) {
                this.onGetMinAccNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinAccNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetMinAccNumMainDelegate, null, this.onEndGetMinAccNumMainDelegate, this.onGetMinAccNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetMaxAccNumMain(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxAccNumMain(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetMaxAccNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetMaxAccNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxAccNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetMaxAccNumMain(callback, asyncState);
        }
        
        private object[] OnEndGetMaxAccNumMain(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetMaxAccNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxAccNumMainCompleted(object state) {
            if ((this.GetMaxAccNumMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxAccNumMainCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetMaxAccNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxAccNumMainAsync() {
            this.GetMaxAccNumMainAsync(null);
        }
        
        public void GetMaxAccNumMainAsync(object userState) {
            if ((this.onBeginGetMaxAccNumMainDelegate == null)) {
                this.onBeginGetMaxAccNumMainDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetMaxAccNumMain);
            }
            if ((this.onEndGetMaxAccNumMainDelegate == null)) {
                this.onEndGetMaxAccNumMainDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetMaxAccNumMain);
            }
            if ((this.onGetMaxAccNumMainCompletedDelegate == null)) {
                this.onGetMaxAccNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxAccNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxAccNumMainDelegate, null, this.onEndGetMaxAccNumMainDelegate, this.onGetMaxAccNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVchrId(string vVchrNum, decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrId(vVchrNum, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVchrId(System.IAsyncResult result) {
            return base.Channel.EndGetVchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vVchrNum = ((string)(inValues[0]));
            decimal vVchrTypeId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVchrId(vVchrNum, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrId(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdCompleted(object state) {
            if ((this.GetVchrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdAsync(string vVchrNum, decimal vVchrTypeId) {
            this.GetVchrIdAsync(vVchrNum, vVchrTypeId, null);
        }
        
        public void GetVchrIdAsync(string vVchrNum, decimal vVchrTypeId, object userState) {
            if ((this.onBeginGetVchrIdDelegate == null)) {
                this.onBeginGetVchrIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVchrId);
            }
            if ((this.onEndGetVchrIdDelegate == null)) {
                this.onEndGetVchrIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVchrId);
            }
            if ((this.onGetVchrIdCompletedDelegate == null)) {
                this.onGetVchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdDelegate, new object[] {
                        vVchrNum,
                        vVchrTypeId}, this.onEndGetVchrIdDelegate, this.onGetVchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetValueFromVchrID(decimal vVchrId, string vColumnVame, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetValueFromVchrID(vVchrId, vColumnVame, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetValueFromVchrID(System.IAsyncResult result) {
            return base.Channel.EndGetValueFromVchrID(result);
        }
        
        private System.IAsyncResult OnBeginGetValueFromVchrID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrId = ((decimal)(inValues[0]));
            string vColumnVame = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetValueFromVchrID(vVchrId, vColumnVame, callback, asyncState);
        }
        
        private object[] OnEndGetValueFromVchrID(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetValueFromVchrID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetValueFromVchrIDCompleted(object state) {
            if ((this.GetValueFromVchrIDCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetValueFromVchrIDCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetValueFromVchrIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetValueFromVchrIDAsync(decimal vVchrId, string vColumnVame) {
            this.GetValueFromVchrIDAsync(vVchrId, vColumnVame, null);
        }
        
        public void GetValueFromVchrIDAsync(decimal vVchrId, string vColumnVame, object userState) {
            if ((this.onBeginGetValueFromVchrIDDelegate == null)) {
                this.onBeginGetValueFromVchrIDDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetValueFromVchrID);
            }
            if ((this.onEndGetValueFromVchrIDDelegate == null)) {
                this.onEndGetValueFromVchrIDDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetValueFromVchrID);
            }
            if ((this.onGetValueFromVchrIDCompletedDelegate == null)) {
                this.onGetValueFromVchrIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetValueFromVchrIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetValueFromVchrIDDelegate, new object[] {
                        vVchrId,
                        vColumnVame}, this.onEndGetValueFromVchrIDDelegate, this.onGetValueFromVchrIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVchrIdBills(decimal vBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdBills(vBlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVchrIdBills(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdBills(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdBills(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBlId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVchrIdBills(vBlId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdBills(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVchrIdBills(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdBillsCompleted(object state) {
            if ((this.GetVchrIdBillsCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdBillsCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVchrIdBillsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdBillsAsync(decimal vBlId) {
            this.GetVchrIdBillsAsync(vBlId, null);
        }
        
        public void GetVchrIdBillsAsync(decimal vBlId, object userState) {
            if ((this.onBeginGetVchrIdBillsDelegate == null)) {
                this.onBeginGetVchrIdBillsDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVchrIdBills);
            }
            if ((this.onEndGetVchrIdBillsDelegate == null)) {
                this.onEndGetVchrIdBillsDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVchrIdBills);
            }
            if ((this.onGetVchrIdBillsCompletedDelegate == null)) {
                this.onGetVchrIdBillsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdBillsCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdBillsDelegate, new object[] {
                        vBlId}, this.onEndGetVchrIdBillsDelegate, this.onGetVchrIdBillsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVchrIdBillsExpenses(decimal vBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdBillsExpenses(vBlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVchrIdBillsExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdBillsExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdBillsExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBlId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVchrIdBillsExpenses(vBlId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdBillsExpenses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVchrIdBillsExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdBillsExpensesCompleted(object state) {
            if ((this.GetVchrIdBillsExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdBillsExpensesCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVchrIdBillsExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdBillsExpensesAsync(decimal vBlId) {
            this.GetVchrIdBillsExpensesAsync(vBlId, null);
        }
        
        public void GetVchrIdBillsExpensesAsync(decimal vBlId, object userState) {
            if ((this.onBeginGetVchrIdBillsExpensesDelegate == null)) {
                this.onBeginGetVchrIdBillsExpensesDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVchrIdBillsExpenses);
            }
            if ((this.onEndGetVchrIdBillsExpensesDelegate == null)) {
                this.onEndGetVchrIdBillsExpensesDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVchrIdBillsExpenses);
            }
            if ((this.onGetVchrIdBillsExpensesCompletedDelegate == null)) {
                this.onGetVchrIdBillsExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdBillsExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdBillsExpensesDelegate, new object[] {
                        vBlId}, this.onEndGetVchrIdBillsExpensesDelegate, this.onGetVchrIdBillsExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVchrIdInv(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdInv(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVchrIdInv(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdInv(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdInv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVchrIdInv(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdInv(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVchrIdInv(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdInvCompleted(object state) {
            if ((this.GetVchrIdInvCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdInvCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVchrIdInvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdInvAsync(decimal vInvId) {
            this.GetVchrIdInvAsync(vInvId, null);
        }
        
        public void GetVchrIdInvAsync(decimal vInvId, object userState) {
            if ((this.onBeginGetVchrIdInvDelegate == null)) {
                this.onBeginGetVchrIdInvDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVchrIdInv);
            }
            if ((this.onEndGetVchrIdInvDelegate == null)) {
                this.onEndGetVchrIdInvDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVchrIdInv);
            }
            if ((this.onGetVchrIdInvCompletedDelegate == null)) {
                this.onGetVchrIdInvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdInvCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdInvDelegate, new object[] {
                        vInvId}, this.onEndGetVchrIdInvDelegate, this.onGetVchrIdInvCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginInsertVouchersD177(string fromDtae, string toDtae, decimal vchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertVouchersD177(fromDtae, toDtae, vchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndInsertVouchersD177(System.IAsyncResult result) {
            return base.Channel.EndInsertVouchersD177(result);
        }
        
        private System.IAsyncResult OnBeginInsertVouchersD177(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fromDtae = ((string)(inValues[0]));
            string toDtae = ((string)(inValues[1]));
            decimal vchrId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginInsertVouchersD177(fromDtae, toDtae, vchrId, callback, asyncState);
        }
        
        private object[] OnEndInsertVouchersD177(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndInsertVouchersD177(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertVouchersD177Completed(object state) {
            if ((this.InsertVouchersD177Completed != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertVouchersD177Completed(this, new RENVAREX.Silverlight.AccVouchersService.InsertVouchersD177CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertVouchersD177Async(string fromDtae, string toDtae, decimal vchrId) {
            this.InsertVouchersD177Async(fromDtae, toDtae, vchrId, null);
        }
        
        public void InsertVouchersD177Async(string fromDtae, string toDtae, decimal vchrId, object userState) {
            if ((this.onBeginInsertVouchersD177Delegate == null)) {
                this.onBeginInsertVouchersD177Delegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginInsertVouchersD177);
            }
            if ((this.onEndInsertVouchersD177Delegate == null)) {
                this.onEndInsertVouchersD177Delegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndInsertVouchersD177);
            }
            if ((this.onInsertVouchersD177CompletedDelegate == null)) {
                this.onInsertVouchersD177CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertVouchersD177Completed);
            }
            base.InvokeAsync(this.onBeginInsertVouchersD177Delegate, new object[] {
                        fromDtae,
                        toDtae,
                        vchrId}, this.onEndInsertVouchersD177Delegate, this.onInsertVouchersD177CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetVoucherDSummationFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVoucherDSummationFromVchrId(vVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetVoucherDSummationFromVchrId(System.IAsyncResult result) {
            return base.Channel.EndGetVoucherDSummationFromVchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetVoucherDSummationFromVchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vVchrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetVoucherDSummationFromVchrId(vVchrId, callback, asyncState);
        }
        
        private object[] OnEndGetVoucherDSummationFromVchrId(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetVoucherDSummationFromVchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVoucherDSummationFromVchrIdCompleted(object state) {
            if ((this.GetVoucherDSummationFromVchrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVoucherDSummationFromVchrIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetVoucherDSummationFromVchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVoucherDSummationFromVchrIdAsync(System.Nullable<decimal> vVchrId) {
            this.GetVoucherDSummationFromVchrIdAsync(vVchrId, null);
        }
        
        public void GetVoucherDSummationFromVchrIdAsync(System.Nullable<decimal> vVchrId, object userState) {
            if ((this.onBeginGetVoucherDSummationFromVchrIdDelegate == null)) {
                this.onBeginGetVoucherDSummationFromVchrIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetVoucherDSummationFromVchrId);
            }
            if ((this.onEndGetVoucherDSummationFromVchrIdDelegate == null)) {
                this.onEndGetVoucherDSummationFromVchrIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetVoucherDSummationFromVchrId);
            }
            if ((this.onGetVoucherDSummationFromVchrIdCompletedDelegate == null)) {
                this.onGetVoucherDSummationFromVchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVoucherDSummationFromVchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetVoucherDSummationFromVchrIdDelegate, new object[] {
                        vVchrId}, this.onEndGetVoucherDSummationFromVchrIdDelegate, this.onGetVoucherDSummationFromVchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetAccOrderkeyFromAccId(string vAccIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccOrderkeyFromAccId(vAccIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetAccOrderkeyFromAccId(System.IAsyncResult result) {
            return base.Channel.EndGetAccOrderkeyFromAccId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccOrderkeyFromAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccIds = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetAccOrderkeyFromAccId(vAccIds, callback, asyncState);
        }
        
        private object[] OnEndGetAccOrderkeyFromAccId(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetAccOrderkeyFromAccId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccOrderkeyFromAccIdCompleted(object state) {
            if ((this.GetAccOrderkeyFromAccIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccOrderkeyFromAccIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetAccOrderkeyFromAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccOrderkeyFromAccIdAsync(string vAccIds) {
            this.GetAccOrderkeyFromAccIdAsync(vAccIds, null);
        }
        
        public void GetAccOrderkeyFromAccIdAsync(string vAccIds, object userState) {
            if ((this.onBeginGetAccOrderkeyFromAccIdDelegate == null)) {
                this.onBeginGetAccOrderkeyFromAccIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetAccOrderkeyFromAccId);
            }
            if ((this.onEndGetAccOrderkeyFromAccIdDelegate == null)) {
                this.onEndGetAccOrderkeyFromAccIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetAccOrderkeyFromAccId);
            }
            if ((this.onGetAccOrderkeyFromAccIdCompletedDelegate == null)) {
                this.onGetAccOrderkeyFromAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccOrderkeyFromAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccOrderkeyFromAccIdDelegate, new object[] {
                        vAccIds}, this.onEndGetAccOrderkeyFromAccIdDelegate, this.onGetAccOrderkeyFromAccIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetDebitBalance(string vFromDate, string vToDate, decimal vAccId, int vGetBillNotTrans, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDebitBalance(vFromDate, vToDate, vAccId, vGetBillNotTrans, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetDebitBalance(System.IAsyncResult result) {
            return base.Channel.EndGetDebitBalance(result);
        }
        
        private System.IAsyncResult OnBeginGetDebitBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            decimal vAccId = ((decimal)(inValues[2]));
            int vGetBillNotTrans = ((int)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetDebitBalance(vFromDate, vToDate, vAccId, vGetBillNotTrans, callback, asyncState);
        }
        
        private object[] OnEndGetDebitBalance(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetDebitBalance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDebitBalanceCompleted(object state) {
            if ((this.GetDebitBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDebitBalanceCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDebitBalanceAsync(string vFromDate, string vToDate, decimal vAccId, int vGetBillNotTrans) {
            this.GetDebitBalanceAsync(vFromDate, vToDate, vAccId, vGetBillNotTrans, null);
        }
        
        public void GetDebitBalanceAsync(string vFromDate, string vToDate, decimal vAccId, int vGetBillNotTrans, object userState) {
            if ((this.onBeginGetDebitBalanceDelegate == null)) {
                this.onBeginGetDebitBalanceDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetDebitBalance);
            }
            if ((this.onEndGetDebitBalanceDelegate == null)) {
                this.onEndGetDebitBalanceDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetDebitBalance);
            }
            if ((this.onGetDebitBalanceCompletedDelegate == null)) {
                this.onGetDebitBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDebitBalanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetDebitBalanceDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vAccId,
                        vGetBillNotTrans}, this.onEndGetDebitBalanceDelegate, this.onGetDebitBalanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetDebitBalanceOptions(string vFromDate, string vToDate, decimal vAccId, System.Collections.Generic.Dictionary<string, string> dicOptions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDebitBalanceOptions(vFromDate, vToDate, vAccId, dicOptions, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetDebitBalanceOptions(System.IAsyncResult result) {
            return base.Channel.EndGetDebitBalanceOptions(result);
        }
        
        private System.IAsyncResult OnBeginGetDebitBalanceOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            decimal vAccId = ((decimal)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> dicOptions = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetDebitBalanceOptions(vFromDate, vToDate, vAccId, dicOptions, callback, asyncState);
        }
        
        private object[] OnEndGetDebitBalanceOptions(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetDebitBalanceOptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDebitBalanceOptionsCompleted(object state) {
            if ((this.GetDebitBalanceOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDebitBalanceOptionsCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetDebitBalanceOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDebitBalanceOptionsAsync(string vFromDate, string vToDate, decimal vAccId, System.Collections.Generic.Dictionary<string, string> dicOptions) {
            this.GetDebitBalanceOptionsAsync(vFromDate, vToDate, vAccId, dicOptions, null);
        }
        
        public void GetDebitBalanceOptionsAsync(string vFromDate, string vToDate, decimal vAccId, System.Collections.Generic.Dictionary<string, string> dicOptions, object userState) {
            if ((this.onBeginGetDebitBalanceOptionsDelegate == null)) {
                this.onBeginGetDebitBalanceOptionsDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetDebitBalanceOptions);
            }
            if ((this.onEndGetDebitBalanceOptionsDelegate == null)) {
                this.onEndGetDebitBalanceOptionsDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetDebitBalanceOptions);
            }
            if ((this.onGetDebitBalanceOptionsCompletedDelegate == null)) {
                this.onGetDebitBalanceOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDebitBalanceOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDebitBalanceOptionsDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vAccId,
                        dicOptions}, this.onEndGetDebitBalanceOptionsDelegate, this.onGetDebitBalanceOptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetHistoryVchr(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryVchr(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccVouchers RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetHistoryVchr(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryVchr(result);
        }
        
        private System.IAsyncResult OnBeginGetHistoryVchr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetHistoryVchr(vId, callback, asyncState);
        }
        
        private object[] OnEndGetHistoryVchr(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccVouchers retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetHistoryVchr(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHistoryVchrCompleted(object state) {
            if ((this.GetHistoryVchrCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryVchrCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetHistoryVchrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHistoryVchrAsync(System.Nullable<decimal> vId) {
            this.GetHistoryVchrAsync(vId, null);
        }
        
        public void GetHistoryVchrAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetHistoryVchrDelegate == null)) {
                this.onBeginGetHistoryVchrDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetHistoryVchr);
            }
            if ((this.onEndGetHistoryVchrDelegate == null)) {
                this.onEndGetHistoryVchrDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetHistoryVchr);
            }
            if ((this.onGetHistoryVchrCompletedDelegate == null)) {
                this.onGetHistoryVchrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryVchrCompleted);
            }
            base.InvokeAsync(this.onBeginGetHistoryVchrDelegate, new object[] {
                        vId}, this.onEndGetHistoryVchrDelegate, this.onGetHistoryVchrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetHistoryVchrD(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryVchrD(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetHistoryVchrD(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryVchrD(result);
        }
        
        private System.IAsyncResult OnBeginGetHistoryVchrD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetHistoryVchrD(vId, callback, asyncState);
        }
        
        private object[] OnEndGetHistoryVchrD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetHistoryVchrD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHistoryVchrDCompleted(object state) {
            if ((this.GetHistoryVchrDCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHistoryVchrDCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetHistoryVchrDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHistoryVchrDAsync(System.Nullable<decimal> vId) {
            this.GetHistoryVchrDAsync(vId, null);
        }
        
        public void GetHistoryVchrDAsync(System.Nullable<decimal> vId, object userState) {
            if ((this.onBeginGetHistoryVchrDDelegate == null)) {
                this.onBeginGetHistoryVchrDDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetHistoryVchrD);
            }
            if ((this.onEndGetHistoryVchrDDelegate == null)) {
                this.onEndGetHistoryVchrDDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetHistoryVchrD);
            }
            if ((this.onGetHistoryVchrDCompletedDelegate == null)) {
                this.onGetHistoryVchrDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHistoryVchrDCompleted);
            }
            base.InvokeAsync(this.onBeginGetHistoryVchrDDelegate, new object[] {
                        vId}, this.onEndGetHistoryVchrDDelegate, this.onGetHistoryVchrDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginLoadHVouchersList(decimal vYearId, string vVchrNum, decimal vVchrTypeId, string VWhereStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadHVouchersList(vYearId, vVchrNum, vVchrTypeId, VWhereStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndLoadHVouchersList(System.IAsyncResult result) {
            return base.Channel.EndLoadHVouchersList(result);
        }
        
        private System.IAsyncResult OnBeginLoadHVouchersList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vYearId = ((decimal)(inValues[0]));
            string vVchrNum = ((string)(inValues[1]));
            decimal vVchrTypeId = ((decimal)(inValues[2]));
            string VWhereStr = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginLoadHVouchersList(vYearId, vVchrNum, vVchrTypeId, VWhereStr, callback, asyncState);
        }
        
        private object[] OnEndLoadHVouchersList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndLoadHVouchersList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadHVouchersListCompleted(object state) {
            if ((this.LoadHVouchersListCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadHVouchersListCompleted(this, new RENVAREX.Silverlight.AccVouchersService.LoadHVouchersListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadHVouchersListAsync(decimal vYearId, string vVchrNum, decimal vVchrTypeId, string VWhereStr) {
            this.LoadHVouchersListAsync(vYearId, vVchrNum, vVchrTypeId, VWhereStr, null);
        }
        
        public void LoadHVouchersListAsync(decimal vYearId, string vVchrNum, decimal vVchrTypeId, string VWhereStr, object userState) {
            if ((this.onBeginLoadHVouchersListDelegate == null)) {
                this.onBeginLoadHVouchersListDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginLoadHVouchersList);
            }
            if ((this.onEndLoadHVouchersListDelegate == null)) {
                this.onEndLoadHVouchersListDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndLoadHVouchersList);
            }
            if ((this.onLoadHVouchersListCompletedDelegate == null)) {
                this.onLoadHVouchersListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadHVouchersListCompleted);
            }
            base.InvokeAsync(this.onBeginLoadHVouchersListDelegate, new object[] {
                        vYearId,
                        vVchrNum,
                        vVchrTypeId,
                        VWhereStr}, this.onEndLoadHVouchersListDelegate, this.onLoadHVouchersListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetHVouchersById(decimal vVchrId, decimal vHVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHVouchersById(vVchrId, vHVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccVouchers RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetHVouchersById(System.IAsyncResult result) {
            return base.Channel.EndGetHVouchersById(result);
        }
        
        private System.IAsyncResult OnBeginGetHVouchersById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrId = ((decimal)(inValues[0]));
            decimal vHVchrId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetHVouchersById(vVchrId, vHVchrId, callback, asyncState);
        }
        
        private object[] OnEndGetHVouchersById(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccVouchers retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetHVouchersById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHVouchersByIdCompleted(object state) {
            if ((this.GetHVouchersByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHVouchersByIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetHVouchersByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHVouchersByIdAsync(decimal vVchrId, decimal vHVchrId) {
            this.GetHVouchersByIdAsync(vVchrId, vHVchrId, null);
        }
        
        public void GetHVouchersByIdAsync(decimal vVchrId, decimal vHVchrId, object userState) {
            if ((this.onBeginGetHVouchersByIdDelegate == null)) {
                this.onBeginGetHVouchersByIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetHVouchersById);
            }
            if ((this.onEndGetHVouchersByIdDelegate == null)) {
                this.onEndGetHVouchersByIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetHVouchersById);
            }
            if ((this.onGetHVouchersByIdCompletedDelegate == null)) {
                this.onGetHVouchersByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHVouchersByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHVouchersByIdDelegate, new object[] {
                        vVchrId,
                        vHVchrId}, this.onEndGetHVouchersByIdDelegate, this.onGetHVouchersByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetHVouchersD_HChequesById(System.Nullable<decimal> vVchrId, System.Nullable<decimal> vHVchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHVouchersD_HChequesById(vVchrId, vHVchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetHVouchersD_HChequesById(System.IAsyncResult result) {
            return base.Channel.EndGetHVouchersD_HChequesById(result);
        }
        
        private System.IAsyncResult OnBeginGetHVouchersD_HChequesById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vVchrId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vHVchrId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetHVouchersD_HChequesById(vVchrId, vHVchrId, callback, asyncState);
        }
        
        private object[] OnEndGetHVouchersD_HChequesById(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetHVouchersD_HChequesById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHVouchersD_HChequesByIdCompleted(object state) {
            if ((this.GetHVouchersD_HChequesByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHVouchersD_HChequesByIdCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetHVouchersD_HChequesByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHVouchersD_HChequesByIdAsync(System.Nullable<decimal> vVchrId, System.Nullable<decimal> vHVchrId) {
            this.GetHVouchersD_HChequesByIdAsync(vVchrId, vHVchrId, null);
        }
        
        public void GetHVouchersD_HChequesByIdAsync(System.Nullable<decimal> vVchrId, System.Nullable<decimal> vHVchrId, object userState) {
            if ((this.onBeginGetHVouchersD_HChequesByIdDelegate == null)) {
                this.onBeginGetHVouchersD_HChequesByIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetHVouchersD_HChequesById);
            }
            if ((this.onEndGetHVouchersD_HChequesByIdDelegate == null)) {
                this.onEndGetHVouchersD_HChequesByIdDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetHVouchersD_HChequesById);
            }
            if ((this.onGetHVouchersD_HChequesByIdCompletedDelegate == null)) {
                this.onGetHVouchersD_HChequesByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHVouchersD_HChequesByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHVouchersD_HChequesByIdDelegate, new object[] {
                        vVchrId,
                        vHVchrId}, this.onEndGetHVouchersD_HChequesByIdDelegate, this.onGetHVouchersD_HChequesByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginLoadHAccVouchersAll(string VWhereStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadHAccVouchersAll(VWhereStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndLoadHAccVouchersAll(System.IAsyncResult result) {
            return base.Channel.EndLoadHAccVouchersAll(result);
        }
        
        private System.IAsyncResult OnBeginLoadHAccVouchersAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string VWhereStr = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginLoadHAccVouchersAll(VWhereStr, callback, asyncState);
        }
        
        private object[] OnEndLoadHAccVouchersAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndLoadHAccVouchersAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadHAccVouchersAllCompleted(object state) {
            if ((this.LoadHAccVouchersAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadHAccVouchersAllCompleted(this, new RENVAREX.Silverlight.AccVouchersService.LoadHAccVouchersAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadHAccVouchersAllAsync(string VWhereStr) {
            this.LoadHAccVouchersAllAsync(VWhereStr, null);
        }
        
        public void LoadHAccVouchersAllAsync(string VWhereStr, object userState) {
            if ((this.onBeginLoadHAccVouchersAllDelegate == null)) {
                this.onBeginLoadHAccVouchersAllDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginLoadHAccVouchersAll);
            }
            if ((this.onEndLoadHAccVouchersAllDelegate == null)) {
                this.onEndLoadHAccVouchersAllDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndLoadHAccVouchersAll);
            }
            if ((this.onLoadHAccVouchersAllCompletedDelegate == null)) {
                this.onLoadHAccVouchersAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadHAccVouchersAllCompleted);
            }
            base.InvokeAsync(this.onBeginLoadHAccVouchersAllDelegate, new object[] {
                        VWhereStr}, this.onEndLoadHAccVouchersAllDelegate, this.onLoadHAccVouchersAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginGetNuberNotUse(decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNuberNotUse(vchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndGetNuberNotUse(System.IAsyncResult result) {
            return base.Channel.EndGetNuberNotUse(result);
        }
        
        private System.IAsyncResult OnBeginGetNuberNotUse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vchrTypeId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginGetNuberNotUse(vchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetNuberNotUse(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndGetNuberNotUse(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNuberNotUseCompleted(object state) {
            if ((this.GetNuberNotUseCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNuberNotUseCompleted(this, new RENVAREX.Silverlight.AccVouchersService.GetNuberNotUseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNuberNotUseAsync(decimal vchrTypeId) {
            this.GetNuberNotUseAsync(vchrTypeId, null);
        }
        
        public void GetNuberNotUseAsync(decimal vchrTypeId, object userState) {
            if ((this.onBeginGetNuberNotUseDelegate == null)) {
                this.onBeginGetNuberNotUseDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginGetNuberNotUse);
            }
            if ((this.onEndGetNuberNotUseDelegate == null)) {
                this.onEndGetNuberNotUseDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndGetNuberNotUse);
            }
            if ((this.onGetNuberNotUseCompletedDelegate == null)) {
                this.onGetNuberNotUseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNuberNotUseCompleted);
            }
            base.InvokeAsync(this.onBeginGetNuberNotUseDelegate, new object[] {
                        vchrTypeId}, this.onEndGetNuberNotUseDelegate, this.onGetNuberNotUseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newVchrNum, int deletetInvoices, int deletetInvoicesJustInExcel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReadExcelFile(getExcelOption, newVchrNum, deletetInvoices, deletetInvoicesJustInExcel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndReadExcelFile(System.IAsyncResult result) {
            return base.Channel.EndReadExcelFile(result);
        }
        
        private System.IAsyncResult OnBeginReadExcelFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> getExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            int newVchrNum = ((int)(inValues[1]));
            int deletetInvoices = ((int)(inValues[2]));
            int deletetInvoicesJustInExcel = ((int)(inValues[3]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginReadExcelFile(getExcelOption, newVchrNum, deletetInvoices, deletetInvoicesJustInExcel, callback, asyncState);
        }
        
        private object[] OnEndReadExcelFile(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndReadExcelFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReadExcelFileCompleted(object state) {
            if ((this.ReadExcelFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.ReadExcelFileCompleted(this, new RENVAREX.Silverlight.AccVouchersService.ReadExcelFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReadExcelFileAsync(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newVchrNum, int deletetInvoices, int deletetInvoicesJustInExcel) {
            this.ReadExcelFileAsync(getExcelOption, newVchrNum, deletetInvoices, deletetInvoicesJustInExcel, null);
        }
        
        public void ReadExcelFileAsync(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newVchrNum, int deletetInvoices, int deletetInvoicesJustInExcel, object userState) {
            if ((this.onBeginReadExcelFileDelegate == null)) {
                this.onBeginReadExcelFileDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginReadExcelFile);
            }
            if ((this.onEndReadExcelFileDelegate == null)) {
                this.onEndReadExcelFileDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndReadExcelFile);
            }
            if ((this.onReadExcelFileCompletedDelegate == null)) {
                this.onReadExcelFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReadExcelFileCompleted);
            }
            base.InvokeAsync(this.onBeginReadExcelFileDelegate, new object[] {
                        getExcelOption,
                        newVchrNum,
                        deletetInvoices,
                        deletetInvoicesJustInExcel}, this.onEndReadExcelFileDelegate, this.onReadExcelFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccVouchersService.svcVouchers.BeginSaveNotification(RENVAREX.Entities.ACC.AccVouchers accVouchers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsAccVouchersD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveNotification(accVouchers, obsAccVouchersD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccVouchersService.svcVouchers.EndSaveNotification(System.IAsyncResult result) {
            return base.Channel.EndSaveNotification(result);
        }
        
        private System.IAsyncResult OnBeginSaveNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccVouchers accVouchers = ((RENVAREX.Entities.ACC.AccVouchers)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsAccVouchersD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[1]));
            return ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).BeginSaveNotification(accVouchers, obsAccVouchersD, callback, asyncState);
        }
        
        private object[] OnEndSaveNotification(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccVouchersService.svcVouchers)(this)).EndSaveNotification(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveNotificationCompleted(object state) {
            if ((this.SaveNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveNotificationCompleted(this, new RENVAREX.Silverlight.AccVouchersService.SaveNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveNotificationAsync(RENVAREX.Entities.ACC.AccVouchers accVouchers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsAccVouchersD) {
            this.SaveNotificationAsync(accVouchers, obsAccVouchersD, null);
        }
        
        public void SaveNotificationAsync(RENVAREX.Entities.ACC.AccVouchers accVouchers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsAccVouchersD, object userState) {
            if ((this.onBeginSaveNotificationDelegate == null)) {
                this.onBeginSaveNotificationDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginSaveNotification);
            }
            if ((this.onEndSaveNotificationDelegate == null)) {
                this.onEndSaveNotificationDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndSaveNotification);
            }
            if ((this.onSaveNotificationCompletedDelegate == null)) {
                this.onSaveNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveNotificationDelegate, new object[] {
                        accVouchers,
                        obsAccVouchersD}, this.onEndSaveNotificationDelegate, this.onSaveNotificationCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcVouchers>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcVouchers>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcVouchers>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.AccVouchersService.svcVouchers CreateChannel() {
            return new svcVouchersClientChannel(this);
        }
        
        private class svcVouchersClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccVouchersService.svcVouchers>.ChannelBase<RENVAREX.Silverlight.AccVouchersService.svcVouchers>, RENVAREX.Silverlight.AccVouchersService.svcVouchers {
            
            public svcVouchersClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccVouchersService.svcVouchers> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(int vVoucherTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVoucherTypes;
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
            
            public System.IAsyncResult BeginGetVouchersD_ChequesFromVchrDId(System.Nullable<decimal> vVchrId, int vWithOrderey, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrId;
                _args[1] = vWithOrderey;
                System.IAsyncResult _result = base.BeginInvoke("GetVouchersD_ChequesFromVchrDId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetVouchersD_ChequesFromVchrDId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>)(base.EndInvoke("GetVouchersD_ChequesFromVchrDId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVouchersFromInvoiceIdExpenses(System.Nullable<decimal> vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetVouchersFromInvoiceIdExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Vouchers_VouchersD_Cheques> EndGetVouchersFromInvoiceIdExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Vouchers_VouchersD_Cheques> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Vouchers_VouchersD_Cheques>)(base.EndInvoke("GetVouchersFromInvoiceIdExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenAccMainRefAccounts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGenAccMainRefAccounts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenAccMainRefAccounts> EndGetGenAccMainRefAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenAccMainRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenAccMainRefAccounts>)(base.EndInvoke("GetGenAccMainRefAccounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(int vchrTypeId, string vchrNum, string nvValue, string brnchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vchrTypeId;
                _args[1] = vchrNum;
                _args[2] = nvValue;
                _args[3] = brnchId;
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
            
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.ACC.AccVouchers vAccVouchersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, string vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vAccVouchersRecord;
                _args[1] = vObsAccVouchersD;
                _args[2] = vObsAccCheques;
                _args[3] = vMode;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.VoucherSaveReturn EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.VoucherSaveReturn _result = ((RENVAREX.Entities.OtherEntities.VoucherSaveReturn)(base.EndInvoke("SaveM", _args, result)));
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
            
            public RENVAREX.Entities.OtherEntities.VoucherSaveReturn EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.VoucherSaveReturn _result = ((RENVAREX.Entities.OtherEntities.VoucherSaveReturn)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<int, System.Nullable<decimal>> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<int, System.Nullable<decimal>> _result = ((System.Collections.Generic.Dictionary<int, System.Nullable<decimal>>)(base.EndInvoke("Delete", _args, result)));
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
            
            public System.IAsyncResult BeginGetMaxVchrSubNum(System.Nullable<decimal> brnchId, int vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = brnchId;
                _args[1] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxVchrSubNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxVchrSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxVchrSubNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxVchrSubNumValid(string num, System.Nullable<decimal> brnchId, int vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = num;
                _args[1] = brnchId;
                _args[2] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxVchrSubNumValid", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxVchrSubNumValid(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxVchrSubNumValid", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxVchrDate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxVchrDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxVchrDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxVchrDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMinVchrDate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMinVchrDate", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMinVchrDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMinVchrDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMinAccNumMain(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMinAccNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMinAccNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMinAccNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxAccNumMain(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxAccNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxAccNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxAccNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrId(string vVchrNum, decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrNum;
                _args[1] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrId", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndGetVchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetVchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetValueFromVchrID(decimal vVchrId, string vColumnVame, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrId;
                _args[1] = vColumnVame;
                System.IAsyncResult _result = base.BeginInvoke("GetValueFromVchrID", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndGetValueFromVchrID(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetValueFromVchrID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrIdBills(decimal vBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdBills", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdBills(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdBills", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrIdBillsExpenses(decimal vBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdBillsExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdBillsExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdBillsExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrIdInv(decimal vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdInv", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdInv(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdInv", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertVouchersD177(string fromDtae, string toDtae, decimal vchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = fromDtae;
                _args[1] = toDtae;
                _args[2] = vchrId;
                System.IAsyncResult _result = base.BeginInvoke("InsertVouchersD177", _args, callback, asyncState);
                return _result;
            }
            
            public int EndInsertVouchersD177(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("InsertVouchersD177", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVoucherDSummationFromVchrId(System.Nullable<decimal> vVchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetVoucherDSummationFromVchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetVoucherDSummationFromVchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetVoucherDSummationFromVchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccOrderkeyFromAccId(string vAccIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccIds;
                System.IAsyncResult _result = base.BeginInvoke("GetAccOrderkeyFromAccId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetAccOrderkeyFromAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetAccOrderkeyFromAccId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDebitBalance(string vFromDate, string vToDate, decimal vAccId, int vGetBillNotTrans, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vAccId;
                _args[3] = vGetBillNotTrans;
                System.IAsyncResult _result = base.BeginInvoke("GetDebitBalance", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetDebitBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetDebitBalance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDebitBalanceOptions(string vFromDate, string vToDate, decimal vAccId, System.Collections.Generic.Dictionary<string, string> dicOptions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vAccId;
                _args[3] = dicOptions;
                System.IAsyncResult _result = base.BeginInvoke("GetDebitBalanceOptions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetDebitBalanceOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetDebitBalanceOptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHistoryVchr(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryVchr", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccVouchers EndGetHistoryVchr(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccVouchers _result = ((RENVAREX.Entities.ACC.AccVouchers)(base.EndInvoke("GetHistoryVchr", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHistoryVchrD(System.Nullable<decimal> vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetHistoryVchrD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetHistoryVchrD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>)(base.EndInvoke("GetHistoryVchrD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadHVouchersList(decimal vYearId, string vVchrNum, decimal vVchrTypeId, string VWhereStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vYearId;
                _args[1] = vVchrNum;
                _args[2] = vVchrTypeId;
                _args[3] = VWhereStr;
                System.IAsyncResult _result = base.BeginInvoke("LoadHVouchersList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> EndLoadHVouchersList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers>)(base.EndInvoke("LoadHVouchersList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHVouchersById(decimal vVchrId, decimal vHVchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrId;
                _args[1] = vHVchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetHVouchersById", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccVouchers EndGetHVouchersById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccVouchers _result = ((RENVAREX.Entities.ACC.AccVouchers)(base.EndInvoke("GetHVouchersById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHVouchersD_HChequesById(System.Nullable<decimal> vVchrId, System.Nullable<decimal> vHVchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vVchrId;
                _args[1] = vHVchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetHVouchersD_HChequesById", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> EndGetHVouchersD_HChequesById(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>)(base.EndInvoke("GetHVouchersD_HChequesById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadHAccVouchersAll(string VWhereStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = VWhereStr;
                System.IAsyncResult _result = base.BeginInvoke("LoadHAccVouchersAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> EndLoadHAccVouchersAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.HAccVouchers>)(base.EndInvoke("LoadHAccVouchersAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNuberNotUse(decimal vchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetNuberNotUse", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetNuberNotUse(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetNuberNotUse", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReadExcelFile(System.Collections.Generic.Dictionary<string, string> getExcelOption, int newVchrNum, int deletetInvoices, int deletetInvoicesJustInExcel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = getExcelOption;
                _args[1] = newVchrNum;
                _args[2] = deletetInvoices;
                _args[3] = deletetInvoicesJustInExcel;
                System.IAsyncResult _result = base.BeginInvoke("ReadExcelFile", _args, callback, asyncState);
                return _result;
            }
            
            public string EndReadExcelFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReadExcelFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveNotification(RENVAREX.Entities.ACC.AccVouchers accVouchers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsAccVouchersD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accVouchers;
                _args[1] = obsAccVouchersD;
                System.IAsyncResult _result = base.BeginInvoke("SaveNotification", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveNotification", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.TrnsTransService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcTransClient : System.ServiceModel.ClientBase<svcTrans>, svcTrans {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsAccountsDirectedDelegate;
        
        private EndOperationDelegate onEndIsAccountsDirectedDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccountsDirectedCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransTrucksDelegate;
        
        private EndOperationDelegate onEndGetTransTrucksDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransTrucksCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveTransTrucksDelegate;
        
        private EndOperationDelegate onEndSaveTransTrucksDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTransTrucksCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTransTrucksDelegate;
        
        private EndOperationDelegate onEndDeleteTransTrucksDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTransTrucksCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransLoadingUnloadingDelegate;
        
        private EndOperationDelegate onEndGetTransLoadingUnloadingDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransLoadingUnloadingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveTransLoadingUnloadingDelegate;
        
        private EndOperationDelegate onEndSaveTransLoadingUnloadingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTransLoadingUnloadingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTransLoadingUnloadingDelegate;
        
        private EndOperationDelegate onEndDeleteTransLoadingUnloadingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTransLoadingUnloadingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransItemsDelegate;
        
        private EndOperationDelegate onEndGetTransItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveTransItemsDelegate;
        
        private EndOperationDelegate onEndSaveTransItemsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTransItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTransItemsDelegate;
        
        private EndOperationDelegate onEndDeleteTransItemsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTransItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransPriceListDelegate;
        
        private EndOperationDelegate onEndGetTransPriceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransPriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransPriceListFromDDelegate;
        
        private EndOperationDelegate onEndGetTransPriceListFromDDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransPriceListFromDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveTransPriceListDelegate;
        
        private EndOperationDelegate onEndSaveTransPriceListDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTransPriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTransPriceListDelegate;
        
        private EndOperationDelegate onEndDeleteTransPriceListDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTransPriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndGetMTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndGetAllDTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndSaveMTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndSaveDTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndDeleteTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndGetMaxTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxTrnsBonExpDMnfstNumDelegate;
        
        private EndOperationDelegate onEndGetMaxTrnsBonExpDMnfstNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxTrnsBonExpDMnfstNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdTransBonExpensesDelegate;
        
        private EndOperationDelegate onEndGetVchrIdTransBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdTransBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationBonExpensesDelegate;
        
        private EndOperationDelegate onEndNavigationBonExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationBonExpensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMTransInvoiceDelegate;
        
        private EndOperationDelegate onEndGetMTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllDTransInvoiceDelegate;
        
        private EndOperationDelegate onEndGetAllDTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDFromCntTransInvoiceDelegate;
        
        private EndOperationDelegate onEndGetDFromCntTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetDFromCntTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDFromBonTransInvoiceDelegate;
        
        private EndOperationDelegate onEndGetDFromBonTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetDFromBonTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMTransInvoiceDelegate;
        
        private EndOperationDelegate onEndSaveMTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDTransInvoiceDelegate;
        
        private EndOperationDelegate onEndSaveDTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDObsTransInvoiceDelegate;
        
        private EndOperationDelegate onEndSaveDObsTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTransInvoiceDelegate;
        
        private EndOperationDelegate onEndDeleteTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxTransInvoiceDelegate;
        
        private EndOperationDelegate onEndGetMaxTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdTransInvoiceDelegate;
        
        private EndOperationDelegate onEndGetVchrIdTransInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdTransInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCountOfInvForBondDelegate;
        
        private EndOperationDelegate onEndGetCountOfInvForBondDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountOfInvForBondCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationInvoiceDelegate;
        
        private EndOperationDelegate onEndNavigationInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationInvoiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTotalSumTransBonRepDelegate;
        
        private EndOperationDelegate onEndGetTotalSumTransBonRepDelegate;
        
        private System.Threading.SendOrPostCallback onGetTotalSumTransBonRepCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransGetBonsDelegate;
        
        private EndOperationDelegate onEndGetTransGetBonsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransGetBonsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTransPaymentAccDelegate;
        
        private EndOperationDelegate onEndGetTransPaymentAccDelegate;
        
        private System.Threading.SendOrPostCallback onGetTransPaymentAccCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcTransClient() {
        }
        
        public svcTransClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcTransClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTransClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTransClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<IsAccountsDirectedCompletedEventArgs> IsAccountsDirectedCompleted;
        
        public event System.EventHandler<GetTransTrucksCompletedEventArgs> GetTransTrucksCompleted;
        
        public event System.EventHandler<SaveTransTrucksCompletedEventArgs> SaveTransTrucksCompleted;
        
        public event System.EventHandler<DeleteTransTrucksCompletedEventArgs> DeleteTransTrucksCompleted;
        
        public event System.EventHandler<GetTransLoadingUnloadingCompletedEventArgs> GetTransLoadingUnloadingCompleted;
        
        public event System.EventHandler<SaveTransLoadingUnloadingCompletedEventArgs> SaveTransLoadingUnloadingCompleted;
        
        public event System.EventHandler<DeleteTransLoadingUnloadingCompletedEventArgs> DeleteTransLoadingUnloadingCompleted;
        
        public event System.EventHandler<GetTransItemsCompletedEventArgs> GetTransItemsCompleted;
        
        public event System.EventHandler<SaveTransItemsCompletedEventArgs> SaveTransItemsCompleted;
        
        public event System.EventHandler<DeleteTransItemsCompletedEventArgs> DeleteTransItemsCompleted;
        
        public event System.EventHandler<GetTransPriceListCompletedEventArgs> GetTransPriceListCompleted;
        
        public event System.EventHandler<GetTransPriceListFromDCompletedEventArgs> GetTransPriceListFromDCompleted;
        
        public event System.EventHandler<SaveTransPriceListCompletedEventArgs> SaveTransPriceListCompleted;
        
        public event System.EventHandler<DeleteTransPriceListCompletedEventArgs> DeleteTransPriceListCompleted;
        
        public event System.EventHandler<GetMTransBonExpensesCompletedEventArgs> GetMTransBonExpensesCompleted;
        
        public event System.EventHandler<GetAllDTransBonExpensesCompletedEventArgs> GetAllDTransBonExpensesCompleted;
        
        public event System.EventHandler<SaveMTransBonExpensesCompletedEventArgs> SaveMTransBonExpensesCompleted;
        
        public event System.EventHandler<SaveDTransBonExpensesCompletedEventArgs> SaveDTransBonExpensesCompleted;
        
        public event System.EventHandler<DeleteTransBonExpensesCompletedEventArgs> DeleteTransBonExpensesCompleted;
        
        public event System.EventHandler<GetMaxTransBonExpensesCompletedEventArgs> GetMaxTransBonExpensesCompleted;
        
        public event System.EventHandler<GetMaxTrnsBonExpDMnfstNumCompletedEventArgs> GetMaxTrnsBonExpDMnfstNumCompleted;
        
        public event System.EventHandler<GetVchrIdTransBonExpensesCompletedEventArgs> GetVchrIdTransBonExpensesCompleted;
        
        public event System.EventHandler<NavigationBonExpensesCompletedEventArgs> NavigationBonExpensesCompleted;
        
        public event System.EventHandler<GetMTransInvoiceCompletedEventArgs> GetMTransInvoiceCompleted;
        
        public event System.EventHandler<GetAllDTransInvoiceCompletedEventArgs> GetAllDTransInvoiceCompleted;
        
        public event System.EventHandler<GetDFromCntTransInvoiceCompletedEventArgs> GetDFromCntTransInvoiceCompleted;
        
        public event System.EventHandler<GetDFromBonTransInvoiceCompletedEventArgs> GetDFromBonTransInvoiceCompleted;
        
        public event System.EventHandler<SaveMTransInvoiceCompletedEventArgs> SaveMTransInvoiceCompleted;
        
        public event System.EventHandler<SaveDTransInvoiceCompletedEventArgs> SaveDTransInvoiceCompleted;
        
        public event System.EventHandler<SaveDObsTransInvoiceCompletedEventArgs> SaveDObsTransInvoiceCompleted;
        
        public event System.EventHandler<DeleteTransInvoiceCompletedEventArgs> DeleteTransInvoiceCompleted;
        
        public event System.EventHandler<GetMaxTransInvoiceCompletedEventArgs> GetMaxTransInvoiceCompleted;
        
        public event System.EventHandler<GetVchrIdTransInvoiceCompletedEventArgs> GetVchrIdTransInvoiceCompleted;
        
        public event System.EventHandler<GetCountOfInvForBondCompletedEventArgs> GetCountOfInvForBondCompleted;
        
        public event System.EventHandler<NavigationInvoiceCompletedEventArgs> NavigationInvoiceCompleted;
        
        public event System.EventHandler<GetTotalSumTransBonRepCompletedEventArgs> GetTotalSumTransBonRepCompleted;
        
        public event System.EventHandler<GetTransGetBonsCompletedEventArgs> GetTransGetBonsCompleted;
        
        public event System.EventHandler<GetTransPaymentAccCompletedEventArgs> GetTransPaymentAccCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        // FillComboes
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcTrans.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((svcTrans)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcTrans)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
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
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        // IsAccountsDirected
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndIsAccountsDirected(System.IAsyncResult result) {
            return base.Channel.EndIsAccountsDirected(result);
        }
        
        private System.IAsyncResult OnBeginIsAccountsDirected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPageName = ((string)(inValues[0]));
            return ((svcTrans)(this)).BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        private object[] OnEndIsAccountsDirected(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndIsAccountsDirected(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAccountsDirectedCompleted(object state) {
            if ((this.IsAccountsDirectedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsAccountsDirectedCompleted(this, new IsAccountsDirectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccountsDirectedAsync(string vPageName) {
            this.IsAccountsDirectedAsync(vPageName, null);
        }
        
        public void IsAccountsDirectedAsync(string vPageName, object userState) {
            if ((this.onBeginIsAccountsDirectedDelegate == null)) {
                this.onBeginIsAccountsDirectedDelegate = new BeginOperationDelegate(this.OnBeginIsAccountsDirected);
            }
            if ((this.onEndIsAccountsDirectedDelegate == null)) {
                this.onEndIsAccountsDirectedDelegate = new EndOperationDelegate(this.OnEndIsAccountsDirected);
            }
            if ((this.onIsAccountsDirectedCompletedDelegate == null)) {
                this.onIsAccountsDirectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccountsDirectedCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccountsDirectedDelegate, new object[] {
                        vPageName}, this.onEndIsAccountsDirectedDelegate, this.onIsAccountsDirectedCompletedDelegate, userState);
        }
        
        // GetTransTrucks
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransTrucks(System.Nullable<decimal> vTrnsTrckId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransTrucks(vTrnsTrckId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TransTrucks_Acc svcTrans.EndGetTransTrucks(System.IAsyncResult result) {
            return base.Channel.EndGetTransTrucks(result);
        }
        
        private System.IAsyncResult OnBeginGetTransTrucks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsTrckId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetTransTrucks(vTrnsTrckId, callback, asyncState);
        }
        
        private object[] OnEndGetTransTrucks(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TransTrucks_Acc retVal = ((svcTrans)(this)).EndGetTransTrucks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransTrucksCompleted(object state) {
            if ((this.GetTransTrucksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransTrucksCompleted(this, new GetTransTrucksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransTrucksAsync(System.Nullable<decimal> vTrnsTrckId) {
            this.GetTransTrucksAsync(vTrnsTrckId, null);
        }
        
        public void GetTransTrucksAsync(System.Nullable<decimal> vTrnsTrckId, object userState) {
            if ((this.onBeginGetTransTrucksDelegate == null)) {
                this.onBeginGetTransTrucksDelegate = new BeginOperationDelegate(this.OnBeginGetTransTrucks);
            }
            if ((this.onEndGetTransTrucksDelegate == null)) {
                this.onEndGetTransTrucksDelegate = new EndOperationDelegate(this.OnEndGetTransTrucks);
            }
            if ((this.onGetTransTrucksCompletedDelegate == null)) {
                this.onGetTransTrucksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransTrucksCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransTrucksDelegate, new object[] {
                        vTrnsTrckId}, this.onEndGetTransTrucksDelegate, this.onGetTransTrucksCompletedDelegate, userState);
        }
        
        // SaveTransTrucks
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveTransTrucks(RENVAREX.Entities.TRNS.TransTrucks vTransTrucks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTransTrucks(vTransTrucks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveTransTrucks(System.IAsyncResult result) {
            return base.Channel.EndSaveTransTrucks(result);
        }
        
        private System.IAsyncResult OnBeginSaveTransTrucks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransTrucks vTransTrucks = ((RENVAREX.Entities.TRNS.TransTrucks)(inValues[0]));
            return ((svcTrans)(this)).BeginSaveTransTrucks(vTransTrucks, callback, asyncState);
        }
        
        private object[] OnEndSaveTransTrucks(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveTransTrucks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTransTrucksCompleted(object state) {
            if ((this.SaveTransTrucksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTransTrucksCompleted(this, new SaveTransTrucksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTransTrucksAsync(RENVAREX.Entities.TRNS.TransTrucks vTransTrucks) {
            this.SaveTransTrucksAsync(vTransTrucks, null);
        }
        
        public void SaveTransTrucksAsync(RENVAREX.Entities.TRNS.TransTrucks vTransTrucks, object userState) {
            if ((this.onBeginSaveTransTrucksDelegate == null)) {
                this.onBeginSaveTransTrucksDelegate = new BeginOperationDelegate(this.OnBeginSaveTransTrucks);
            }
            if ((this.onEndSaveTransTrucksDelegate == null)) {
                this.onEndSaveTransTrucksDelegate = new EndOperationDelegate(this.OnEndSaveTransTrucks);
            }
            if ((this.onSaveTransTrucksCompletedDelegate == null)) {
                this.onSaveTransTrucksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTransTrucksCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTransTrucksDelegate, new object[] {
                        vTransTrucks}, this.onEndSaveTransTrucksDelegate, this.onSaveTransTrucksCompletedDelegate, userState);
        }
        
        // DeleteTransTrucks
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginDeleteTransTrucks(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTransTrucks(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndDeleteTransTrucks(System.IAsyncResult result) {
            return base.Channel.EndDeleteTransTrucks(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTransTrucks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTrans)(this)).BeginDeleteTransTrucks(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteTransTrucks(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndDeleteTransTrucks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTransTrucksCompleted(object state) {
            if ((this.DeleteTransTrucksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTransTrucksCompleted(this, new DeleteTransTrucksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTransTrucksAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteTransTrucksAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteTransTrucksAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTransTrucksDelegate == null)) {
                this.onBeginDeleteTransTrucksDelegate = new BeginOperationDelegate(this.OnBeginDeleteTransTrucks);
            }
            if ((this.onEndDeleteTransTrucksDelegate == null)) {
                this.onEndDeleteTransTrucksDelegate = new EndOperationDelegate(this.OnEndDeleteTransTrucks);
            }
            if ((this.onDeleteTransTrucksCompletedDelegate == null)) {
                this.onDeleteTransTrucksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTransTrucksCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTransTrucksDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteTransTrucksDelegate, this.onDeleteTransTrucksCompletedDelegate, userState);
        }
        
        // GetTransLoadingUnloading
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransLoadingUnloading(System.Nullable<decimal> vTrnsLdUnldId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransLoadingUnloading(vTrnsLdUnldId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.TRNS.TransLoadingUnloading svcTrans.EndGetTransLoadingUnloading(System.IAsyncResult result) {
            return base.Channel.EndGetTransLoadingUnloading(result);
        }
        
        private System.IAsyncResult OnBeginGetTransLoadingUnloading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsLdUnldId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetTransLoadingUnloading(vTrnsLdUnldId, callback, asyncState);
        }
        
        private object[] OnEndGetTransLoadingUnloading(System.IAsyncResult result) {
            RENVAREX.Entities.TRNS.TransLoadingUnloading retVal = ((svcTrans)(this)).EndGetTransLoadingUnloading(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransLoadingUnloadingCompleted(object state) {
            if ((this.GetTransLoadingUnloadingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransLoadingUnloadingCompleted(this, new GetTransLoadingUnloadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransLoadingUnloadingAsync(System.Nullable<decimal> vTrnsLdUnldId) {
            this.GetTransLoadingUnloadingAsync(vTrnsLdUnldId, null);
        }
        
        public void GetTransLoadingUnloadingAsync(System.Nullable<decimal> vTrnsLdUnldId, object userState) {
            if ((this.onBeginGetTransLoadingUnloadingDelegate == null)) {
                this.onBeginGetTransLoadingUnloadingDelegate = new BeginOperationDelegate(this.OnBeginGetTransLoadingUnloading);
            }
            if ((this.onEndGetTransLoadingUnloadingDelegate == null)) {
                this.onEndGetTransLoadingUnloadingDelegate = new EndOperationDelegate(this.OnEndGetTransLoadingUnloading);
            }
            if ((this.onGetTransLoadingUnloadingCompletedDelegate == null)) {
                this.onGetTransLoadingUnloadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransLoadingUnloadingCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransLoadingUnloadingDelegate, new object[] {
                        vTrnsLdUnldId}, this.onEndGetTransLoadingUnloadingDelegate, this.onGetTransLoadingUnloadingCompletedDelegate, userState);
        }
        
        // SaveTransLoadingUnloading
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveTransLoadingUnloading(RENVAREX.Entities.TRNS.TransLoadingUnloading vTransLoadingUnloading, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTransLoadingUnloading(vTransLoadingUnloading, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveTransLoadingUnloading(System.IAsyncResult result) {
            return base.Channel.EndSaveTransLoadingUnloading(result);
        }
        
        private System.IAsyncResult OnBeginSaveTransLoadingUnloading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransLoadingUnloading vTransLoadingUnloading = ((RENVAREX.Entities.TRNS.TransLoadingUnloading)(inValues[0]));
            return ((svcTrans)(this)).BeginSaveTransLoadingUnloading(vTransLoadingUnloading, callback, asyncState);
        }
        
        private object[] OnEndSaveTransLoadingUnloading(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveTransLoadingUnloading(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTransLoadingUnloadingCompleted(object state) {
            if ((this.SaveTransLoadingUnloadingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTransLoadingUnloadingCompleted(this, new SaveTransLoadingUnloadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTransLoadingUnloadingAsync(RENVAREX.Entities.TRNS.TransLoadingUnloading vTransLoadingUnloading) {
            this.SaveTransLoadingUnloadingAsync(vTransLoadingUnloading, null);
        }
        
        public void SaveTransLoadingUnloadingAsync(RENVAREX.Entities.TRNS.TransLoadingUnloading vTransLoadingUnloading, object userState) {
            if ((this.onBeginSaveTransLoadingUnloadingDelegate == null)) {
                this.onBeginSaveTransLoadingUnloadingDelegate = new BeginOperationDelegate(this.OnBeginSaveTransLoadingUnloading);
            }
            if ((this.onEndSaveTransLoadingUnloadingDelegate == null)) {
                this.onEndSaveTransLoadingUnloadingDelegate = new EndOperationDelegate(this.OnEndSaveTransLoadingUnloading);
            }
            if ((this.onSaveTransLoadingUnloadingCompletedDelegate == null)) {
                this.onSaveTransLoadingUnloadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTransLoadingUnloadingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTransLoadingUnloadingDelegate, new object[] {
                        vTransLoadingUnloading}, this.onEndSaveTransLoadingUnloadingDelegate, this.onSaveTransLoadingUnloadingCompletedDelegate, userState);
        }
        
        // DeleteTransLoadingUnloading
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginDeleteTransLoadingUnloading(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTransLoadingUnloading(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndDeleteTransLoadingUnloading(System.IAsyncResult result) {
            return base.Channel.EndDeleteTransLoadingUnloading(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTransLoadingUnloading(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTrans)(this)).BeginDeleteTransLoadingUnloading(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteTransLoadingUnloading(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndDeleteTransLoadingUnloading(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTransLoadingUnloadingCompleted(object state) {
            if ((this.DeleteTransLoadingUnloadingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTransLoadingUnloadingCompleted(this, new DeleteTransLoadingUnloadingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTransLoadingUnloadingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteTransLoadingUnloadingAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteTransLoadingUnloadingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTransLoadingUnloadingDelegate == null)) {
                this.onBeginDeleteTransLoadingUnloadingDelegate = new BeginOperationDelegate(this.OnBeginDeleteTransLoadingUnloading);
            }
            if ((this.onEndDeleteTransLoadingUnloadingDelegate == null)) {
                this.onEndDeleteTransLoadingUnloadingDelegate = new EndOperationDelegate(this.OnEndDeleteTransLoadingUnloading);
            }
            if ((this.onDeleteTransLoadingUnloadingCompletedDelegate == null)) {
                this.onDeleteTransLoadingUnloadingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTransLoadingUnloadingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTransLoadingUnloadingDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteTransLoadingUnloadingDelegate, this.onDeleteTransLoadingUnloadingCompletedDelegate, userState);
        }
        
        // GetTransItems
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransItems(System.Nullable<decimal> vTrnsItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransItems(vTrnsItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.TRNS.TransItems svcTrans.EndGetTransItems(System.IAsyncResult result) {
            return base.Channel.EndGetTransItems(result);
        }
        
        private System.IAsyncResult OnBeginGetTransItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetTransItems(vTrnsItmId, callback, asyncState);
        }
        
        private object[] OnEndGetTransItems(System.IAsyncResult result) {
            RENVAREX.Entities.TRNS.TransItems retVal = ((svcTrans)(this)).EndGetTransItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransItemsCompleted(object state) {
            if ((this.GetTransItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransItemsCompleted(this, new GetTransItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransItemsAsync(System.Nullable<decimal> vTrnsItmId) {
            this.GetTransItemsAsync(vTrnsItmId, null);
        }
        
        public void GetTransItemsAsync(System.Nullable<decimal> vTrnsItmId, object userState) {
            if ((this.onBeginGetTransItemsDelegate == null)) {
                this.onBeginGetTransItemsDelegate = new BeginOperationDelegate(this.OnBeginGetTransItems);
            }
            if ((this.onEndGetTransItemsDelegate == null)) {
                this.onEndGetTransItemsDelegate = new EndOperationDelegate(this.OnEndGetTransItems);
            }
            if ((this.onGetTransItemsCompletedDelegate == null)) {
                this.onGetTransItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransItemsDelegate, new object[] {
                        vTrnsItmId}, this.onEndGetTransItemsDelegate, this.onGetTransItemsCompletedDelegate, userState);
        }
        
        // SaveTransItems
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveTransItems(RENVAREX.Entities.TRNS.TransItems vTransItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTransItems(vTransItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveTransItems(System.IAsyncResult result) {
            return base.Channel.EndSaveTransItems(result);
        }
        
        private System.IAsyncResult OnBeginSaveTransItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransItems vTransItems = ((RENVAREX.Entities.TRNS.TransItems)(inValues[0]));
            return ((svcTrans)(this)).BeginSaveTransItems(vTransItems, callback, asyncState);
        }
        
        private object[] OnEndSaveTransItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveTransItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTransItemsCompleted(object state) {
            if ((this.SaveTransItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTransItemsCompleted(this, new SaveTransItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTransItemsAsync(RENVAREX.Entities.TRNS.TransItems vTransItems) {
            this.SaveTransItemsAsync(vTransItems, null);
        }
        
        public void SaveTransItemsAsync(RENVAREX.Entities.TRNS.TransItems vTransItems, object userState) {
            if ((this.onBeginSaveTransItemsDelegate == null)) {
                this.onBeginSaveTransItemsDelegate = new BeginOperationDelegate(this.OnBeginSaveTransItems);
            }
            if ((this.onEndSaveTransItemsDelegate == null)) {
                this.onEndSaveTransItemsDelegate = new EndOperationDelegate(this.OnEndSaveTransItems);
            }
            if ((this.onSaveTransItemsCompletedDelegate == null)) {
                this.onSaveTransItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTransItemsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTransItemsDelegate, new object[] {
                        vTransItems}, this.onEndSaveTransItemsDelegate, this.onSaveTransItemsCompletedDelegate, userState);
        }
        
        // DeleteTransItems
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginDeleteTransItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTransItems(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndDeleteTransItems(System.IAsyncResult result) {
            return base.Channel.EndDeleteTransItems(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTransItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTrans)(this)).BeginDeleteTransItems(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteTransItems(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndDeleteTransItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTransItemsCompleted(object state) {
            if ((this.DeleteTransItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTransItemsCompleted(this, new DeleteTransItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTransItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteTransItemsAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteTransItemsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTransItemsDelegate == null)) {
                this.onBeginDeleteTransItemsDelegate = new BeginOperationDelegate(this.OnBeginDeleteTransItems);
            }
            if ((this.onEndDeleteTransItemsDelegate == null)) {
                this.onEndDeleteTransItemsDelegate = new EndOperationDelegate(this.OnEndDeleteTransItems);
            }
            if ((this.onDeleteTransItemsCompletedDelegate == null)) {
                this.onDeleteTransItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTransItemsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTransItemsDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteTransItemsDelegate, this.onDeleteTransItemsCompletedDelegate, userState);
        }
        
        // GetTransPriceList
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransPriceList(System.Nullable<decimal> vTrnsPrcLstId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransPriceList(vTrnsPrcLstId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TransPriceList_Ld_Itm svcTrans.EndGetTransPriceList(System.IAsyncResult result) {
            return base.Channel.EndGetTransPriceList(result);
        }
        
        private System.IAsyncResult OnBeginGetTransPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsPrcLstId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetTransPriceList(vTrnsPrcLstId, callback, asyncState);
        }
        
        private object[] OnEndGetTransPriceList(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TransPriceList_Ld_Itm retVal = ((svcTrans)(this)).EndGetTransPriceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransPriceListCompleted(object state) {
            if ((this.GetTransPriceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransPriceListCompleted(this, new GetTransPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransPriceListAsync(System.Nullable<decimal> vTrnsPrcLstId) {
            this.GetTransPriceListAsync(vTrnsPrcLstId, null);
        }
        
        public void GetTransPriceListAsync(System.Nullable<decimal> vTrnsPrcLstId, object userState) {
            if ((this.onBeginGetTransPriceListDelegate == null)) {
                this.onBeginGetTransPriceListDelegate = new BeginOperationDelegate(this.OnBeginGetTransPriceList);
            }
            if ((this.onEndGetTransPriceListDelegate == null)) {
                this.onEndGetTransPriceListDelegate = new EndOperationDelegate(this.OnEndGetTransPriceList);
            }
            if ((this.onGetTransPriceListCompletedDelegate == null)) {
                this.onGetTransPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransPriceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransPriceListDelegate, new object[] {
                        vTrnsPrcLstId}, this.onEndGetTransPriceListDelegate, this.onGetTransPriceListCompletedDelegate, userState);
        }
        
        // GetTransPriceListFromD
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransPriceListFromD(System.Nullable<decimal> vTrnsLdUnldIdFrom, System.Nullable<decimal> vTrnsLdUnldIdTo, System.Nullable<decimal> vTrnsItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransPriceListFromD(vTrnsLdUnldIdFrom, vTrnsLdUnldIdTo, vTrnsItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.TRNS.TransPriceList svcTrans.EndGetTransPriceListFromD(System.IAsyncResult result) {
            return base.Channel.EndGetTransPriceListFromD(result);
        }
        
        private System.IAsyncResult OnBeginGetTransPriceListFromD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsLdUnldIdFrom = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vTrnsLdUnldIdTo = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vTrnsItmId = ((System.Nullable<decimal>)(inValues[2]));
            return ((svcTrans)(this)).BeginGetTransPriceListFromD(vTrnsLdUnldIdFrom, vTrnsLdUnldIdTo, vTrnsItmId, callback, asyncState);
        }
        
        private object[] OnEndGetTransPriceListFromD(System.IAsyncResult result) {
            RENVAREX.Entities.TRNS.TransPriceList retVal = ((svcTrans)(this)).EndGetTransPriceListFromD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransPriceListFromDCompleted(object state) {
            if ((this.GetTransPriceListFromDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransPriceListFromDCompleted(this, new GetTransPriceListFromDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransPriceListFromDAsync(System.Nullable<decimal> vTrnsLdUnldIdFrom, System.Nullable<decimal> vTrnsLdUnldIdTo, System.Nullable<decimal> vTrnsItmId) {
            this.GetTransPriceListFromDAsync(vTrnsLdUnldIdFrom, vTrnsLdUnldIdTo, vTrnsItmId, null);
        }
        
        public void GetTransPriceListFromDAsync(System.Nullable<decimal> vTrnsLdUnldIdFrom, System.Nullable<decimal> vTrnsLdUnldIdTo, System.Nullable<decimal> vTrnsItmId, object userState) {
            if ((this.onBeginGetTransPriceListFromDDelegate == null)) {
                this.onBeginGetTransPriceListFromDDelegate = new BeginOperationDelegate(this.OnBeginGetTransPriceListFromD);
            }
            if ((this.onEndGetTransPriceListFromDDelegate == null)) {
                this.onEndGetTransPriceListFromDDelegate = new EndOperationDelegate(this.OnEndGetTransPriceListFromD);
            }
            if ((this.onGetTransPriceListFromDCompletedDelegate == null)) {
                this.onGetTransPriceListFromDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransPriceListFromDCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransPriceListFromDDelegate, new object[] {
                        vTrnsLdUnldIdFrom,
                        vTrnsLdUnldIdTo,
                        vTrnsItmId}, this.onEndGetTransPriceListFromDDelegate, this.onGetTransPriceListFromDCompletedDelegate, userState);
        }
        
        // SaveTransPriceList
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveTransPriceList(RENVAREX.Entities.TRNS.TransPriceList vTransPriceList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTransPriceList(vTransPriceList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveTransPriceList(System.IAsyncResult result) {
            return base.Channel.EndSaveTransPriceList(result);
        }
        
        private System.IAsyncResult OnBeginSaveTransPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransPriceList vTransPriceList = ((RENVAREX.Entities.TRNS.TransPriceList)(inValues[0]));
            return ((svcTrans)(this)).BeginSaveTransPriceList(vTransPriceList, callback, asyncState);
        }
        
        private object[] OnEndSaveTransPriceList(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveTransPriceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTransPriceListCompleted(object state) {
            if ((this.SaveTransPriceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTransPriceListCompleted(this, new SaveTransPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTransPriceListAsync(RENVAREX.Entities.TRNS.TransPriceList vTransPriceList) {
            this.SaveTransPriceListAsync(vTransPriceList, null);
        }
        
        public void SaveTransPriceListAsync(RENVAREX.Entities.TRNS.TransPriceList vTransPriceList, object userState) {
            if ((this.onBeginSaveTransPriceListDelegate == null)) {
                this.onBeginSaveTransPriceListDelegate = new BeginOperationDelegate(this.OnBeginSaveTransPriceList);
            }
            if ((this.onEndSaveTransPriceListDelegate == null)) {
                this.onEndSaveTransPriceListDelegate = new EndOperationDelegate(this.OnEndSaveTransPriceList);
            }
            if ((this.onSaveTransPriceListCompletedDelegate == null)) {
                this.onSaveTransPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTransPriceListCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTransPriceListDelegate, new object[] {
                        vTransPriceList}, this.onEndSaveTransPriceListDelegate, this.onSaveTransPriceListCompletedDelegate, userState);
        }
        
        // DeleteTransPriceList
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginDeleteTransPriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTransPriceList(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndDeleteTransPriceList(System.IAsyncResult result) {
            return base.Channel.EndDeleteTransPriceList(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTransPriceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTrans)(this)).BeginDeleteTransPriceList(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteTransPriceList(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndDeleteTransPriceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTransPriceListCompleted(object state) {
            if ((this.DeleteTransPriceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTransPriceListCompleted(this, new DeleteTransPriceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTransPriceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteTransPriceListAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteTransPriceListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTransPriceListDelegate == null)) {
                this.onBeginDeleteTransPriceListDelegate = new BeginOperationDelegate(this.OnBeginDeleteTransPriceList);
            }
            if ((this.onEndDeleteTransPriceListDelegate == null)) {
                this.onEndDeleteTransPriceListDelegate = new EndOperationDelegate(this.OnEndDeleteTransPriceList);
            }
            if ((this.onDeleteTransPriceListCompletedDelegate == null)) {
                this.onDeleteTransPriceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTransPriceListCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTransPriceListDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteTransPriceListDelegate, this.onDeleteTransPriceListCompletedDelegate, userState);
        }
        
        // GetMTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetMTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMTransBonExpenses(vTrnsBonExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TransBonExpenses_Acc_Trck svcTrans.EndGetMTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetMTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsBonExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetMTransBonExpenses(vTrnsBonExpId, callback, asyncState);
        }
        
        private object[] OnEndGetMTransBonExpenses(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TransBonExpenses_Acc_Trck retVal = ((svcTrans)(this)).EndGetMTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMTransBonExpensesCompleted(object state) {
            if ((this.GetMTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMTransBonExpensesCompleted(this, new GetMTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMTransBonExpensesAsync(System.Nullable<decimal> vTrnsBonExpId) {
            this.GetMTransBonExpensesAsync(vTrnsBonExpId, null);
        }
        
        public void GetMTransBonExpensesAsync(System.Nullable<decimal> vTrnsBonExpId, object userState) {
            if ((this.onBeginGetMTransBonExpensesDelegate == null)) {
                this.onBeginGetMTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginGetMTransBonExpenses);
            }
            if ((this.onEndGetMTransBonExpensesDelegate == null)) {
                this.onEndGetMTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndGetMTransBonExpenses);
            }
            if ((this.onGetMTransBonExpensesCompletedDelegate == null)) {
                this.onGetMTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetMTransBonExpensesDelegate, new object[] {
                        vTrnsBonExpId}, this.onEndGetMTransBonExpensesDelegate, this.onGetMTransBonExpensesCompletedDelegate, userState);
        }
        
        // GetAllDTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetAllDTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDTransBonExpenses(vTrnsBonExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> svcTrans.EndGetAllDTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetAllDTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsBonExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetAllDTransBonExpenses(vTrnsBonExpId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDTransBonExpenses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> retVal = ((svcTrans)(this)).EndGetAllDTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDTransBonExpensesCompleted(object state) {
            if ((this.GetAllDTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDTransBonExpensesCompleted(this, new GetAllDTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDTransBonExpensesAsync(System.Nullable<decimal> vTrnsBonExpId) {
            this.GetAllDTransBonExpensesAsync(vTrnsBonExpId, null);
        }
        
        public void GetAllDTransBonExpensesAsync(System.Nullable<decimal> vTrnsBonExpId, object userState) {
            if ((this.onBeginGetAllDTransBonExpensesDelegate == null)) {
                this.onBeginGetAllDTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginGetAllDTransBonExpenses);
            }
            if ((this.onEndGetAllDTransBonExpensesDelegate == null)) {
                this.onEndGetAllDTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndGetAllDTransBonExpenses);
            }
            if ((this.onGetAllDTransBonExpensesCompletedDelegate == null)) {
                this.onGetAllDTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDTransBonExpensesDelegate, new object[] {
                        vTrnsBonExpId}, this.onEndGetAllDTransBonExpensesDelegate, this.onGetAllDTransBonExpensesCompletedDelegate, userState);
        }
        
        // SaveMTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveMTransBonExpenses(RENVAREX.Entities.TRNS.TransBonExpenses vTransBonExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD> vObsTransBonExpensesD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMTransBonExpenses(vTransBonExpenses, vObsTransExpensesCredit_Acc_Chq, vExpensesSums, vObsTransBonExpensesD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveMTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndSaveMTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginSaveMTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransBonExpenses vTransBonExpenses = ((RENVAREX.Entities.TRNS.TransBonExpenses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq>)(inValues[1]));
            System.Collections.Generic.Dictionary<string, double> vExpensesSums = ((System.Collections.Generic.Dictionary<string, double>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD> vObsTransBonExpensesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD>)(inValues[3]));
            return ((svcTrans)(this)).BeginSaveMTransBonExpenses(vTransBonExpenses, vObsTransExpensesCredit_Acc_Chq, vExpensesSums, vObsTransBonExpensesD, callback, asyncState);
        }
        
        private object[] OnEndSaveMTransBonExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveMTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMTransBonExpensesCompleted(object state) {
            if ((this.SaveMTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMTransBonExpensesCompleted(this, new SaveMTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMTransBonExpensesAsync(RENVAREX.Entities.TRNS.TransBonExpenses vTransBonExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD> vObsTransBonExpensesD) {
            this.SaveMTransBonExpensesAsync(vTransBonExpenses, vObsTransExpensesCredit_Acc_Chq, vExpensesSums, vObsTransBonExpensesD, null);
        }
        
        public void SaveMTransBonExpensesAsync(RENVAREX.Entities.TRNS.TransBonExpenses vTransBonExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD> vObsTransBonExpensesD, object userState) {
            if ((this.onBeginSaveMTransBonExpensesDelegate == null)) {
                this.onBeginSaveMTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginSaveMTransBonExpenses);
            }
            if ((this.onEndSaveMTransBonExpensesDelegate == null)) {
                this.onEndSaveMTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndSaveMTransBonExpenses);
            }
            if ((this.onSaveMTransBonExpensesCompletedDelegate == null)) {
                this.onSaveMTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMTransBonExpensesDelegate, new object[] {
                        vTransBonExpenses,
                        vObsTransExpensesCredit_Acc_Chq,
                        vExpensesSums,
                        vObsTransBonExpensesD}, this.onEndSaveMTransBonExpensesDelegate, this.onSaveMTransBonExpensesCompletedDelegate, userState);
        }
        
        // SaveDTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveDTransBonExpenses(RENVAREX.Entities.TRNS.TransBonExpensesD vTransBonExpensesD, System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDTransBonExpenses(vTransBonExpensesD, vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveDTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndSaveDTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginSaveDTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransBonExpensesD vTransBonExpensesD = ((RENVAREX.Entities.TRNS.TransBonExpensesD)(inValues[0]));
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcTrans)(this)).BeginSaveDTransBonExpenses(vTransBonExpensesD, vAccId, callback, asyncState);
        }
        
        private object[] OnEndSaveDTransBonExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveDTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDTransBonExpensesCompleted(object state) {
            if ((this.SaveDTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDTransBonExpensesCompleted(this, new SaveDTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDTransBonExpensesAsync(RENVAREX.Entities.TRNS.TransBonExpensesD vTransBonExpensesD, System.Nullable<decimal> vAccId) {
            this.SaveDTransBonExpensesAsync(vTransBonExpensesD, vAccId, null);
        }
        
        public void SaveDTransBonExpensesAsync(RENVAREX.Entities.TRNS.TransBonExpensesD vTransBonExpensesD, System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginSaveDTransBonExpensesDelegate == null)) {
                this.onBeginSaveDTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginSaveDTransBonExpenses);
            }
            if ((this.onEndSaveDTransBonExpensesDelegate == null)) {
                this.onEndSaveDTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndSaveDTransBonExpenses);
            }
            if ((this.onSaveDTransBonExpensesCompletedDelegate == null)) {
                this.onSaveDTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDTransBonExpensesDelegate, new object[] {
                        vTransBonExpensesD,
                        vAccId}, this.onEndSaveDTransBonExpensesDelegate, this.onSaveDTransBonExpensesCompletedDelegate, userState);
        }
        
        // DeleteTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginDeleteTransBonExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTransBonExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndDeleteTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndDeleteTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTrans)(this)).BeginDeleteTransBonExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteTransBonExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndDeleteTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTransBonExpensesCompleted(object state) {
            if ((this.DeleteTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTransBonExpensesCompleted(this, new DeleteTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTransBonExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteTransBonExpensesAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteTransBonExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTransBonExpensesDelegate == null)) {
                this.onBeginDeleteTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginDeleteTransBonExpenses);
            }
            if ((this.onEndDeleteTransBonExpensesDelegate == null)) {
                this.onEndDeleteTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndDeleteTransBonExpenses);
            }
            if ((this.onDeleteTransBonExpensesCompletedDelegate == null)) {
                this.onDeleteTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTransBonExpensesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteTransBonExpensesDelegate, this.onDeleteTransBonExpensesCompletedDelegate, userState);
        }
        
        // GetMaxTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetMaxTransBonExpenses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxTransBonExpenses(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcTrans.EndGetMaxTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMaxTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTrans)(this)).BeginGetMaxTransBonExpenses(callback, asyncState);
        }
        
        private object[] OnEndGetMaxTransBonExpenses(System.IAsyncResult result) {
            int retVal = ((svcTrans)(this)).EndGetMaxTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxTransBonExpensesCompleted(object state) {
            if ((this.GetMaxTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxTransBonExpensesCompleted(this, new GetMaxTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxTransBonExpensesAsync() {
            this.GetMaxTransBonExpensesAsync(null);
        }
        
        public void GetMaxTransBonExpensesAsync(object userState) {
            if ((this.onBeginGetMaxTransBonExpensesDelegate == null)) {
                this.onBeginGetMaxTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginGetMaxTransBonExpenses);
            }
            if ((this.onEndGetMaxTransBonExpensesDelegate == null)) {
                this.onEndGetMaxTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndGetMaxTransBonExpenses);
            }
            if ((this.onGetMaxTransBonExpensesCompletedDelegate == null)) {
                this.onGetMaxTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxTransBonExpensesDelegate, null, this.onEndGetMaxTransBonExpensesDelegate, this.onGetMaxTransBonExpensesCompletedDelegate, userState);
        }
        
        // GetMaxTrnsBonExpDMnfstNum
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetMaxTrnsBonExpDMnfstNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxTrnsBonExpDMnfstNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcTrans.EndGetMaxTrnsBonExpDMnfstNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxTrnsBonExpDMnfstNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxTrnsBonExpDMnfstNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTrans)(this)).BeginGetMaxTrnsBonExpDMnfstNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxTrnsBonExpDMnfstNum(System.IAsyncResult result) {
            int retVal = ((svcTrans)(this)).EndGetMaxTrnsBonExpDMnfstNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxTrnsBonExpDMnfstNumCompleted(object state) {
            if ((this.GetMaxTrnsBonExpDMnfstNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxTrnsBonExpDMnfstNumCompleted(this, new GetMaxTrnsBonExpDMnfstNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxTrnsBonExpDMnfstNumAsync() {
            this.GetMaxTrnsBonExpDMnfstNumAsync(null);
        }
        
        public void GetMaxTrnsBonExpDMnfstNumAsync(object userState) {
            if ((this.onBeginGetMaxTrnsBonExpDMnfstNumDelegate == null)) {
                this.onBeginGetMaxTrnsBonExpDMnfstNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxTrnsBonExpDMnfstNum);
            }
            if ((this.onEndGetMaxTrnsBonExpDMnfstNumDelegate == null)) {
                this.onEndGetMaxTrnsBonExpDMnfstNumDelegate = new EndOperationDelegate(this.OnEndGetMaxTrnsBonExpDMnfstNum);
            }
            if ((this.onGetMaxTrnsBonExpDMnfstNumCompletedDelegate == null)) {
                this.onGetMaxTrnsBonExpDMnfstNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxTrnsBonExpDMnfstNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxTrnsBonExpDMnfstNumDelegate, null, this.onEndGetMaxTrnsBonExpDMnfstNumDelegate, this.onGetMaxTrnsBonExpDMnfstNumCompletedDelegate, userState);
        }
        
        // GetVchrIdTransBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetVchrIdTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdTransBonExpenses(vTrnsBonExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndGetVchrIdTransBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdTransBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdTransBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsBonExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetVchrIdTransBonExpenses(vTrnsBonExpId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdTransBonExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndGetVchrIdTransBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdTransBonExpensesCompleted(object state) {
            if ((this.GetVchrIdTransBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdTransBonExpensesCompleted(this, new GetVchrIdTransBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdTransBonExpensesAsync(System.Nullable<decimal> vTrnsBonExpId) {
            this.GetVchrIdTransBonExpensesAsync(vTrnsBonExpId, null);
        }
        
        public void GetVchrIdTransBonExpensesAsync(System.Nullable<decimal> vTrnsBonExpId, object userState) {
            if ((this.onBeginGetVchrIdTransBonExpensesDelegate == null)) {
                this.onBeginGetVchrIdTransBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdTransBonExpenses);
            }
            if ((this.onEndGetVchrIdTransBonExpensesDelegate == null)) {
                this.onEndGetVchrIdTransBonExpensesDelegate = new EndOperationDelegate(this.OnEndGetVchrIdTransBonExpenses);
            }
            if ((this.onGetVchrIdTransBonExpensesCompletedDelegate == null)) {
                this.onGetVchrIdTransBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdTransBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdTransBonExpensesDelegate, new object[] {
                        vTrnsBonExpId}, this.onEndGetVchrIdTransBonExpensesDelegate, this.onGetVchrIdTransBonExpensesCompletedDelegate, userState);
        }
        
        // NavigationBonExpenses
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginNavigationBonExpenses(string vTrnsBonExpNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationBonExpenses(vTrnsBonExpNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndNavigationBonExpenses(System.IAsyncResult result) {
            return base.Channel.EndNavigationBonExpenses(result);
        }
        
        private System.IAsyncResult OnBeginNavigationBonExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vTrnsBonExpNum = ((string)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((svcTrans)(this)).BeginNavigationBonExpenses(vTrnsBonExpNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigationBonExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndNavigationBonExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationBonExpensesCompleted(object state) {
            if ((this.NavigationBonExpensesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationBonExpensesCompleted(this, new NavigationBonExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationBonExpensesAsync(string vTrnsBonExpNum, string vNvValue) {
            this.NavigationBonExpensesAsync(vTrnsBonExpNum, vNvValue, null);
        }
        
        public void NavigationBonExpensesAsync(string vTrnsBonExpNum, string vNvValue, object userState) {
            if ((this.onBeginNavigationBonExpensesDelegate == null)) {
                this.onBeginNavigationBonExpensesDelegate = new BeginOperationDelegate(this.OnBeginNavigationBonExpenses);
            }
            if ((this.onEndNavigationBonExpensesDelegate == null)) {
                this.onEndNavigationBonExpensesDelegate = new EndOperationDelegate(this.OnEndNavigationBonExpenses);
            }
            if ((this.onNavigationBonExpensesCompletedDelegate == null)) {
                this.onNavigationBonExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationBonExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationBonExpensesDelegate, new object[] {
                        vTrnsBonExpNum,
                        vNvValue}, this.onEndNavigationBonExpensesDelegate, this.onNavigationBonExpensesCompletedDelegate, userState);
        }
        
        // GetMTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetMTransInvoice(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMTransInvoice(vTrnsBonExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TransInvoice_Acc svcTrans.EndGetMTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetMTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetMTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsBonExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetMTransInvoice(vTrnsBonExpId, callback, asyncState);
        }
        
        private object[] OnEndGetMTransInvoice(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TransInvoice_Acc retVal = ((svcTrans)(this)).EndGetMTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMTransInvoiceCompleted(object state) {
            if ((this.GetMTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMTransInvoiceCompleted(this, new GetMTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMTransInvoiceAsync(System.Nullable<decimal> vTrnsBonExpId) {
            this.GetMTransInvoiceAsync(vTrnsBonExpId, null);
        }
        
        public void GetMTransInvoiceAsync(System.Nullable<decimal> vTrnsBonExpId, object userState) {
            if ((this.onBeginGetMTransInvoiceDelegate == null)) {
                this.onBeginGetMTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetMTransInvoice);
            }
            if ((this.onEndGetMTransInvoiceDelegate == null)) {
                this.onEndGetMTransInvoiceDelegate = new EndOperationDelegate(this.OnEndGetMTransInvoice);
            }
            if ((this.onGetMTransInvoiceCompletedDelegate == null)) {
                this.onGetMTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetMTransInvoiceDelegate, new object[] {
                        vTrnsBonExpId}, this.onEndGetMTransInvoiceDelegate, this.onGetMTransInvoiceCompletedDelegate, userState);
        }
        
        // GetAllDTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetAllDTransInvoice(System.Nullable<decimal> vTrnsInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDTransInvoice(vTrnsInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransInvoiceD_LdUnld_Itm> svcTrans.EndGetAllDTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetAllDTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetAllDTransInvoice(vTrnsInvId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDTransInvoice(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransInvoiceD_LdUnld_Itm> retVal = ((svcTrans)(this)).EndGetAllDTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDTransInvoiceCompleted(object state) {
            if ((this.GetAllDTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDTransInvoiceCompleted(this, new GetAllDTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDTransInvoiceAsync(System.Nullable<decimal> vTrnsInvId) {
            this.GetAllDTransInvoiceAsync(vTrnsInvId, null);
        }
        
        public void GetAllDTransInvoiceAsync(System.Nullable<decimal> vTrnsInvId, object userState) {
            if ((this.onBeginGetAllDTransInvoiceDelegate == null)) {
                this.onBeginGetAllDTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetAllDTransInvoice);
            }
            if ((this.onEndGetAllDTransInvoiceDelegate == null)) {
                this.onEndGetAllDTransInvoiceDelegate = new EndOperationDelegate(this.OnEndGetAllDTransInvoice);
            }
            if ((this.onGetAllDTransInvoiceCompletedDelegate == null)) {
                this.onGetAllDTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDTransInvoiceDelegate, new object[] {
                        vTrnsInvId}, this.onEndGetAllDTransInvoiceDelegate, this.onGetAllDTransInvoiceCompletedDelegate, userState);
        }
        
        // GetDFromCntTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetDFromCntTransInvoice(System.Collections.ObjectModel.ObservableCollection<string> vObsTrnsInvDCnt, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.Nullable<decimal> vTrnsBonTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDFromCntTransInvoice(vObsTrnsInvDCnt, vAccId, vAccIdCombined, vTrnsBonTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> svcTrans.EndGetDFromCntTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetDFromCntTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetDFromCntTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vObsTrnsInvDCnt = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vAccIdCombined = ((System.Nullable<decimal>)(inValues[2]));
            System.Nullable<decimal> vTrnsBonTypeId = ((System.Nullable<decimal>)(inValues[3]));
            return ((svcTrans)(this)).BeginGetDFromCntTransInvoice(vObsTrnsInvDCnt, vAccId, vAccIdCombined, vTrnsBonTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetDFromCntTransInvoice(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> retVal = ((svcTrans)(this)).EndGetDFromCntTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDFromCntTransInvoiceCompleted(object state) {
            if ((this.GetDFromCntTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDFromCntTransInvoiceCompleted(this, new GetDFromCntTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDFromCntTransInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<string> vObsTrnsInvDCnt, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.Nullable<decimal> vTrnsBonTypeId) {
            this.GetDFromCntTransInvoiceAsync(vObsTrnsInvDCnt, vAccId, vAccIdCombined, vTrnsBonTypeId, null);
        }
        
        public void GetDFromCntTransInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<string> vObsTrnsInvDCnt, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.Nullable<decimal> vTrnsBonTypeId, object userState) {
            if ((this.onBeginGetDFromCntTransInvoiceDelegate == null)) {
                this.onBeginGetDFromCntTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetDFromCntTransInvoice);
            }
            if ((this.onEndGetDFromCntTransInvoiceDelegate == null)) {
                this.onEndGetDFromCntTransInvoiceDelegate = new EndOperationDelegate(this.OnEndGetDFromCntTransInvoice);
            }
            if ((this.onGetDFromCntTransInvoiceCompletedDelegate == null)) {
                this.onGetDFromCntTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDFromCntTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetDFromCntTransInvoiceDelegate, new object[] {
                        vObsTrnsInvDCnt,
                        vAccId,
                        vAccIdCombined,
                        vTrnsBonTypeId}, this.onEndGetDFromCntTransInvoiceDelegate, this.onGetDFromCntTransInvoiceCompletedDelegate, userState);
        }
        
        // GetDFromBonTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetDFromBonTransInvoice(int vTrnsInvDBonNum, System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDFromBonTransInvoice(vTrnsInvDBonNum, vTrnsInvId, vAccId, vAccIdCombined, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm svcTrans.EndGetDFromBonTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetDFromBonTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetDFromBonTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vTrnsInvDBonNum = ((int)(inValues[0]));
            System.Nullable<decimal> vTrnsInvId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[2]));
            System.Nullable<decimal> vAccIdCombined = ((System.Nullable<decimal>)(inValues[3]));
            return ((svcTrans)(this)).BeginGetDFromBonTransInvoice(vTrnsInvDBonNum, vTrnsInvId, vAccId, vAccIdCombined, callback, asyncState);
        }
        
        private object[] OnEndGetDFromBonTransInvoice(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm retVal = ((svcTrans)(this)).EndGetDFromBonTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDFromBonTransInvoiceCompleted(object state) {
            if ((this.GetDFromBonTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDFromBonTransInvoiceCompleted(this, new GetDFromBonTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDFromBonTransInvoiceAsync(int vTrnsInvDBonNum, System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined) {
            this.GetDFromBonTransInvoiceAsync(vTrnsInvDBonNum, vTrnsInvId, vAccId, vAccIdCombined, null);
        }
        
        public void GetDFromBonTransInvoiceAsync(int vTrnsInvDBonNum, System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, object userState) {
            if ((this.onBeginGetDFromBonTransInvoiceDelegate == null)) {
                this.onBeginGetDFromBonTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetDFromBonTransInvoice);
            }
            if ((this.onEndGetDFromBonTransInvoiceDelegate == null)) {
                this.onEndGetDFromBonTransInvoiceDelegate = new EndOperationDelegate(this.OnEndGetDFromBonTransInvoice);
            }
            if ((this.onGetDFromBonTransInvoiceCompletedDelegate == null)) {
                this.onGetDFromBonTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDFromBonTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetDFromBonTransInvoiceDelegate, new object[] {
                        vTrnsInvDBonNum,
                        vTrnsInvId,
                        vAccId,
                        vAccIdCombined}, this.onEndGetDFromBonTransInvoiceDelegate, this.onGetDFromBonTransInvoiceCompletedDelegate, userState);
        }
        
        // SaveMTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveMTransInvoice(RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMTransInvoice(vTransInvoice, vExpensesSums, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveMTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndSaveMTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginSaveMTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransInvoice vTransInvoice = ((RENVAREX.Entities.TRNS.TransInvoice)(inValues[0]));
            System.Collections.Generic.Dictionary<string, double> vExpensesSums = ((System.Collections.Generic.Dictionary<string, double>)(inValues[1]));
            return ((svcTrans)(this)).BeginSaveMTransInvoice(vTransInvoice, vExpensesSums, callback, asyncState);
        }
        
        private object[] OnEndSaveMTransInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveMTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMTransInvoiceCompleted(object state) {
            if ((this.SaveMTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMTransInvoiceCompleted(this, new SaveMTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMTransInvoiceAsync(RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums) {
            this.SaveMTransInvoiceAsync(vTransInvoice, vExpensesSums, null);
        }
        
        public void SaveMTransInvoiceAsync(RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, object userState) {
            if ((this.onBeginSaveMTransInvoiceDelegate == null)) {
                this.onBeginSaveMTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginSaveMTransInvoice);
            }
            if ((this.onEndSaveMTransInvoiceDelegate == null)) {
                this.onEndSaveMTransInvoiceDelegate = new EndOperationDelegate(this.OnEndSaveMTransInvoice);
            }
            if ((this.onSaveMTransInvoiceCompletedDelegate == null)) {
                this.onSaveMTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMTransInvoiceDelegate, new object[] {
                        vTransInvoice,
                        vExpensesSums}, this.onEndSaveMTransInvoiceDelegate, this.onSaveMTransInvoiceCompletedDelegate, userState);
        }
        
        // SaveDTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveDTransInvoice(RENVAREX.Entities.TRNS.TransInvoiceD vTransInvoiceD, System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDTransInvoice(vTransInvoiceD, vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndSaveDTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndSaveDTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginSaveDTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRNS.TransInvoiceD vTransInvoiceD = ((RENVAREX.Entities.TRNS.TransInvoiceD)(inValues[0]));
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcTrans)(this)).BeginSaveDTransInvoice(vTransInvoiceD, vAccId, callback, asyncState);
        }
        
        private object[] OnEndSaveDTransInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndSaveDTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDTransInvoiceCompleted(object state) {
            if ((this.SaveDTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDTransInvoiceCompleted(this, new SaveDTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDTransInvoiceAsync(RENVAREX.Entities.TRNS.TransInvoiceD vTransInvoiceD, System.Nullable<decimal> vAccId) {
            this.SaveDTransInvoiceAsync(vTransInvoiceD, vAccId, null);
        }
        
        public void SaveDTransInvoiceAsync(RENVAREX.Entities.TRNS.TransInvoiceD vTransInvoiceD, System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginSaveDTransInvoiceDelegate == null)) {
                this.onBeginSaveDTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginSaveDTransInvoice);
            }
            if ((this.onEndSaveDTransInvoiceDelegate == null)) {
                this.onEndSaveDTransInvoiceDelegate = new EndOperationDelegate(this.OnEndSaveDTransInvoice);
            }
            if ((this.onSaveDTransInvoiceCompletedDelegate == null)) {
                this.onSaveDTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDTransInvoiceDelegate, new object[] {
                        vTransInvoiceD,
                        vAccId}, this.onEndSaveDTransInvoiceDelegate, this.onSaveDTransInvoiceCompletedDelegate, userState);
        }
        
        // SaveDObsTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginSaveDObsTransInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD> vObsTransInvoiceD, RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDObsTransInvoice(vObsTransInvoiceD, vTransInvoice, vExpensesSums, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcTrans.EndSaveDObsTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginSaveDObsTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD> vObsTransInvoiceD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD>)(inValues[0]));
            RENVAREX.Entities.TRNS.TransInvoice vTransInvoice = ((RENVAREX.Entities.TRNS.TransInvoice)(inValues[1]));
            System.Collections.Generic.Dictionary<string, double> vExpensesSums = ((System.Collections.Generic.Dictionary<string, double>)(inValues[2]));
            return ((svcTrans)(this)).BeginSaveDObsTransInvoice(vObsTransInvoiceD, vTransInvoice, vExpensesSums, callback, asyncState);
        }
        
        private object[] OnEndSaveDObsTransInvoice(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcTrans)(this)).EndSaveDObsTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDObsTransInvoiceCompleted(object state) {
            if ((this.SaveDObsTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsTransInvoiceCompleted(this, new SaveDObsTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDObsTransInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD> vObsTransInvoiceD, RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums) {
            this.SaveDObsTransInvoiceAsync(vObsTransInvoiceD, vTransInvoice, vExpensesSums, null);
        }
        
        public void SaveDObsTransInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD> vObsTransInvoiceD, RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, object userState) {
            if ((this.onBeginSaveDObsTransInvoiceDelegate == null)) {
                this.onBeginSaveDObsTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginSaveDObsTransInvoice);
            }
            if ((this.onEndSaveDObsTransInvoiceDelegate == null)) {
                this.onEndSaveDObsTransInvoiceDelegate = new EndOperationDelegate(this.OnEndSaveDObsTransInvoice);
            }
            if ((this.onSaveDObsTransInvoiceCompletedDelegate == null)) {
                this.onSaveDObsTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDObsTransInvoiceDelegate, new object[] {
                        vObsTransInvoiceD,
                        vTransInvoice,
                        vExpensesSums}, this.onEndSaveDObsTransInvoiceDelegate, this.onSaveDObsTransInvoiceCompletedDelegate, userState);
        }
        
        // DeleteTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginDeleteTransInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTransInvoice(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndDeleteTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndDeleteTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTrans)(this)).BeginDeleteTransInvoice(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteTransInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndDeleteTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTransInvoiceCompleted(object state) {
            if ((this.DeleteTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTransInvoiceCompleted(this, new DeleteTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTransInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteTransInvoiceAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteTransInvoiceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTransInvoiceDelegate == null)) {
                this.onBeginDeleteTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginDeleteTransInvoice);
            }
            if ((this.onEndDeleteTransInvoiceDelegate == null)) {
                this.onEndDeleteTransInvoiceDelegate = new EndOperationDelegate(this.OnEndDeleteTransInvoice);
            }
            if ((this.onDeleteTransInvoiceCompletedDelegate == null)) {
                this.onDeleteTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTransInvoiceDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteTransInvoiceDelegate, this.onDeleteTransInvoiceCompletedDelegate, userState);
        }
        
        // GetMaxTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetMaxTransInvoice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxTransInvoice(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcTrans.EndGetMaxTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetMaxTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTrans)(this)).BeginGetMaxTransInvoice(callback, asyncState);
        }
        
        private object[] OnEndGetMaxTransInvoice(System.IAsyncResult result) {
            int retVal = ((svcTrans)(this)).EndGetMaxTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxTransInvoiceCompleted(object state) {
            if ((this.GetMaxTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxTransInvoiceCompleted(this, new GetMaxTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxTransInvoiceAsync() {
            this.GetMaxTransInvoiceAsync(null);
        }
        
        public void GetMaxTransInvoiceAsync(object userState) {
            if ((this.onBeginGetMaxTransInvoiceDelegate == null)) {
                this.onBeginGetMaxTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetMaxTransInvoice);
            }
            if ((this.onEndGetMaxTransInvoiceDelegate == null)) {
                this.onEndGetMaxTransInvoiceDelegate = new EndOperationDelegate(this.OnEndGetMaxTransInvoice);
            }
            if ((this.onGetMaxTransInvoiceCompletedDelegate == null)) {
                this.onGetMaxTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxTransInvoiceDelegate, null, this.onEndGetMaxTransInvoiceDelegate, this.onGetMaxTransInvoiceCompletedDelegate, userState);
        }
        
        // GetVchrIdTransInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetVchrIdTransInvoice(System.Nullable<decimal> vTrnsInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdTransInvoice(vTrnsInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndGetVchrIdTransInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdTransInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdTransInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetVchrIdTransInvoice(vTrnsInvId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdTransInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndGetVchrIdTransInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdTransInvoiceCompleted(object state) {
            if ((this.GetVchrIdTransInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdTransInvoiceCompleted(this, new GetVchrIdTransInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdTransInvoiceAsync(System.Nullable<decimal> vTrnsInvId) {
            this.GetVchrIdTransInvoiceAsync(vTrnsInvId, null);
        }
        
        public void GetVchrIdTransInvoiceAsync(System.Nullable<decimal> vTrnsInvId, object userState) {
            if ((this.onBeginGetVchrIdTransInvoiceDelegate == null)) {
                this.onBeginGetVchrIdTransInvoiceDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdTransInvoice);
            }
            if ((this.onEndGetVchrIdTransInvoiceDelegate == null)) {
                this.onEndGetVchrIdTransInvoiceDelegate = new EndOperationDelegate(this.OnEndGetVchrIdTransInvoice);
            }
            if ((this.onGetVchrIdTransInvoiceCompletedDelegate == null)) {
                this.onGetVchrIdTransInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdTransInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdTransInvoiceDelegate, new object[] {
                        vTrnsInvId}, this.onEndGetVchrIdTransInvoiceDelegate, this.onGetVchrIdTransInvoiceCompletedDelegate, userState);
        }
        
        // GetCountOfInvForBond
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetCountOfInvForBond(System.Nullable<decimal> trnsBonExpDId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountOfInvForBond(trnsBonExpDId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> svcTrans.EndGetCountOfInvForBond(System.IAsyncResult result) {
            return base.Channel.EndGetCountOfInvForBond(result);
        }
        
        private System.IAsyncResult OnBeginGetCountOfInvForBond(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> trnsBonExpDId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetCountOfInvForBond(trnsBonExpDId, callback, asyncState);
        }
        
        private object[] OnEndGetCountOfInvForBond(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((svcTrans)(this)).EndGetCountOfInvForBond(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountOfInvForBondCompleted(object state) {
            if ((this.GetCountOfInvForBondCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountOfInvForBondCompleted(this, new GetCountOfInvForBondCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountOfInvForBondAsync(System.Nullable<decimal> trnsBonExpDId) {
            this.GetCountOfInvForBondAsync(trnsBonExpDId, null);
        }
        
        public void GetCountOfInvForBondAsync(System.Nullable<decimal> trnsBonExpDId, object userState) {
            if ((this.onBeginGetCountOfInvForBondDelegate == null)) {
                this.onBeginGetCountOfInvForBondDelegate = new BeginOperationDelegate(this.OnBeginGetCountOfInvForBond);
            }
            if ((this.onEndGetCountOfInvForBondDelegate == null)) {
                this.onEndGetCountOfInvForBondDelegate = new EndOperationDelegate(this.OnEndGetCountOfInvForBond);
            }
            if ((this.onGetCountOfInvForBondCompletedDelegate == null)) {
                this.onGetCountOfInvForBondCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountOfInvForBondCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountOfInvForBondDelegate, new object[] {
                        trnsBonExpDId}, this.onEndGetCountOfInvForBondDelegate, this.onGetCountOfInvForBondCompletedDelegate, userState);
        }
        
        // NavigationInvoice
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginNavigationInvoice(string vTrnsInvNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationInvoice(vTrnsInvNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTrans.EndNavigationInvoice(System.IAsyncResult result) {
            return base.Channel.EndNavigationInvoice(result);
        }
        
        private System.IAsyncResult OnBeginNavigationInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vTrnsInvNum = ((string)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((svcTrans)(this)).BeginNavigationInvoice(vTrnsInvNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigationInvoice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTrans)(this)).EndNavigationInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationInvoiceCompleted(object state) {
            if ((this.NavigationInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationInvoiceCompleted(this, new NavigationInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationInvoiceAsync(string vTrnsInvNum, string vNvValue) {
            this.NavigationInvoiceAsync(vTrnsInvNum, vNvValue, null);
        }
        
        public void NavigationInvoiceAsync(string vTrnsInvNum, string vNvValue, object userState) {
            if ((this.onBeginNavigationInvoiceDelegate == null)) {
                this.onBeginNavigationInvoiceDelegate = new BeginOperationDelegate(this.OnBeginNavigationInvoice);
            }
            if ((this.onEndNavigationInvoiceDelegate == null)) {
                this.onEndNavigationInvoiceDelegate = new EndOperationDelegate(this.OnEndNavigationInvoice);
            }
            if ((this.onNavigationInvoiceCompletedDelegate == null)) {
                this.onNavigationInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationInvoiceDelegate, new object[] {
                        vTrnsInvNum,
                        vNvValue}, this.onEndNavigationInvoiceDelegate, this.onNavigationInvoiceCompletedDelegate, userState);
        }
        
        // GetTotalSumTransBonRep
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTotalSumTransBonRep(string vWhereStatmen, string vWhereStatmenT1, string vWhereStatmenT2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTotalSumTransBonRep(vWhereStatmen, vWhereStatmenT1, vWhereStatmenT2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcTrans.EndGetTotalSumTransBonRep(System.IAsyncResult result) {
            return base.Channel.EndGetTotalSumTransBonRep(result);
        }
        
        private System.IAsyncResult OnBeginGetTotalSumTransBonRep(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhereStatmen = ((string)(inValues[0]));
            string vWhereStatmenT1 = ((string)(inValues[1]));
            string vWhereStatmenT2 = ((string)(inValues[2]));
            return ((svcTrans)(this)).BeginGetTotalSumTransBonRep(vWhereStatmen, vWhereStatmenT1, vWhereStatmenT2, callback, asyncState);
        }
        
        private object[] OnEndGetTotalSumTransBonRep(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcTrans)(this)).EndGetTotalSumTransBonRep(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTotalSumTransBonRepCompleted(object state) {
            if ((this.GetTotalSumTransBonRepCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTotalSumTransBonRepCompleted(this, new GetTotalSumTransBonRepCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTotalSumTransBonRepAsync(string vWhereStatmen, string vWhereStatmenT1, string vWhereStatmenT2) {
            this.GetTotalSumTransBonRepAsync(vWhereStatmen, vWhereStatmenT1, vWhereStatmenT2, null);
        }
        
        public void GetTotalSumTransBonRepAsync(string vWhereStatmen, string vWhereStatmenT1, string vWhereStatmenT2, object userState) {
            if ((this.onBeginGetTotalSumTransBonRepDelegate == null)) {
                this.onBeginGetTotalSumTransBonRepDelegate = new BeginOperationDelegate(this.OnBeginGetTotalSumTransBonRep);
            }
            if ((this.onEndGetTotalSumTransBonRepDelegate == null)) {
                this.onEndGetTotalSumTransBonRepDelegate = new EndOperationDelegate(this.OnEndGetTotalSumTransBonRep);
            }
            if ((this.onGetTotalSumTransBonRepCompletedDelegate == null)) {
                this.onGetTotalSumTransBonRepCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTotalSumTransBonRepCompleted);
            }
            base.InvokeAsync(this.onBeginGetTotalSumTransBonRepDelegate, new object[] {
                        vWhereStatmen,
                        vWhereStatmenT1,
                        vWhereStatmenT2}, this.onEndGetTotalSumTransBonRepDelegate, this.onGetTotalSumTransBonRepCompletedDelegate, userState);
        }
        
        // GetTransGetBons
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransGetBons(System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, string vFromDate, string vToDate, System.Nullable<decimal> vTrnsBonTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransGetBons(vTrnsInvId, vAccId, vAccIdCombined, vFromDate, vToDate, vTrnsBonTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> svcTrans.EndGetTransGetBons(System.IAsyncResult result) {
            return base.Channel.EndGetTransGetBons(result);
        }
        
        private System.IAsyncResult OnBeginGetTransGetBons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsInvId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[1]));
            System.Nullable<decimal> vAccIdCombined = ((System.Nullable<decimal>)(inValues[2]));
            string vFromDate = ((string)(inValues[3]));
            string vToDate = ((string)(inValues[4]));
            System.Nullable<decimal> vTrnsBonTypeId = ((System.Nullable<decimal>)(inValues[5]));
            return ((svcTrans)(this)).BeginGetTransGetBons(vTrnsInvId, vAccId, vAccIdCombined, vFromDate, vToDate, vTrnsBonTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetTransGetBons(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> retVal = ((svcTrans)(this)).EndGetTransGetBons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransGetBonsCompleted(object state) {
            if ((this.GetTransGetBonsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransGetBonsCompleted(this, new GetTransGetBonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransGetBonsAsync(System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, string vFromDate, string vToDate, System.Nullable<decimal> vTrnsBonTypeId) {
            this.GetTransGetBonsAsync(vTrnsInvId, vAccId, vAccIdCombined, vFromDate, vToDate, vTrnsBonTypeId, null);
        }
        
        public void GetTransGetBonsAsync(System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, string vFromDate, string vToDate, System.Nullable<decimal> vTrnsBonTypeId, object userState) {
            if ((this.onBeginGetTransGetBonsDelegate == null)) {
                this.onBeginGetTransGetBonsDelegate = new BeginOperationDelegate(this.OnBeginGetTransGetBons);
            }
            if ((this.onEndGetTransGetBonsDelegate == null)) {
                this.onEndGetTransGetBonsDelegate = new EndOperationDelegate(this.OnEndGetTransGetBons);
            }
            if ((this.onGetTransGetBonsCompletedDelegate == null)) {
                this.onGetTransGetBonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransGetBonsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransGetBonsDelegate, new object[] {
                        vTrnsInvId,
                        vAccId,
                        vAccIdCombined,
                        vFromDate,
                        vToDate,
                        vTrnsBonTypeId}, this.onEndGetTransGetBonsDelegate, this.onGetTransGetBonsCompletedDelegate, userState);
        }
        
        // GetTransPaymentAcc
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTrans.BeginGetTransPaymentAcc(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTransPaymentAcc(vTrnsBonExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> svcTrans.EndGetTransPaymentAcc(System.IAsyncResult result) {
            return base.Channel.EndGetTransPaymentAcc(result);
        }
        
        private System.IAsyncResult OnBeginGetTransPaymentAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vTrnsBonExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTrans)(this)).BeginGetTransPaymentAcc(vTrnsBonExpId, callback, asyncState);
        }
        
        private object[] OnEndGetTransPaymentAcc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> retVal = ((svcTrans)(this)).EndGetTransPaymentAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTransPaymentAccCompleted(object state) {
            if ((this.GetTransPaymentAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTransPaymentAccCompleted(this, new GetTransPaymentAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTransPaymentAccAsync(System.Nullable<decimal> vTrnsBonExpId) {
            this.GetTransPaymentAccAsync(vTrnsBonExpId, null);
        }
        
        public void GetTransPaymentAccAsync(System.Nullable<decimal> vTrnsBonExpId, object userState) {
            if ((this.onBeginGetTransPaymentAccDelegate == null)) {
                this.onBeginGetTransPaymentAccDelegate = new BeginOperationDelegate(this.OnBeginGetTransPaymentAcc);
            }
            if ((this.onEndGetTransPaymentAccDelegate == null)) {
                this.onEndGetTransPaymentAccDelegate = new EndOperationDelegate(this.OnEndGetTransPaymentAcc);
            }
            if ((this.onGetTransPaymentAccCompletedDelegate == null)) {
                this.onGetTransPaymentAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTransPaymentAccCompleted);
            }
            base.InvokeAsync(this.onBeginGetTransPaymentAccDelegate, new object[] {
                        vTrnsBonExpId}, this.onEndGetTransPaymentAccDelegate, this.onGetTransPaymentAccCompletedDelegate, userState);
        }
        
        // Open / Close
        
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
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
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
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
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
        
        protected override svcTrans CreateChannel() {
            return new svcTransClientChannel(this);
        }
        
        private class svcTransClientChannel : ChannelBase<svcTrans>, svcTrans {
            
            public svcTransClientChannel(System.ServiceModel.ClientBase<svcTrans> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeNames;
                return base.BeginInvoke("FillComboes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
            }
            
            public System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPageName;
                return base.BeginInvoke("IsAccountsDirected", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("IsAccountsDirected", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransTrucks(System.Nullable<decimal> vTrnsTrckId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsTrckId;
                return base.BeginInvoke("GetTransTrucks", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.TransTrucks_Acc EndGetTransTrucks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.TransTrucks_Acc)(base.EndInvoke("GetTransTrucks", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveTransTrucks(RENVAREX.Entities.TRNS.TransTrucks vTransTrucks, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTransTrucks;
                return base.BeginInvoke("SaveTransTrucks", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveTransTrucks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveTransTrucks", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteTransTrucks(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteTransTrucks", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteTransTrucks(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteTransTrucks", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransLoadingUnloading(System.Nullable<decimal> vTrnsLdUnldId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsLdUnldId;
                return base.BeginInvoke("GetTransLoadingUnloading", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.TRNS.TransLoadingUnloading EndGetTransLoadingUnloading(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.TRNS.TransLoadingUnloading)(base.EndInvoke("GetTransLoadingUnloading", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveTransLoadingUnloading(RENVAREX.Entities.TRNS.TransLoadingUnloading vTransLoadingUnloading, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTransLoadingUnloading;
                return base.BeginInvoke("SaveTransLoadingUnloading", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveTransLoadingUnloading(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveTransLoadingUnloading", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteTransLoadingUnloading(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteTransLoadingUnloading", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteTransLoadingUnloading(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteTransLoadingUnloading", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransItems(System.Nullable<decimal> vTrnsItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsItmId;
                return base.BeginInvoke("GetTransItems", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.TRNS.TransItems EndGetTransItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.TRNS.TransItems)(base.EndInvoke("GetTransItems", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveTransItems(RENVAREX.Entities.TRNS.TransItems vTransItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTransItems;
                return base.BeginInvoke("SaveTransItems", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveTransItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveTransItems", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteTransItems(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteTransItems", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteTransItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteTransItems", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransPriceList(System.Nullable<decimal> vTrnsPrcLstId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsPrcLstId;
                return base.BeginInvoke("GetTransPriceList", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.TransPriceList_Ld_Itm EndGetTransPriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.TransPriceList_Ld_Itm)(base.EndInvoke("GetTransPriceList", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransPriceListFromD(System.Nullable<decimal> vTrnsLdUnldIdFrom, System.Nullable<decimal> vTrnsLdUnldIdTo, System.Nullable<decimal> vTrnsItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vTrnsLdUnldIdFrom;
                _args[1] = vTrnsLdUnldIdTo;
                _args[2] = vTrnsItmId;
                return base.BeginInvoke("GetTransPriceListFromD", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.TRNS.TransPriceList EndGetTransPriceListFromD(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.TRNS.TransPriceList)(base.EndInvoke("GetTransPriceListFromD", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveTransPriceList(RENVAREX.Entities.TRNS.TransPriceList vTransPriceList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTransPriceList;
                return base.BeginInvoke("SaveTransPriceList", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveTransPriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveTransPriceList", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteTransPriceList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteTransPriceList", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteTransPriceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteTransPriceList", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsBonExpId;
                return base.BeginInvoke("GetMTransBonExpenses", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.TransBonExpenses_Acc_Trck EndGetMTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.TransBonExpenses_Acc_Trck)(base.EndInvoke("GetMTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginGetAllDTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsBonExpId;
                return base.BeginInvoke("GetAllDTransBonExpenses", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> EndGetAllDTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm>)(base.EndInvoke("GetAllDTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveMTransBonExpenses(RENVAREX.Entities.TRNS.TransBonExpenses vTransBonExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransBonExpensesD> vObsTransBonExpensesD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vTransBonExpenses;
                _args[1] = vObsTransExpensesCredit_Acc_Chq;
                _args[2] = vExpensesSums;
                _args[3] = vObsTransBonExpensesD;
                return base.BeginInvoke("SaveMTransBonExpenses", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveMTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveDTransBonExpenses(RENVAREX.Entities.TRNS.TransBonExpensesD vTransBonExpensesD, System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTransBonExpensesD;
                _args[1] = vAccId;
                return base.BeginInvoke("SaveDTransBonExpenses", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteTransBonExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteTransBonExpenses", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxTransBonExpenses(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxTransBonExpenses", _args, callback, asyncState);
            }
            
            public int EndGetMaxTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxTrnsBonExpDMnfstNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxTrnsBonExpDMnfstNum", _args, callback, asyncState);
            }
            
            public int EndGetMaxTrnsBonExpDMnfstNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxTrnsBonExpDMnfstNum", _args, result)));
            }
            
            public System.IAsyncResult BeginGetVchrIdTransBonExpenses(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsBonExpId;
                return base.BeginInvoke("GetVchrIdTransBonExpenses", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndGetVchrIdTransBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdTransBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginNavigationBonExpenses(string vTrnsBonExpNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTrnsBonExpNum;
                _args[1] = vNvValue;
                return base.BeginInvoke("NavigationBonExpenses", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndNavigationBonExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("NavigationBonExpenses", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMTransInvoice(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsBonExpId;
                return base.BeginInvoke("GetMTransInvoice", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.TransInvoice_Acc EndGetMTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.TransInvoice_Acc)(base.EndInvoke("GetMTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetAllDTransInvoice(System.Nullable<decimal> vTrnsInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsInvId;
                return base.BeginInvoke("GetAllDTransInvoice", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransInvoiceD_LdUnld_Itm> EndGetAllDTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransInvoiceD_LdUnld_Itm>)(base.EndInvoke("GetAllDTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetDFromCntTransInvoice(System.Collections.ObjectModel.ObservableCollection<string> vObsTrnsInvDCnt, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.Nullable<decimal> vTrnsBonTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vObsTrnsInvDCnt;
                _args[1] = vAccId;
                _args[2] = vAccIdCombined;
                _args[3] = vTrnsBonTypeId;
                return base.BeginInvoke("GetDFromCntTransInvoice", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> EndGetDFromCntTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm>)(base.EndInvoke("GetDFromCntTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetDFromBonTransInvoice(int vTrnsInvDBonNum, System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vTrnsInvDBonNum;
                _args[1] = vTrnsInvId;
                _args[2] = vAccId;
                _args[3] = vAccIdCombined;
                return base.BeginInvoke("GetDFromBonTransInvoice", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm EndGetDFromBonTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm)(base.EndInvoke("GetDFromBonTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveMTransInvoice(RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTransInvoice;
                _args[1] = vExpensesSums;
                return base.BeginInvoke("SaveMTransInvoice", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveMTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveMTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveDTransInvoice(RENVAREX.Entities.TRNS.TransInvoiceD vTransInvoiceD, System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTransInvoiceD;
                _args[1] = vAccId;
                return base.BeginInvoke("SaveDTransInvoice", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveDObsTransInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRNS.TransInvoiceD> vObsTransInvoiceD, RENVAREX.Entities.TRNS.TransInvoice vTransInvoice, System.Collections.Generic.Dictionary<string, double> vExpensesSums, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vObsTransInvoiceD;
                _args[1] = vTransInvoice;
                _args[2] = vExpensesSums;
                return base.BeginInvoke("SaveDObsTransInvoice", _args, callback, asyncState);
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndSaveDObsTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveDObsTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteTransInvoice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("DeleteTransInvoice", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDeleteTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("DeleteTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetMaxTransInvoice(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetMaxTransInvoice", _args, callback, asyncState);
            }
            
            public int EndGetMaxTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("GetMaxTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetVchrIdTransInvoice(System.Nullable<decimal> vTrnsInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsInvId;
                return base.BeginInvoke("GetVchrIdTransInvoice", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndGetVchrIdTransInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdTransInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetCountOfInvForBond(System.Nullable<decimal> trnsBonExpDId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = trnsBonExpDId;
                return base.BeginInvoke("GetCountOfInvForBond", _args, callback, asyncState);
            }
            
            public System.Nullable<int> EndGetCountOfInvForBond(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<int>)(base.EndInvoke("GetCountOfInvForBond", _args, result)));
            }
            
            public System.IAsyncResult BeginNavigationInvoice(string vTrnsInvNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTrnsInvNum;
                _args[1] = vNvValue;
                return base.BeginInvoke("NavigationInvoice", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndNavigationInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("NavigationInvoice", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTotalSumTransBonRep(string vWhereStatmen, string vWhereStatmenT1, string vWhereStatmenT2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vWhereStatmen;
                _args[1] = vWhereStatmenT1;
                _args[2] = vWhereStatmenT2;
                return base.BeginInvoke("GetTotalSumTransBonRep", _args, callback, asyncState);
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetTotalSumTransBonRep(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetTotalSumTransBonRep", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransGetBons(System.Nullable<decimal> vTrnsInvId, System.Nullable<decimal> vAccId, System.Nullable<decimal> vAccIdCombined, string vFromDate, string vToDate, System.Nullable<decimal> vTrnsBonTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vTrnsInvId;
                _args[1] = vAccId;
                _args[2] = vAccIdCombined;
                _args[3] = vFromDate;
                _args[4] = vToDate;
                _args[5] = vTrnsBonTypeId;
                return base.BeginInvoke("GetTransGetBons", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> EndGetTransGetBons(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm>)(base.EndInvoke("GetTransGetBons", _args, result)));
            }
            
            public System.IAsyncResult BeginGetTransPaymentAcc(System.Nullable<decimal> vTrnsBonExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrnsBonExpId;
                return base.BeginInvoke("GetTransPaymentAcc", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq> EndGetTransPaymentAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq>)(base.EndInvoke("GetTransPaymentAcc", _args, result)));
            }
        }
    }
}

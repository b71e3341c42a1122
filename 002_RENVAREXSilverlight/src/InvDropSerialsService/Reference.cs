namespace RENVAREX.Silverlight.InvDropSerialsService {
    using System;
    
    
    public interface svcDropSerialsChannel : RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcDropSerialsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials>, RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxDropSerialNumBySalesManIdDelegate;
        
        private EndOperationDelegate onEndGetMaxDropSerialNumBySalesManIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDropSerialNumBySalesManIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvDropSerials_AccountsDelegate;
        
        private EndOperationDelegate onEndGetInvDropSerials_AccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvDropSerials_AccountsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInvDropSerialsD_ItemsDelegate;
        
        private EndOperationDelegate onEndGetInvDropSerialsD_ItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvDropSerialsD_ItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationDelegate;
        
        private EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDDelegate;
        
        private EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxDropSerialNumDelegate;
        
        private EndOperationDelegate onEndGetMaxDropSerialNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDropSerialNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSerialValidataDetDelegate;
        
        private EndOperationDelegate onEndGetSerialValidataDetDelegate;
        
        private System.Threading.SendOrPostCallback onGetSerialValidataDetCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcDropSerialsClient() {
        }
        
        public svcDropSerialsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcDropSerialsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDropSerialsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDropSerialsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetMaxDropSerialNumBySalesManIdCompletedEventArgs> GetMaxDropSerialNumBySalesManIdCompleted;
        
        public event System.EventHandler<GetInvDropSerials_AccountsCompletedEventArgs> GetInvDropSerials_AccountsCompleted;
        
        public event System.EventHandler<GetInvDropSerialsD_ItemsCompletedEventArgs> GetInvDropSerialsD_ItemsCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxDropSerialNumCompletedEventArgs> GetMaxDropSerialNumCompleted;
        
        public event System.EventHandler<GetSerialValidataDetCompletedEventArgs> GetSerialValidataDetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginGetMaxDropSerialNumBySalesManId(System.Nullable<decimal> salesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDropSerialNumBySalesManId(salesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndGetMaxDropSerialNumBySalesManId(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDropSerialNumBySalesManId(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxDropSerialNumBySalesManId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> salesManId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginGetMaxDropSerialNumBySalesManId(salesManId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxDropSerialNumBySalesManId(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndGetMaxDropSerialNumBySalesManId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxDropSerialNumBySalesManIdCompleted(object state) {
            if ((this.GetMaxDropSerialNumBySalesManIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDropSerialNumBySalesManIdCompleted(this, new GetMaxDropSerialNumBySalesManIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxDropSerialNumBySalesManIdAsync(System.Nullable<decimal> salesManId) {
            this.GetMaxDropSerialNumBySalesManIdAsync(salesManId, null);
        }
        
        public void GetMaxDropSerialNumBySalesManIdAsync(System.Nullable<decimal> salesManId, object userState) {
            if ((this.onBeginGetMaxDropSerialNumBySalesManIdDelegate == null)) {
                this.onBeginGetMaxDropSerialNumBySalesManIdDelegate = new BeginOperationDelegate(this.OnBeginGetMaxDropSerialNumBySalesManId);
            }
            if ((this.onEndGetMaxDropSerialNumBySalesManIdDelegate == null)) {
                this.onEndGetMaxDropSerialNumBySalesManIdDelegate = new EndOperationDelegate(this.OnEndGetMaxDropSerialNumBySalesManId);
            }
            if ((this.onGetMaxDropSerialNumBySalesManIdCompletedDelegate == null)) {
                this.onGetMaxDropSerialNumBySalesManIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDropSerialNumBySalesManIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxDropSerialNumBySalesManIdDelegate, new object[] {
                        salesManId}, this.onEndGetMaxDropSerialNumBySalesManIdDelegate, this.onGetMaxDropSerialNumBySalesManIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginGetInvDropSerials_Accounts(decimal vDropSerialId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvDropSerials_Accounts(vDropSerialId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndGetInvDropSerials_Accounts(System.IAsyncResult result) {
            return base.Channel.EndGetInvDropSerials_Accounts(result);
        }
        
        private System.IAsyncResult OnBeginGetInvDropSerials_Accounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDropSerialId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginGetInvDropSerials_Accounts(vDropSerialId, callback, asyncState);
        }
        
        private object[] OnEndGetInvDropSerials_Accounts(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndGetInvDropSerials_Accounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvDropSerials_AccountsCompleted(object state) {
            if ((this.GetInvDropSerials_AccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvDropSerials_AccountsCompleted(this, new GetInvDropSerials_AccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvDropSerials_AccountsAsync(decimal vDropSerialId) {
            this.GetInvDropSerials_AccountsAsync(vDropSerialId, null);
        }
        
        public void GetInvDropSerials_AccountsAsync(decimal vDropSerialId, object userState) {
            if ((this.onBeginGetInvDropSerials_AccountsDelegate == null)) {
                this.onBeginGetInvDropSerials_AccountsDelegate = new BeginOperationDelegate(this.OnBeginGetInvDropSerials_Accounts);
            }
            if ((this.onEndGetInvDropSerials_AccountsDelegate == null)) {
                this.onEndGetInvDropSerials_AccountsDelegate = new EndOperationDelegate(this.OnEndGetInvDropSerials_Accounts);
            }
            if ((this.onGetInvDropSerials_AccountsCompletedDelegate == null)) {
                this.onGetInvDropSerials_AccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvDropSerials_AccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvDropSerials_AccountsDelegate, new object[] {
                        vDropSerialId}, this.onEndGetInvDropSerials_AccountsDelegate, this.onGetInvDropSerials_AccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginGetInvDropSerialsD_Items(decimal vDropSerialId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvDropSerialsD_Items(vDropSerialId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndGetInvDropSerialsD_Items(System.IAsyncResult result) {
            return base.Channel.EndGetInvDropSerialsD_Items(result);
        }
        
        private System.IAsyncResult OnBeginGetInvDropSerialsD_Items(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDropSerialId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginGetInvDropSerialsD_Items(vDropSerialId, callback, asyncState);
        }
        
        private object[] OnEndGetInvDropSerialsD_Items(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndGetInvDropSerialsD_Items(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvDropSerialsD_ItemsCompleted(object state) {
            if ((this.GetInvDropSerialsD_ItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvDropSerialsD_ItemsCompleted(this, new GetInvDropSerialsD_ItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvDropSerialsD_ItemsAsync(decimal vDropSerialId) {
            this.GetInvDropSerialsD_ItemsAsync(vDropSerialId, null);
        }
        
        public void GetInvDropSerialsD_ItemsAsync(decimal vDropSerialId, object userState) {
            if ((this.onBeginGetInvDropSerialsD_ItemsDelegate == null)) {
                this.onBeginGetInvDropSerialsD_ItemsDelegate = new BeginOperationDelegate(this.OnBeginGetInvDropSerialsD_Items);
            }
            if ((this.onEndGetInvDropSerialsD_ItemsDelegate == null)) {
                this.onEndGetInvDropSerialsD_ItemsDelegate = new EndOperationDelegate(this.OnEndGetInvDropSerialsD_Items);
            }
            if ((this.onGetInvDropSerialsD_ItemsCompletedDelegate == null)) {
                this.onGetInvDropSerialsD_ItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvDropSerialsD_ItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvDropSerialsD_ItemsDelegate, new object[] {
                        vDropSerialId}, this.onEndGetInvDropSerialsD_ItemsDelegate, this.onGetInvDropSerialsD_ItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginNavigation(string vDropSerialNum, string vNvValue, string salesManId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vDropSerialNum, vNvValue, salesManId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDropSerialNum = ((string)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            string salesManId = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginNavigation(vDropSerialNum, vNvValue, salesManId, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string vDropSerialNum, string vNvValue, string salesManId) {
            this.NavigationAsync(vDropSerialNum, vNvValue, salesManId, null);
        }
        
        public void NavigationAsync(string vDropSerialNum, string vNvValue, string salesManId, object userState) {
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
                        vDropSerialNum,
                        vNvValue,
                        salesManId}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginSave(RENVAREX.Entities.INV.InvDropSerials vInvDropSerials, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvDropSerials, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvDropSerials vInvDropSerials = ((RENVAREX.Entities.INV.InvDropSerials)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginSave(vInvDropSerials, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvDropSerials vInvDropSerials) {
            this.SaveAsync(vInvDropSerials, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvDropSerials vInvDropSerials, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvDropSerials}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginSaveD(decimal vDropSerialId, RENVAREX.Entities.INV.InvDropSerialsD vInvDropSerialsD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(vDropSerialId, vInvDropSerialsD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDropSerialId = ((decimal)(inValues[0]));
            RENVAREX.Entities.INV.InvDropSerialsD vInvDropSerialsD = ((RENVAREX.Entities.INV.InvDropSerialsD)(inValues[1]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginSaveD(vDropSerialId, vInvDropSerialsD, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(decimal vDropSerialId, RENVAREX.Entities.INV.InvDropSerialsD vInvDropSerialsD) {
            this.SaveDAsync(vDropSerialId, vInvDropSerialsD, null);
        }
        
        public void SaveDAsync(decimal vDropSerialId, RENVAREX.Entities.INV.InvDropSerialsD vInvDropSerialsD, object userState) {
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
                        vDropSerialId,
                        vInvDropSerialsD}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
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
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginGetMaxDropSerialNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDropSerialNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndGetMaxDropSerialNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDropSerialNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxDropSerialNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginGetMaxDropSerialNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxDropSerialNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndGetMaxDropSerialNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxDropSerialNumCompleted(object state) {
            if ((this.GetMaxDropSerialNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDropSerialNumCompleted(this, new GetMaxDropSerialNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxDropSerialNumAsync() {
            this.GetMaxDropSerialNumAsync(null);
        }
        
        public void GetMaxDropSerialNumAsync(object userState) {
            if ((this.onBeginGetMaxDropSerialNumDelegate == null)) {
                this.onBeginGetMaxDropSerialNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxDropSerialNum);
            }
            if ((this.onEndGetMaxDropSerialNumDelegate == null)) {
                this.onEndGetMaxDropSerialNumDelegate = new EndOperationDelegate(this.OnEndGetMaxDropSerialNum);
            }
            if ((this.onGetMaxDropSerialNumCompletedDelegate == null)) {
                this.onGetMaxDropSerialNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDropSerialNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxDropSerialNumDelegate, null, this.onEndGetMaxDropSerialNumDelegate, this.onGetMaxDropSerialNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.BeginGetSerialValidataDet(string vInvItmSerialDesc, decimal vAccId, string vDropSerialDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSerialValidataDet(vInvItmSerialDesc, vAccId, vDropSerialDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials.EndGetSerialValidataDet(System.IAsyncResult result) {
            return base.Channel.EndGetSerialValidataDet(result);
        }
        
        private System.IAsyncResult OnBeginGetSerialValidataDet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vInvItmSerialDesc = ((string)(inValues[0]));
            decimal vAccId = ((decimal)(inValues[1]));
            string vDropSerialDate = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).BeginGetSerialValidataDet(vInvItmSerialDesc, vAccId, vDropSerialDate, callback, asyncState);
        }
        
        private object[] OnEndGetSerialValidataDet(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials)(this)).EndGetSerialValidataDet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSerialValidataDetCompleted(object state) {
            if ((this.GetSerialValidataDetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSerialValidataDetCompleted(this, new GetSerialValidataDetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSerialValidataDetAsync(string vInvItmSerialDesc, decimal vAccId, string vDropSerialDate) {
            this.GetSerialValidataDetAsync(vInvItmSerialDesc, vAccId, vDropSerialDate, null);
        }
        
        public void GetSerialValidataDetAsync(string vInvItmSerialDesc, decimal vAccId, string vDropSerialDate, object userState) {
            if ((this.onBeginGetSerialValidataDetDelegate == null)) {
                this.onBeginGetSerialValidataDetDelegate = new BeginOperationDelegate(this.OnBeginGetSerialValidataDet);
            }
            if ((this.onEndGetSerialValidataDetDelegate == null)) {
                this.onEndGetSerialValidataDetDelegate = new EndOperationDelegate(this.OnEndGetSerialValidataDet);
            }
            if ((this.onGetSerialValidataDetCompletedDelegate == null)) {
                this.onGetSerialValidataDetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSerialValidataDetCompleted);
            }
            base.InvokeAsync(this.onBeginGetSerialValidataDetDelegate, new object[] {
                        vInvItmSerialDesc,
                        vAccId,
                        vDropSerialDate}, this.onEndGetSerialValidataDetDelegate, this.onGetSerialValidataDetCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials CreateChannel() {
            return new svcDropSerialsClientChannel(this);
        }
        
        private class svcDropSerialsClientChannel : ChannelBase<svcDropSerials>, svcDropSerials {
            
            public svcDropSerialsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropSerialsService.svcDropSerials> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxDropSerialNumBySalesManId(System.Nullable<decimal> salesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = salesManId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDropSerialNumBySalesManId", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxDropSerialNumBySalesManId(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxDropSerialNumBySalesManId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvDropSerials_Accounts(decimal vDropSerialId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDropSerialId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvDropSerials_Accounts", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts EndGetInvDropSerials_Accounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts _result = ((RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts)(base.EndInvoke("GetInvDropSerials_Accounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvDropSerialsD_Items(decimal vDropSerialId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDropSerialId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvDropSerialsD_Items", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items> EndGetInvDropSerialsD_Items(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items>)(base.EndInvoke("GetInvDropSerialsD_Items", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(string vDropSerialNum, string vNvValue, string salesManId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDropSerialNum;
                _args[1] = vNvValue;
                _args[2] = salesManId;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvDropSerials vInvDropSerials, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvDropSerials;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(decimal vDropSerialId, RENVAREX.Entities.INV.InvDropSerialsD vInvDropSerialsD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDropSerialId;
                _args[1] = vInvDropSerialsD;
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
            
            public System.IAsyncResult BeginGetMaxDropSerialNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDropSerialNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxDropSerialNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxDropSerialNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSerialValidataDet(string vInvItmSerialDesc, decimal vAccId, string vDropSerialDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vInvItmSerialDesc;
                _args[1] = vAccId;
                _args[2] = vDropSerialDate;
                System.IAsyncResult _result = base.BeginInvoke("GetSerialValidataDet", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetSerialValidataDet(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetSerialValidataDet", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.SettingUserCompaniesService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcUserCompaniesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies>, RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies {
        
        private BeginOperationDelegate onBeginLoadCompanyDelegate;
        
        private EndOperationDelegate onEndLoadCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCompanyCompletedDelegate;
        
        private BeginOperationDelegate onBeginLogoutDelegate;
        
        private EndOperationDelegate onEndLogoutDelegate;
        
        private System.Threading.SendOrPostCallback onLogoutCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcUserCompaniesClient() {
        }
        
        public svcUserCompaniesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcUserCompaniesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUserCompaniesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUserCompaniesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<LoadCompanyCompletedEventArgs> LoadCompanyCompleted;
        
        public event System.EventHandler<LogoutCompletedEventArgs> LogoutCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies.BeginLoadCompany(decimal vCompanyId, decimal vYearId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCompany(vCompanyId, vYearId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies.EndLoadCompany(System.IAsyncResult result) {
            return base.Channel.EndLoadCompany(result);
        }
        
        private System.IAsyncResult OnBeginLoadCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCompanyId = ((decimal)(inValues[0]));
            decimal vYearId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies)(this)).BeginLoadCompany(vCompanyId, vYearId, callback, asyncState);
        }
        
        private object[] OnEndLoadCompany(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies)(this)).EndLoadCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadCompanyCompleted(object state) {
            if ((this.LoadCompanyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadCompanyCompleted(this, new LoadCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCompanyAsync(decimal vCompanyId, decimal vYearId) {
            this.LoadCompanyAsync(vCompanyId, vYearId, null);
        }
        
        public void LoadCompanyAsync(decimal vCompanyId, decimal vYearId, object userState) {
            if ((this.onBeginLoadCompanyDelegate == null)) {
                this.onBeginLoadCompanyDelegate = new BeginOperationDelegate(this.OnBeginLoadCompany);
            }
            if ((this.onEndLoadCompanyDelegate == null)) {
                this.onEndLoadCompanyDelegate = new EndOperationDelegate(this.OnEndLoadCompany);
            }
            if ((this.onLoadCompanyCompletedDelegate == null)) {
                this.onLoadCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCompanyDelegate, new object[] {
                        vCompanyId,
                        vYearId}, this.onEndLoadCompanyDelegate, this.onLoadCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies.BeginLogout(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogout(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies.EndLogout(System.IAsyncResult result) {
            return base.Channel.EndLogout(result);
        }
        
        private System.IAsyncResult OnBeginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies)(this)).BeginLogout(callback, asyncState);
        }
        
        private object[] OnEndLogout(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies)(this)).EndLogout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLogoutCompleted(object state) {
            if ((this.LogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogoutAsync() {
            this.LogoutAsync(null);
        }
        
        public void LogoutAsync(object userState) {
            if ((this.onBeginLogoutDelegate == null)) {
                this.onBeginLogoutDelegate = new BeginOperationDelegate(this.OnBeginLogout);
            }
            if ((this.onEndLogoutDelegate == null)) {
                this.onEndLogoutDelegate = new EndOperationDelegate(this.OnEndLogout);
            }
            if ((this.onLogoutCompletedDelegate == null)) {
                this.onLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginLogoutDelegate, null, this.onEndLogoutDelegate, this.onLogoutCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies CreateChannel() {
            return new svcUserCompaniesClientChannel(this);
        }
        
        private class svcUserCompaniesClientChannel : ChannelBase<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies>, RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies {
            
            public svcUserCompaniesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUserCompaniesService.svcUserCompanies> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLoadCompany(decimal vCompanyId, decimal vYearId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vCompanyId;
                _args[1] = vYearId;
                System.IAsyncResult _result = base.BeginInvoke("LoadCompany", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndLoadCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("LoadCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Logout", _args, callback, asyncState);
                return _result;
            }
            
            public string EndLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Logout", _args, result)));
                return _result;
            }
        }
    }
}

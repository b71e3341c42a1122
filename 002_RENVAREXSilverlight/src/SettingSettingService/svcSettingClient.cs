namespace RENVAREX.Silverlight.SettingSettingService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcSettingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingSettingService.svcSetting>, RENVAREX.Silverlight.SettingSettingService.svcSetting {
        
        private BeginOperationDelegate onBeginMaintenanceTablesDelegate;
        
        private EndOperationDelegate onEndMaintenanceTablesDelegate;
        
        private System.Threading.SendOrPostCallback onMaintenanceTablesCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSettingClient() {
        }
        
        public svcSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<MaintenanceTablesCompletedEventArgs> MaintenanceTablesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingSettingService.svcSetting.BeginMaintenanceTables(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMaintenanceTables(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.SettingSettingService.svcSetting.EndMaintenanceTables(System.IAsyncResult result) {
            return base.Channel.EndMaintenanceTables(result);
        }
        
        private System.IAsyncResult OnBeginMaintenanceTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.SettingSettingService.svcSetting)(this)).BeginMaintenanceTables(callback, asyncState);
        }
        
        private object[] OnEndMaintenanceTables(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.SettingSettingService.svcSetting)(this)).EndMaintenanceTables(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMaintenanceTablesCompleted(object state) {
            if ((this.MaintenanceTablesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MaintenanceTablesCompleted(this, new MaintenanceTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MaintenanceTablesAsync() {
            this.MaintenanceTablesAsync(null);
        }
        
        public void MaintenanceTablesAsync(object userState) {
            if ((this.onBeginMaintenanceTablesDelegate == null)) {
                this.onBeginMaintenanceTablesDelegate = new BeginOperationDelegate(this.OnBeginMaintenanceTables);
            }
            if ((this.onEndMaintenanceTablesDelegate == null)) {
                this.onEndMaintenanceTablesDelegate = new EndOperationDelegate(this.OnEndMaintenanceTables);
            }
            if ((this.onMaintenanceTablesCompletedDelegate == null)) {
                this.onMaintenanceTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMaintenanceTablesCompleted);
            }
            base.InvokeAsync(this.onBeginMaintenanceTablesDelegate, null, this.onEndMaintenanceTablesDelegate, this.onMaintenanceTablesCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.SettingSettingService.svcSetting CreateChannel() {
            return new svcSettingClientChannel(this);
        }
        
        private class svcSettingClientChannel : ChannelBase<RENVAREX.Silverlight.SettingSettingService.svcSetting>, RENVAREX.Silverlight.SettingSettingService.svcSetting {
            
            public svcSettingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingSettingService.svcSetting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginMaintenanceTables(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("MaintenanceTables", _args, callback, asyncState);
                return _result;
            }
            
            public int EndMaintenanceTables(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("MaintenanceTables", _args, result)));
                return _result;
            }
        }
    }
}

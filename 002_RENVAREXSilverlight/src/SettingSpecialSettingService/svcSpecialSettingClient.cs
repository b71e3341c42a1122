namespace RENVAREX.Silverlight.SettingSpecialSettingService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcSpecialSettingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting>, RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting {
        
        private BeginOperationDelegate onBeginGetSpecialSettingDelegate;
        
        private EndOperationDelegate onEndGetSpecialSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpecialSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSpecialSettingGroupByDelegate;
        
        private EndOperationDelegate onEndGetSpecialSettingGroupByDelegate;
        
        private System.Threading.SendOrPostCallback onGetSpecialSettingGroupByCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSpecialSettingClient() {
        }
        
        public svcSpecialSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSpecialSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSpecialSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSpecialSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetSpecialSettingCompletedEventArgs> GetSpecialSettingCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetSpecialSettingGroupByCompletedEventArgs> GetSpecialSettingGroupByCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting.BeginGetSpecialSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSpecialSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting.EndGetSpecialSetting(System.IAsyncResult result) {
            return base.Channel.EndGetSpecialSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetSpecialSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting)(this)).BeginGetSpecialSetting(callback, asyncState);
        }
        
        private object[] OnEndGetSpecialSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> retVal = ((RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting)(this)).EndGetSpecialSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSpecialSettingCompleted(object state) {
            if ((this.GetSpecialSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecialSettingCompleted(this, new GetSpecialSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSpecialSettingAsync() {
            this.GetSpecialSettingAsync(null);
        }
        
        public void GetSpecialSettingAsync(object userState) {
            if ((this.onBeginGetSpecialSettingDelegate == null)) {
                this.onBeginGetSpecialSettingDelegate = new BeginOperationDelegate(this.OnBeginGetSpecialSetting);
            }
            if ((this.onEndGetSpecialSettingDelegate == null)) {
                this.onEndGetSpecialSettingDelegate = new EndOperationDelegate(this.OnEndGetSpecialSetting);
            }
            if ((this.onGetSpecialSettingCompletedDelegate == null)) {
                this.onGetSpecialSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecialSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecialSettingDelegate, null, this.onEndGetSpecialSettingDelegate, this.onGetSpecialSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> vGenSpecialSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenSpecialSetting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> vGenSpecialSetting = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting>)(inValues[0]));
            return ((RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting)(this)).BeginSave(vGenSpecialSetting, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> vGenSpecialSetting) {
            this.SaveAsync(vGenSpecialSetting, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> vGenSpecialSetting, object userState) {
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
                        vGenSpecialSetting}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting.BeginGetSpecialSettingGroupBy(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSpecialSettingGroupBy(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting.EndGetSpecialSettingGroupBy(System.IAsyncResult result) {
            return base.Channel.EndGetSpecialSettingGroupBy(result);
        }
        
        private System.IAsyncResult OnBeginGetSpecialSettingGroupBy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting)(this)).BeginGetSpecialSettingGroupBy(callback, asyncState);
        }
        
        private object[] OnEndGetSpecialSettingGroupBy(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting)(this)).EndGetSpecialSettingGroupBy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSpecialSettingGroupByCompleted(object state) {
            if ((this.GetSpecialSettingGroupByCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecialSettingGroupByCompleted(this, new GetSpecialSettingGroupByCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSpecialSettingGroupByAsync() {
            this.GetSpecialSettingGroupByAsync(null);
        }
        
        public void GetSpecialSettingGroupByAsync(object userState) {
            if ((this.onBeginGetSpecialSettingGroupByDelegate == null)) {
                this.onBeginGetSpecialSettingGroupByDelegate = new BeginOperationDelegate(this.OnBeginGetSpecialSettingGroupBy);
            }
            if ((this.onEndGetSpecialSettingGroupByDelegate == null)) {
                this.onEndGetSpecialSettingGroupByDelegate = new EndOperationDelegate(this.OnEndGetSpecialSettingGroupBy);
            }
            if ((this.onGetSpecialSettingGroupByCompletedDelegate == null)) {
                this.onGetSpecialSettingGroupByCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecialSettingGroupByCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecialSettingGroupByDelegate, null, this.onEndGetSpecialSettingGroupByDelegate, this.onGetSpecialSettingGroupByCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting CreateChannel() {
            return new svcSpecialSettingClientChannel(this);
        }
        
        private class svcSpecialSettingClientChannel : ChannelBase<RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting>, RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting {
            
            public svcSpecialSettingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingSpecialSettingService.svcSpecialSetting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetSpecialSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSpecialSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> EndGetSpecialSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting>)(base.EndInvoke("GetSpecialSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenSpecialSetting> vGenSpecialSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenSpecialSetting;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSpecialSettingGroupBy(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSpecialSettingGroupBy", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetSpecialSettingGroupBy(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetSpecialSettingGroupBy", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.AccAccountAgeSettingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAccountAgeSettingClient : System.ServiceModel.ClientBase<svcAccountAgeSetting>, svcAccountAgeSetting {
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate onBeginSaveDObsAccAccountAgeDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate onEndSaveDObsAccAccountAgeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsAccAccountAgeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate onBeginGetAllDAccAccountAgeDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate onEndGetAllDAccAccountAgeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDAccAccountAgeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAccountAgeSettingClient() {
        }
        
        public svcAccountAgeSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAccountAgeSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccountAgeSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccountAgeSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<SaveDObsAccAccountAgeCompletedEventArgs> SaveDObsAccAccountAgeCompleted;
        
        public event System.EventHandler<GetAllDAccAccountAgeCompletedEventArgs> GetAllDAccAccountAgeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccountAgeSetting.BeginSaveDObsAccAccountAge(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> vObsAccAccountAge, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDObsAccAccountAge(vObsAccAccountAge, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> svcAccountAgeSetting.EndSaveDObsAccAccountAge(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsAccAccountAge(result);
        }
        
        private System.IAsyncResult OnBeginSaveDObsAccAccountAge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> vObsAccAccountAge = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge>)(inValues[0]));
            return ((svcAccountAgeSetting)(this)).BeginSaveDObsAccAccountAge(vObsAccAccountAge, callback, asyncState);
        }
        
        private object[] OnEndSaveDObsAccAccountAge(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> retVal = ((svcAccountAgeSetting)(this)).EndSaveDObsAccAccountAge(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDObsAccAccountAgeCompleted(object state) {
            if ((this.SaveDObsAccAccountAgeCompleted != null)) {
                System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsAccAccountAgeCompleted(this, new SaveDObsAccAccountAgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDObsAccAccountAgeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> vObsAccAccountAge) {
            this.SaveDObsAccAccountAgeAsync(vObsAccAccountAge, null);
        }
        
        public void SaveDObsAccAccountAgeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> vObsAccAccountAge, object userState) {
            if ((this.onBeginSaveDObsAccAccountAgeDelegate == null)) {
                this.onBeginSaveDObsAccAccountAgeDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate(this.OnBeginSaveDObsAccAccountAge);
            }
            if ((this.onEndSaveDObsAccAccountAgeDelegate == null)) {
                this.onEndSaveDObsAccAccountAgeDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate(this.OnEndSaveDObsAccAccountAge);
            }
            if ((this.onSaveDObsAccAccountAgeCompletedDelegate == null)) {
                this.onSaveDObsAccAccountAgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsAccAccountAgeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDObsAccAccountAgeDelegate, new object[] {
                        vObsAccAccountAge}, this.onEndSaveDObsAccAccountAgeDelegate, this.onSaveDObsAccAccountAgeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccountAgeSetting.BeginGetAllDAccAccountAge(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDAccAccountAge(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> svcAccountAgeSetting.EndGetAllDAccAccountAge(System.IAsyncResult result) {
            return base.Channel.EndGetAllDAccAccountAge(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDAccAccountAge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccountAgeSetting)(this)).BeginGetAllDAccAccountAge(callback, asyncState);
        }
        
        private object[] OnEndGetAllDAccAccountAge(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> retVal = ((svcAccountAgeSetting)(this)).EndGetAllDAccAccountAge(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDAccAccountAgeCompleted(object state) {
            if ((this.GetAllDAccAccountAgeCompleted != null)) {
                System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDAccAccountAgeCompleted(this, new GetAllDAccAccountAgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDAccAccountAgeAsync() {
            this.GetAllDAccAccountAgeAsync(null);
        }
        
        public void GetAllDAccAccountAgeAsync(object userState) {
            if ((this.onBeginGetAllDAccAccountAgeDelegate == null)) {
                this.onBeginGetAllDAccAccountAgeDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate(this.OnBeginGetAllDAccAccountAge);
            }
            if ((this.onEndGetAllDAccAccountAgeDelegate == null)) {
                this.onEndGetAllDAccAccountAgeDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate(this.OnEndGetAllDAccAccountAge);
            }
            if ((this.onGetAllDAccAccountAgeCompletedDelegate == null)) {
                this.onGetAllDAccAccountAgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDAccAccountAgeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDAccAccountAgeDelegate, null, this.onEndGetAllDAccAccountAgeDelegate, this.onGetAllDAccAccountAgeCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAccountAgeSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcAccountAgeSetting>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcAccountAgeSetting CreateChannel() {
            return new svcAccountAgeSettingClientChannel(this);
        }
        
        private class svcAccountAgeSettingClientChannel : ChannelBase<svcAccountAgeSetting>, svcAccountAgeSetting {
            
            public svcAccountAgeSettingClientChannel(System.ServiceModel.ClientBase<svcAccountAgeSetting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSaveDObsAccAccountAge(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> vObsAccAccountAge, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsAccAccountAge;
                System.IAsyncResult _result = base.BeginInvoke("SaveDObsAccAccountAge", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> EndSaveDObsAccAccountAge(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge>)(base.EndInvoke("SaveDObsAccAccountAge", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDAccAccountAge(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllDAccAccountAge", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> EndGetAllDAccAccountAge(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountAge>)(base.EndInvoke("GetAllDAccAccountAge", _args, result)));
                return _result;
            }
        }
    }
}

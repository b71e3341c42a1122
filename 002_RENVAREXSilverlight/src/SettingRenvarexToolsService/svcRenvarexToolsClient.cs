namespace RENVAREX.Silverlight.SettingRenvarexToolsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcRenvarexToolsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools>, RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools {
        
        private BeginOperationDelegate onBeginSentByMailDelegate;
        
        private EndOperationDelegate onEndSentByMailDelegate;
        
        private System.Threading.SendOrPostCallback onSentByMailCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcRenvarexToolsClient() {
        }
        
        public svcRenvarexToolsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcRenvarexToolsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRenvarexToolsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRenvarexToolsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<SentByMailCompletedEventArgs> SentByMailCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools.BeginSentByMail(string vstrReportLink, System.Collections.Generic.Dictionary<string, string> dicPara, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSentByMail(vstrReportLink, dicPara, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools.EndSentByMail(System.IAsyncResult result) {
            return base.Channel.EndSentByMail(result);
        }
        
        private System.IAsyncResult OnBeginSentByMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vstrReportLink = ((string)(inValues[0]));
            System.Collections.Generic.Dictionary<string, string> dicPara = ((System.Collections.Generic.Dictionary<string, string>)(inValues[1]));
            return ((RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools)(this)).BeginSentByMail(vstrReportLink, dicPara, callback, asyncState);
        }
        
        private object[] OnEndSentByMail(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools)(this)).EndSentByMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSentByMailCompleted(object state) {
            if ((this.SentByMailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SentByMailCompleted(this, new SentByMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SentByMailAsync(string vstrReportLink, System.Collections.Generic.Dictionary<string, string> dicPara) {
            this.SentByMailAsync(vstrReportLink, dicPara, null);
        }
        
        public void SentByMailAsync(string vstrReportLink, System.Collections.Generic.Dictionary<string, string> dicPara, object userState) {
            if ((this.onBeginSentByMailDelegate == null)) {
                this.onBeginSentByMailDelegate = new BeginOperationDelegate(this.OnBeginSentByMail);
            }
            if ((this.onEndSentByMailDelegate == null)) {
                this.onEndSentByMailDelegate = new EndOperationDelegate(this.OnEndSentByMail);
            }
            if ((this.onSentByMailCompletedDelegate == null)) {
                this.onSentByMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSentByMailCompleted);
            }
            base.InvokeAsync(this.onBeginSentByMailDelegate, new object[] {
                        vstrReportLink,
                        dicPara}, this.onEndSentByMailDelegate, this.onSentByMailCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools CreateChannel() {
            return new svcRenvarexToolsClientChannel(this);
        }
        
        private class svcRenvarexToolsClientChannel : ChannelBase<RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools>, RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools {
            
            public svcRenvarexToolsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingRenvarexToolsService.svcRenvarexTools> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSentByMail(string vstrReportLink, System.Collections.Generic.Dictionary<string, string> dicPara, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vstrReportLink;
                _args[1] = dicPara;
                System.IAsyncResult _result = base.BeginInvoke("SentByMail", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSentByMail(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SentByMail", _args, result)));
                return _result;
            }
        }
    }
}

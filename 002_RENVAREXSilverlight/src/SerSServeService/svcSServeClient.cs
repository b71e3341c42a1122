namespace RENVAREX.Silverlight.SerSServeService
{
    using System.ServiceModel;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcSServeClient : System.ServiceModel.ClientBase<svcSServe>, svcSServe
    {
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBegingetSerTimeDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndgetSerTimeDelegate;
        
        private System.Threading.SendOrPostCallback ongetSerTimeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBeginGetCompanyInfoDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndGetCompanyInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompanyInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBeginSetCompanyInfoValueDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndSetCompanyInfoValueDelegate;
        
        private System.Threading.SendOrPostCallback onSetCompanyInfoValueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBeginGetSessionIDDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndGetSessionIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetSessionIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBeginKillSessionDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndKillSessionDelegate;
        
        private System.Threading.SendOrPostCallback onKillSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSServeClient()
        {
        }
        
        public svcSServeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public svcSServeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public svcSServeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public svcSServeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<getSerTimeCompletedEventArgs> getSerTimeCompleted;
        
        public event System.EventHandler<GetCompanyInfoCompletedEventArgs> GetCompanyInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetCompanyInfoValueCompleted;
        
        public event System.EventHandler<GetSessionIDCompletedEventArgs> GetSessionIDCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> KillSessionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSServe.BegingetSerTime(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetSerTime(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSServe.EndgetSerTime(System.IAsyncResult result)
        {
            return base.Channel.EndgetSerTime(result);
        }
        
        private System.IAsyncResult OnBegingetSerTime(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((svcSServe)(this)).BegingetSerTime(callback, asyncState);
        }
        
        private object[] OnEndgetSerTime(System.IAsyncResult result)
        {
            string retVal = ((svcSServe)(this)).EndgetSerTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetSerTimeCompleted(object state)
        {
            if ((this.getSerTimeCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.getSerTimeCompleted(this, new getSerTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSerTimeAsync()
        {
            this.getSerTimeAsync(null);
        }
        
        public void getSerTimeAsync(object userState)
        {
            if ((this.onBegingetSerTimeDelegate == null))
            {
                this.onBegingetSerTimeDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBegingetSerTime);
            }
            if ((this.onEndgetSerTimeDelegate == null))
            {
                this.onEndgetSerTimeDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndgetSerTime);
            }
            if ((this.ongetSerTimeCompletedDelegate == null))
            {
                this.ongetSerTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSerTimeCompleted);
            }
            base.InvokeAsync(this.onBegingetSerTimeDelegate, null, this.onEndgetSerTimeDelegate, this.ongetSerTimeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSServe.BeginGetCompanyInfo(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCompanyInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.Companies svcSServe.EndGetCompanyInfo(System.IAsyncResult result)
        {
            return base.Channel.EndGetCompanyInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetCompanyInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((svcSServe)(this)).BeginGetCompanyInfo(callback, asyncState);
        }
        
        private object[] OnEndGetCompanyInfo(System.IAsyncResult result)
        {
            RENVAREX.Entities.Setting.Companies retVal = ((svcSServe)(this)).EndGetCompanyInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCompanyInfoCompleted(object state)
        {
            if ((this.GetCompanyInfoCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanyInfoCompleted(this, new GetCompanyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompanyInfoAsync()
        {
            this.GetCompanyInfoAsync(null);
        }
        
        public void GetCompanyInfoAsync(object userState)
        {
            if ((this.onBeginGetCompanyInfoDelegate == null))
            {
                this.onBeginGetCompanyInfoDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBeginGetCompanyInfo);
            }
            if ((this.onEndGetCompanyInfoDelegate == null))
            {
                this.onEndGetCompanyInfoDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndGetCompanyInfo);
            }
            if ((this.onGetCompanyInfoCompletedDelegate == null))
            {
                this.onGetCompanyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanyInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompanyInfoDelegate, null, this.onEndGetCompanyInfoDelegate, this.onGetCompanyInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSServe.BeginSetCompanyInfoValue(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetCompanyInfoValue(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcSServe.EndSetCompanyInfoValue(System.IAsyncResult result)
        {
            base.Channel.EndSetCompanyInfoValue(result);
        }
        
        private System.IAsyncResult OnBeginSetCompanyInfoValue(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((svcSServe)(this)).BeginSetCompanyInfoValue(callback, asyncState);
        }
        
        private object[] OnEndSetCompanyInfoValue(System.IAsyncResult result)
        {
            ((svcSServe)(this)).EndSetCompanyInfoValue(result);
            return null;
        }
        
        private void OnSetCompanyInfoValueCompleted(object state)
        {
            if ((this.SetCompanyInfoValueCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.SetCompanyInfoValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetCompanyInfoValueAsync()
        {
            this.SetCompanyInfoValueAsync(null);
        }
        
        public void SetCompanyInfoValueAsync(object userState)
        {
            if ((this.onBeginSetCompanyInfoValueDelegate == null))
            {
                this.onBeginSetCompanyInfoValueDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBeginSetCompanyInfoValue);
            }
            if ((this.onEndSetCompanyInfoValueDelegate == null))
            {
                this.onEndSetCompanyInfoValueDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndSetCompanyInfoValue);
            }
            if ((this.onSetCompanyInfoValueCompletedDelegate == null))
            {
                this.onSetCompanyInfoValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetCompanyInfoValueCompleted);
            }
            base.InvokeAsync(this.onBeginSetCompanyInfoValueDelegate, null, this.onEndSetCompanyInfoValueDelegate, this.onSetCompanyInfoValueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSServe.BeginGetSessionID(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSessionID(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSServe.EndGetSessionID(System.IAsyncResult result)
        {
            return base.Channel.EndGetSessionID(result);
        }
        
        private System.IAsyncResult OnBeginGetSessionID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((svcSServe)(this)).BeginGetSessionID(callback, asyncState);
        }
        
        private object[] OnEndGetSessionID(System.IAsyncResult result)
        {
            string retVal = ((svcSServe)(this)).EndGetSessionID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSessionIDCompleted(object state)
        {
            if ((this.GetSessionIDCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSessionIDCompleted(this, new GetSessionIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSessionIDAsync()
        {
            this.GetSessionIDAsync(null);
        }
        
        public void GetSessionIDAsync(object userState)
        {
            if ((this.onBeginGetSessionIDDelegate == null))
            {
                this.onBeginGetSessionIDDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBeginGetSessionID);
            }
            if ((this.onEndGetSessionIDDelegate == null))
            {
                this.onEndGetSessionIDDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndGetSessionID);
            }
            if ((this.onGetSessionIDCompletedDelegate == null))
            {
                this.onGetSessionIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSessionIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetSessionIDDelegate, null, this.onEndGetSessionIDDelegate, this.onGetSessionIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSServe.BeginKillSession(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginKillSession(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcSServe.EndKillSession(System.IAsyncResult result)
        {
            base.Channel.EndKillSession(result);
        }
        
        private System.IAsyncResult OnBeginKillSession(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((svcSServe)(this)).BeginKillSession(callback, asyncState);
        }
        
        private object[] OnEndKillSession(System.IAsyncResult result)
        {
            ((svcSServe)(this)).EndKillSession(result);
            return null;
        }
        
        private void OnKillSessionCompleted(object state)
        {
            if ((this.KillSessionCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.KillSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void KillSessionAsync()
        {
            this.KillSessionAsync(null);
        }
        
        public void KillSessionAsync(object userState)
        {
            if ((this.onBeginKillSessionDelegate == null))
            {
                this.onBeginKillSessionDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBeginKillSession);
            }
            if ((this.onEndKillSessionDelegate == null))
            {
                this.onEndKillSessionDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndKillSession);
            }
            if ((this.onKillSessionCompletedDelegate == null))
            {
                this.onKillSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnKillSessionCompleted);
            }
            base.InvokeAsync(this.onBeginKillSessionDelegate, null, this.onEndKillSessionDelegate, this.onKillSessionCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state)
        {
            if ((this.OpenCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync()
        {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState)
        {
            if ((this.onBeginOpenDelegate == null))
            {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null))
            {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null))
            {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state)
        {
            if ((this.CloseCompleted != null))
            {
                System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcSServe>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync()
        {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState)
        {
            if ((this.onBeginCloseDelegate == null))
            {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcSServe>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null))
            {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcSServe>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null))
            {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcSServe CreateChannel()
        {
            return new svcSServeClientChannel(this);
        }
        
        private class svcSServeClientChannel : System.ServiceModel.ClientBase<svcSServe>.ChannelBase<svcSServe>, svcSServe
        {
            
            public svcSServeClientChannel(System.ServiceModel.ClientBase<svcSServe> client) : 
                    base(client)
            {
            }
            
            public System.IAsyncResult BegingetSerTime(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getSerTime", _args, callback, asyncState);
                return _result;
            }
            
            public string EndgetSerTime(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("getSerTime", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCompanyInfo(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCompanyInfo", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Setting.Companies EndGetCompanyInfo(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                RENVAREX.Entities.Setting.Companies _result = ((RENVAREX.Entities.Setting.Companies)(base.EndInvoke("GetCompanyInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetCompanyInfoValue(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("SetCompanyInfoValue", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetCompanyInfoValue(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SetCompanyInfoValue", _args, result);
            }
            
            public System.IAsyncResult BeginGetSessionID(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSessionID", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetSessionID(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSessionID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginKillSession(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("KillSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndKillSession(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("KillSession", _args, result);
            }
        }
    }
}

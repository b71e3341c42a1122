namespace RENVAREX.Silverlight.TrmPassengersExportsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPassengersExportsClient : System.ServiceModel.ClientBase<svcPassengersExports>, svcPassengersExports {
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate onBeginGetYaHajiFileDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate onEndGetYaHajiFileDelegate;
        
        private System.Threading.SendOrPostCallback onGetYaHajiFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate onBeginGetBabUmraFileDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate onEndGetBabUmraFileDelegate;
        
        private System.Threading.SendOrPostCallback onGetBabUmraFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate onBeginGetUmraWayFileDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate onEndGetUmraWayFileDelegate;
        
        private System.Threading.SendOrPostCallback onGetUmraWayFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate onBeginGetTawafFileDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate onEndGetTawafFileDelegate;
        
        private System.Threading.SendOrPostCallback onGetTawafFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPassengersExportsClient() {
        }
        
        public svcPassengersExportsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPassengersExportsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersExportsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersExportsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCook" +
                            "ieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetYaHajiFileCompletedEventArgs> GetYaHajiFileCompleted;
        
        public event System.EventHandler<GetBabUmraFileCompletedEventArgs> GetBabUmraFileCompleted;
        
        public event System.EventHandler<GetUmraWayFileCompletedEventArgs> GetUmraWayFileCompleted;
        
        public event System.EventHandler<GetTawafFileCompletedEventArgs> GetTawafFileCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPassengersExports.BeginGetYaHajiFile(string PassangerIDs, string vGroupNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetYaHajiFile(PassangerIDs, vGroupNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] svcPassengersExports.EndGetYaHajiFile(System.IAsyncResult result) {
            return base.Channel.EndGetYaHajiFile(result);
        }
        
        private System.IAsyncResult OnBeginGetYaHajiFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string PassangerIDs = ((string)(inValues[0]));
            string vGroupNum = ((string)(inValues[1]));
            return ((svcPassengersExports)(this)).BeginGetYaHajiFile(PassangerIDs, vGroupNum, callback, asyncState);
        }
        
        private object[] OnEndGetYaHajiFile(System.IAsyncResult result) {
            byte[] retVal = ((svcPassengersExports)(this)).EndGetYaHajiFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetYaHajiFileCompleted(object state) {
            if ((this.GetYaHajiFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs)(state));
                this.GetYaHajiFileCompleted(this, new GetYaHajiFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetYaHajiFileAsync(string PassangerIDs, string vGroupNum) {
            this.GetYaHajiFileAsync(PassangerIDs, vGroupNum, null);
        }
        
        public void GetYaHajiFileAsync(string PassangerIDs, string vGroupNum, object userState) {
            if ((this.onBeginGetYaHajiFileDelegate == null)) {
                this.onBeginGetYaHajiFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate(this.OnBeginGetYaHajiFile);
            }
            if ((this.onEndGetYaHajiFileDelegate == null)) {
                this.onEndGetYaHajiFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate(this.OnEndGetYaHajiFile);
            }
            if ((this.onGetYaHajiFileCompletedDelegate == null)) {
                this.onGetYaHajiFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetYaHajiFileCompleted);
            }
            base.InvokeAsync(this.onBeginGetYaHajiFileDelegate, new object[] {
                        PassangerIDs,
                        vGroupNum}, this.onEndGetYaHajiFileDelegate, this.onGetYaHajiFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPassengersExports.BeginGetBabUmraFile(string PassangerIDs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBabUmraFile(PassangerIDs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] svcPassengersExports.EndGetBabUmraFile(System.IAsyncResult result) {
            return base.Channel.EndGetBabUmraFile(result);
        }
        
        private System.IAsyncResult OnBeginGetBabUmraFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string PassangerIDs = ((string)(inValues[0]));
            return ((svcPassengersExports)(this)).BeginGetBabUmraFile(PassangerIDs, callback, asyncState);
        }
        
        private object[] OnEndGetBabUmraFile(System.IAsyncResult result) {
            byte[] retVal = ((svcPassengersExports)(this)).EndGetBabUmraFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBabUmraFileCompleted(object state) {
            if ((this.GetBabUmraFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBabUmraFileCompleted(this, new GetBabUmraFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBabUmraFileAsync(string PassangerIDs) {
            this.GetBabUmraFileAsync(PassangerIDs, null);
        }
        
        public void GetBabUmraFileAsync(string PassangerIDs, object userState) {
            if ((this.onBeginGetBabUmraFileDelegate == null)) {
                this.onBeginGetBabUmraFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate(this.OnBeginGetBabUmraFile);
            }
            if ((this.onEndGetBabUmraFileDelegate == null)) {
                this.onEndGetBabUmraFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate(this.OnEndGetBabUmraFile);
            }
            if ((this.onGetBabUmraFileCompletedDelegate == null)) {
                this.onGetBabUmraFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBabUmraFileCompleted);
            }
            base.InvokeAsync(this.onBeginGetBabUmraFileDelegate, new object[] {
                        PassangerIDs}, this.onEndGetBabUmraFileDelegate, this.onGetBabUmraFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPassengersExports.BeginGetUmraWayFile(string PassangerIDs, string vUoCode, string vEaCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUmraWayFile(PassangerIDs, vUoCode, vEaCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] svcPassengersExports.EndGetUmraWayFile(System.IAsyncResult result) {
            return base.Channel.EndGetUmraWayFile(result);
        }
        
        private System.IAsyncResult OnBeginGetUmraWayFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string PassangerIDs = ((string)(inValues[0]));
            string vUoCode = ((string)(inValues[1]));
            string vEaCode = ((string)(inValues[2]));
            return ((svcPassengersExports)(this)).BeginGetUmraWayFile(PassangerIDs, vUoCode, vEaCode, callback, asyncState);
        }
        
        private object[] OnEndGetUmraWayFile(System.IAsyncResult result) {
            byte[] retVal = ((svcPassengersExports)(this)).EndGetUmraWayFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUmraWayFileCompleted(object state) {
            if ((this.GetUmraWayFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUmraWayFileCompleted(this, new GetUmraWayFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUmraWayFileAsync(string PassangerIDs, string vUoCode, string vEaCode) {
            this.GetUmraWayFileAsync(PassangerIDs, vUoCode, vEaCode, null);
        }
        
        public void GetUmraWayFileAsync(string PassangerIDs, string vUoCode, string vEaCode, object userState) {
            if ((this.onBeginGetUmraWayFileDelegate == null)) {
                this.onBeginGetUmraWayFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate(this.OnBeginGetUmraWayFile);
            }
            if ((this.onEndGetUmraWayFileDelegate == null)) {
                this.onEndGetUmraWayFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate(this.OnEndGetUmraWayFile);
            }
            if ((this.onGetUmraWayFileCompletedDelegate == null)) {
                this.onGetUmraWayFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUmraWayFileCompleted);
            }
            base.InvokeAsync(this.onBeginGetUmraWayFileDelegate, new object[] {
                        PassangerIDs,
                        vUoCode,
                        vEaCode}, this.onEndGetUmraWayFileDelegate, this.onGetUmraWayFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPassengersExports.BeginGetTawafFile(string PassangerIDs, string vAuthNum, string vExtAgentNum, string vGroupNum, int vLastSeq, string vHajjYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTawafFile(PassangerIDs, vAuthNum, vExtAgentNum, vGroupNum, vLastSeq, vHajjYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] svcPassengersExports.EndGetTawafFile(System.IAsyncResult result) {
            return base.Channel.EndGetTawafFile(result);
        }
        
        private System.IAsyncResult OnBeginGetTawafFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string PassangerIDs = ((string)(inValues[0]));
            string vAuthNum = ((string)(inValues[1]));
            string vExtAgentNum = ((string)(inValues[2]));
            string vGroupNum = ((string)(inValues[3]));
            int vLastSeq = ((int)(inValues[4]));
            string vHajjYear = ((string)(inValues[5]));
            return ((svcPassengersExports)(this)).BeginGetTawafFile(PassangerIDs, vAuthNum, vExtAgentNum, vGroupNum, vLastSeq, vHajjYear, callback, asyncState);
        }
        
        private object[] OnEndGetTawafFile(System.IAsyncResult result) {
            byte[] retVal = ((svcPassengersExports)(this)).EndGetTawafFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTawafFileCompleted(object state) {
            if ((this.GetTawafFileCompleted != null)) {
                System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTawafFileCompleted(this, new GetTawafFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTawafFileAsync(string PassangerIDs, string vAuthNum, string vExtAgentNum, string vGroupNum, int vLastSeq, string vHajjYear) {
            this.GetTawafFileAsync(PassangerIDs, vAuthNum, vExtAgentNum, vGroupNum, vLastSeq, vHajjYear, null);
        }
        
        public void GetTawafFileAsync(string PassangerIDs, string vAuthNum, string vExtAgentNum, string vGroupNum, int vLastSeq, string vHajjYear, object userState) {
            if ((this.onBeginGetTawafFileDelegate == null)) {
                this.onBeginGetTawafFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate(this.OnBeginGetTawafFile);
            }
            if ((this.onEndGetTawafFileDelegate == null)) {
                this.onEndGetTawafFileDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate(this.OnEndGetTawafFile);
            }
            if ((this.onGetTawafFileCompletedDelegate == null)) {
                this.onGetTawafFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTawafFileCompleted);
            }
            base.InvokeAsync(this.onBeginGetTawafFileDelegate, new object[] {
                        PassangerIDs,
                        vAuthNum,
                        vExtAgentNum,
                        vGroupNum,
                        vLastSeq,
                        vHajjYear}, this.onEndGetTawafFileDelegate, this.onGetTawafFileCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPassengersExports>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcPassengersExports>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcPassengersExports CreateChannel() {
            return new svcPassengersExportsClientChannel(this);
        }
        
        private class svcPassengersExportsClientChannel : System.ServiceModel.ClientBase<svcPassengersExports>.ChannelBase<svcPassengersExports>, svcPassengersExports {
            
            public svcPassengersExportsClientChannel(System.ServiceModel.ClientBase<svcPassengersExports> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetYaHajiFile(string PassangerIDs, string vGroupNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = PassangerIDs;
                _args[1] = vGroupNum;
                System.IAsyncResult _result = base.BeginInvoke("GetYaHajiFile", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetYaHajiFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetYaHajiFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBabUmraFile(string PassangerIDs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = PassangerIDs;
                System.IAsyncResult _result = base.BeginInvoke("GetBabUmraFile", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetBabUmraFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetBabUmraFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUmraWayFile(string PassangerIDs, string vUoCode, string vEaCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = PassangerIDs;
                _args[1] = vUoCode;
                _args[2] = vEaCode;
                System.IAsyncResult _result = base.BeginInvoke("GetUmraWayFile", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetUmraWayFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetUmraWayFile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTawafFile(string PassangerIDs, string vAuthNum, string vExtAgentNum, string vGroupNum, int vLastSeq, string vHajjYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = PassangerIDs;
                _args[1] = vAuthNum;
                _args[2] = vExtAgentNum;
                _args[3] = vGroupNum;
                _args[4] = vLastSeq;
                _args[5] = vHajjYear;
                System.IAsyncResult _result = base.BeginInvoke("GetTawafFile", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetTawafFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetTawafFile", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.TrmPassengersImportsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPassengersImportsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>, RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate onBeginStartImportsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate onEndStartImportsDelegate;
        
        private System.Threading.SendOrPostCallback onStartImportsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate onBeginGetIdFromServerDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate onEndGetIdFromServerDelegate;
        
        private System.Threading.SendOrPostCallback onGetIdFromServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPassengersImportsClient() {
        }
        
        public svcPassengersImportsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPassengersImportsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersImportsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersImportsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Htt" +
                            "pCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<StartImportsCompletedEventArgs> StartImportsCompleted;
        
        public event System.EventHandler<GetIdFromServerCompletedEventArgs> GetIdFromServerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports.BeginStartImports(string vFileName, string vFileType, string vOrderNumOrGetDate, decimal vComIdTransportation, decimal vSourceId, decimal vSourceAttachId, decimal vComIdToursType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartImports(vFileName, vFileType, vOrderNumOrGetDate, vComIdTransportation, vSourceId, vSourceAttachId, vComIdToursType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports.EndStartImports(System.IAsyncResult result) {
            return base.Channel.EndStartImports(result);
        }
        
        private System.IAsyncResult OnBeginStartImports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFileName = ((string)(inValues[0]));
            string vFileType = ((string)(inValues[1]));
            string vOrderNumOrGetDate = ((string)(inValues[2]));
            decimal vComIdTransportation = ((decimal)(inValues[3]));
            decimal vSourceId = ((decimal)(inValues[4]));
            decimal vSourceAttachId = ((decimal)(inValues[5]));
            decimal vComIdToursType = ((decimal)(inValues[6]));
            return ((RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports)(this)).BeginStartImports(vFileName, vFileType, vOrderNumOrGetDate, vComIdTransportation, vSourceId, vSourceAttachId, vComIdToursType, callback, asyncState);
        }
        
        private object[] OnEndStartImports(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports)(this)).EndStartImports(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartImportsCompleted(object state) {
            if ((this.StartImportsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs)(state));
                this.StartImportsCompleted(this, new StartImportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartImportsAsync(string vFileName, string vFileType, string vOrderNumOrGetDate, decimal vComIdTransportation, decimal vSourceId, decimal vSourceAttachId, decimal vComIdToursType) {
            this.StartImportsAsync(vFileName, vFileType, vOrderNumOrGetDate, vComIdTransportation, vSourceId, vSourceAttachId, vComIdToursType, null);
        }
        
        public void StartImportsAsync(string vFileName, string vFileType, string vOrderNumOrGetDate, decimal vComIdTransportation, decimal vSourceId, decimal vSourceAttachId, decimal vComIdToursType, object userState) {
            if ((this.onBeginStartImportsDelegate == null)) {
                this.onBeginStartImportsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate(this.OnBeginStartImports);
            }
            if ((this.onEndStartImportsDelegate == null)) {
                this.onEndStartImportsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate(this.OnEndStartImports);
            }
            if ((this.onStartImportsCompletedDelegate == null)) {
                this.onStartImportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartImportsCompleted);
            }
            base.InvokeAsync(this.onBeginStartImportsDelegate, new object[] {
                        vFileName,
                        vFileType,
                        vOrderNumOrGetDate,
                        vComIdTransportation,
                        vSourceId,
                        vSourceAttachId,
                        vComIdToursType}, this.onEndStartImportsDelegate, this.onStartImportsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports.BeginGetIdFromServer(int vIdNeeded, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIdFromServer(vIdNeeded, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<int> RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports.EndGetIdFromServer(System.IAsyncResult result) {
            return base.Channel.EndGetIdFromServer(result);
        }
        
        private System.IAsyncResult OnBeginGetIdFromServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vIdNeeded = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports)(this)).BeginGetIdFromServer(vIdNeeded, callback, asyncState);
        }
        
        private object[] OnEndGetIdFromServer(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<int> retVal = ((RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports)(this)).EndGetIdFromServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIdFromServerCompleted(object state) {
            if ((this.GetIdFromServerCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIdFromServerCompleted(this, new GetIdFromServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIdFromServerAsync(int vIdNeeded) {
            this.GetIdFromServerAsync(vIdNeeded, null);
        }
        
        public void GetIdFromServerAsync(int vIdNeeded, object userState) {
            if ((this.onBeginGetIdFromServerDelegate == null)) {
                this.onBeginGetIdFromServerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate(this.OnBeginGetIdFromServer);
            }
            if ((this.onEndGetIdFromServerDelegate == null)) {
                this.onEndGetIdFromServerDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate(this.OnEndGetIdFromServer);
            }
            if ((this.onGetIdFromServerCompletedDelegate == null)) {
                this.onGetIdFromServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIdFromServerCompleted);
            }
            base.InvokeAsync(this.onBeginGetIdFromServerDelegate, new object[] {
                        vIdNeeded}, this.onEndGetIdFromServerDelegate, this.onGetIdFromServerCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports CreateChannel() {
            return new svcPassengersImportsClientChannel(this);
        }
        
        private class svcPassengersImportsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>.ChannelBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports>, RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports {
            
            public svcPassengersImportsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImports> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginStartImports(string vFileName, string vFileType, string vOrderNumOrGetDate, decimal vComIdTransportation, decimal vSourceId, decimal vSourceAttachId, decimal vComIdToursType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = vFileName;
                _args[1] = vFileType;
                _args[2] = vOrderNumOrGetDate;
                _args[3] = vComIdTransportation;
                _args[4] = vSourceId;
                _args[5] = vSourceAttachId;
                _args[6] = vComIdToursType;
                System.IAsyncResult _result = base.BeginInvoke("StartImports", _args, callback, asyncState);
                return _result;
            }
            
            public int EndStartImports(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("StartImports", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetIdFromServer(int vIdNeeded, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vIdNeeded;
                System.IAsyncResult _result = base.BeginInvoke("GetIdFromServer", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<int> EndGetIdFromServer(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<int> _result = ((System.Collections.ObjectModel.ObservableCollection<int>)(base.EndInvoke("GetIdFromServer", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.UploadDownloadService {
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcDownloadClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.UploadDownloadService.svcDownload>, RENVAREX.Silverlight.UploadDownloadService.svcDownload {
        
        private BeginOperationDelegate onBeginDownloadChunkDelegate;
        
        private EndOperationDelegate onEndDownloadChunkDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadChunkCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcDownloadClient() {
        }
        
        public svcDownloadClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcDownloadClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDownloadClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDownloadClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<DownloadChunkCompletedEventArgs> DownloadChunkCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.UploadDownloadService.svcDownload.BeginDownloadChunk(string vDocUrl, long vOffset, int vBufferSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadChunk(vDocUrl, vOffset, vBufferSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] RENVAREX.Silverlight.UploadDownloadService.svcDownload.EndDownloadChunk(System.IAsyncResult result) {
            return base.Channel.EndDownloadChunk(result);
        }
        
        private System.IAsyncResult OnBeginDownloadChunk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDocUrl = ((string)(inValues[0]));
            long vOffset = ((long)(inValues[1]));
            int vBufferSize = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.UploadDownloadService.svcDownload)(this)).BeginDownloadChunk(vDocUrl, vOffset, vBufferSize, callback, asyncState);
        }
        
        private object[] OnEndDownloadChunk(System.IAsyncResult result) {
            byte[] retVal = ((RENVAREX.Silverlight.UploadDownloadService.svcDownload)(this)).EndDownloadChunk(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadChunkCompleted(object state) {
            if ((this.DownloadChunkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DownloadChunkCompleted(this, new DownloadChunkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadChunkAsync(string vDocUrl, long vOffset, int vBufferSize) {
            this.DownloadChunkAsync(vDocUrl, vOffset, vBufferSize, null);
        }
        
        public void DownloadChunkAsync(string vDocUrl, long vOffset, int vBufferSize, object userState) {
            if ((this.onBeginDownloadChunkDelegate == null)) {
                this.onBeginDownloadChunkDelegate = new BeginOperationDelegate(this.OnBeginDownloadChunk);
            }
            if ((this.onEndDownloadChunkDelegate == null)) {
                this.onEndDownloadChunkDelegate = new EndOperationDelegate(this.OnEndDownloadChunk);
            }
            if ((this.onDownloadChunkCompletedDelegate == null)) {
                this.onDownloadChunkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadChunkCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadChunkDelegate, new object[] {
                        vDocUrl,
                        vOffset,
                        vBufferSize}, this.onEndDownloadChunkDelegate, this.onDownloadChunkCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Begins an asynchronous operation to open the <see cref='System.ServiceModel.ICommunicationObject'/> using the <see cref='OnOpenCompleted'/> method as the delegate which will be called when the operation is completed.
        /// </summary>
        public void OpenAsync()
        {
            this.OpenAsync(null);
        }

        /// <summary>
        /// Begins an asynchronous operation to open the <see cref='System.ServiceModel.ICommunicationObject'/> using the <see cref='OnOpenCompleted'/> method as the delegate which will be called when the operation is completed.
        /// </summary>
        /// <param name="userState">A user-defined state object that is passed to the delegate's callback.</param>
        public void OpenAsync(object userState)
        {
            if ((this.onBeginOpenDelegate == null))
            {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null))
            {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Begins an asynchronous operation to close the <see cref='System.ServiceModel.ICommunicationObject'/> using the <see cref='OnCloseCompleted'/> method as the delegate which will be called when the operation is completed.
        /// </summary>
        public void CloseAsync()
        {
            this.CloseAsync(null);
        }

        /// <summary>
        /// Begins an asynchronous operation to close the <see cref='System.ServiceModel.ICommunicationObject'/> using the <see cref='OnCloseCompleted'/> method as the delegate which will be called when the operation is completed.
        /// </summary>
        /// <param name="userState">A user-defined state object that is passed to the delegate's callback.</param>
        public void CloseAsync(object userState)
        {
            if ((this.onBeginCloseDelegate == null))
            {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null))
            {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null))
            {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.UploadDownloadService.svcDownload CreateChannel() {
            return new svcDownloadClientChannel(this);
        }
        
        private class svcDownloadClientChannel : ChannelBase<RENVAREX.Silverlight.UploadDownloadService.svcDownload>, RENVAREX.Silverlight.UploadDownloadService.svcDownload {
            
            public svcDownloadClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.UploadDownloadService.svcDownload> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDownloadChunk(string vDocUrl, long vOffset, int vBufferSize, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDocUrl;
                _args[1] = vOffset;
                _args[2] = vBufferSize;
                System.IAsyncResult _result = base.BeginInvoke("DownloadChunk", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndDownloadChunk(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("DownloadChunk", _args, result)));
                return _result;
            }
        }
    }
}

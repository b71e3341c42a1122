namespace RENVAREX.Silverlight.RefSourceService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcSourceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>, RENVAREX.Silverlight.RefSourceService.svcSource {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate onBeginGetSourceFromSrcIddDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate onEndGetSourceFromSrcIddDelegate;
        
        private System.Threading.SendOrPostCallback onGetSourceFromSrcIddCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate onBeginGetMaxSourceNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate onEndGetMaxSourceNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxSourceNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSourceClient() {
        }
        
        public svcSourceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSourceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSourceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSourceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetSourceFromSrcIddCompletedEventArgs> GetSourceFromSrcIddCompleted;
        
        public event System.EventHandler<GetMaxSourceNumCompletedEventArgs> GetMaxSourceNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourceService.svcSource.BeginSave(RENVAREX.Entities.Reference.GenSource genSource, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(genSource, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSourceService.svcSource.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenSource genSource = ((RENVAREX.Entities.Reference.GenSource)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).BeginSave(genSource, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenSource genSource) {
            this.SaveAsync(genSource, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenSource genSource, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        genSource}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourceService.svcSource.BeginDelete(decimal srcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(srcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSourceService.svcSource.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal srcId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).BeginDelete(srcId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal srcId) {
            this.DeleteAsync(srcId, null);
        }
        
        public void DeleteAsync(decimal srcId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        srcId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourceService.svcSource.BeginGetSourceFromSrcIdd(decimal srcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSourceFromSrcIdd(srcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSource> RENVAREX.Silverlight.RefSourceService.svcSource.EndGetSourceFromSrcIdd(System.IAsyncResult result) {
            return base.Channel.EndGetSourceFromSrcIdd(result);
        }
        
        private System.IAsyncResult OnBeginGetSourceFromSrcIdd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal srcId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).BeginGetSourceFromSrcIdd(srcId, callback, asyncState);
        }
        
        private object[] OnEndGetSourceFromSrcIdd(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSource> retVal = ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).EndGetSourceFromSrcIdd(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSourceFromSrcIddCompleted(object state) {
            if ((this.GetSourceFromSrcIddCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSourceFromSrcIddCompleted(this, new GetSourceFromSrcIddCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSourceFromSrcIddAsync(decimal srcId) {
            this.GetSourceFromSrcIddAsync(srcId, null);
        }
        
        public void GetSourceFromSrcIddAsync(decimal srcId, object userState) {
            if ((this.onBeginGetSourceFromSrcIddDelegate == null)) {
                this.onBeginGetSourceFromSrcIddDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate(this.OnBeginGetSourceFromSrcIdd);
            }
            if ((this.onEndGetSourceFromSrcIddDelegate == null)) {
                this.onEndGetSourceFromSrcIddDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate(this.OnEndGetSourceFromSrcIdd);
            }
            if ((this.onGetSourceFromSrcIddCompletedDelegate == null)) {
                this.onGetSourceFromSrcIddCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSourceFromSrcIddCompleted);
            }
            base.InvokeAsync(this.onBeginGetSourceFromSrcIddDelegate, new object[] {
                        srcId}, this.onEndGetSourceFromSrcIddDelegate, this.onGetSourceFromSrcIddCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourceService.svcSource.BeginGetMaxSourceNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxSourceNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefSourceService.svcSource.EndGetMaxSourceNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxSourceNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxSourceNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).BeginGetMaxSourceNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxSourceNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefSourceService.svcSource)(this)).EndGetMaxSourceNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxSourceNumCompleted(object state) {
            if ((this.GetMaxSourceNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxSourceNumCompleted(this, new GetMaxSourceNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxSourceNumAsync() {
            this.GetMaxSourceNumAsync(null);
        }
        
        public void GetMaxSourceNumAsync(object userState) {
            if ((this.onBeginGetMaxSourceNumDelegate == null)) {
                this.onBeginGetMaxSourceNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate(this.OnBeginGetMaxSourceNum);
            }
            if ((this.onEndGetMaxSourceNumDelegate == null)) {
                this.onEndGetMaxSourceNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate(this.OnEndGetMaxSourceNum);
            }
            if ((this.onGetMaxSourceNumCompletedDelegate == null)) {
                this.onGetMaxSourceNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxSourceNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxSourceNumDelegate, null, this.onEndGetMaxSourceNumDelegate, this.onGetMaxSourceNumCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefSourceService.svcSource CreateChannel() {
            return new svcSourceClientChannel(this);
        }
        
        private class svcSourceClientChannel : ChannelBase<RENVAREX.Silverlight.RefSourceService.svcSource>, RENVAREX.Silverlight.RefSourceService.svcSource {
            
            public svcSourceClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourceService.svcSource> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenSource genSource, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genSource;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal srcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = srcId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSourceFromSrcIdd(decimal srcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = srcId;
                System.IAsyncResult _result = base.BeginInvoke("GetSourceFromSrcIdd", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSource> EndGetSourceFromSrcIdd(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSource> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSource>)(base.EndInvoke("GetSourceFromSrcIdd", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxSourceNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxSourceNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxSourceNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxSourceNum", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.SettingReportsSettingOriginalService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcReportsSettingOriginalClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal>, RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal {
        
        private BeginOperationDelegate onBeginGetReportsNamesDelegate;
        
        private EndOperationDelegate onEndGetReportsNamesDelegate;
        
        private System.Threading.SendOrPostCallback onGetReportsNamesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcReportsSettingOriginalClient() {
        }
        
        public svcReportsSettingOriginalClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcReportsSettingOriginalClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReportsSettingOriginalClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReportsSettingOriginalClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetReportsNamesCompletedEventArgs> GetReportsNamesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal.BeginGetReportsNames(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportsNames(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal.EndGetReportsNames(System.IAsyncResult result) {
            return base.Channel.EndGetReportsNames(result);
        }
        
        private System.IAsyncResult OnBeginGetReportsNames(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal)(this)).BeginGetReportsNames(callback, asyncState);
        }
        
        private object[] OnEndGetReportsNames(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> retVal = ((RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal)(this)).EndGetReportsNames(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReportsNamesCompleted(object state) {
            if ((this.GetReportsNamesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetReportsNamesCompleted(this, new GetReportsNamesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReportsNamesAsync() {
            this.GetReportsNamesAsync(null);
        }
        
        public void GetReportsNamesAsync(object userState) {
            if ((this.onBeginGetReportsNamesDelegate == null)) {
                this.onBeginGetReportsNamesDelegate = new BeginOperationDelegate(this.OnBeginGetReportsNames);
            }
            if ((this.onEndGetReportsNamesDelegate == null)) {
                this.onEndGetReportsNamesDelegate = new EndOperationDelegate(this.OnEndGetReportsNames);
            }
            if ((this.onGetReportsNamesCompletedDelegate == null)) {
                this.onGetReportsNamesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportsNamesCompleted);
            }
            base.InvokeAsync(this.onBeginGetReportsNamesDelegate, null, this.onEndGetReportsNamesDelegate, this.onGetReportsNamesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> vObsReportNameDetail, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vObsReportNameDetail, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> vObsReportNameDetail = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail>)(inValues[0]));
            return ((RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal)(this)).BeginSave(vObsReportNameDetail, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> vObsReportNameDetail) {
            this.SaveAsync(vObsReportNameDetail, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> vObsReportNameDetail, object userState) {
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
                        vObsReportNameDetail}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal CreateChannel() {
            return new svcReportsSettingOriginalClientChannel(this);
        }
        
        private class svcReportsSettingOriginalClientChannel : ChannelBase<RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal>, RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal {
            
            public svcReportsSettingOriginalClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginal> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetReportsNames(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetReportsNames", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> EndGetReportsNames(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail>)(base.EndInvoke("GetReportsNames", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ReportNameDetail> vObsReportNameDetail, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsReportNameDetail;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
        }
    }
}

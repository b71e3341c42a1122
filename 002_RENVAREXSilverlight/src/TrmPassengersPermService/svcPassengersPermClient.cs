namespace RENVAREX.Silverlight.TrmPassengersPermService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPassengersPermClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm>, RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm {
        
        private BeginOperationDelegate onBeginGetPermSourcesDelegate;
        
        private EndOperationDelegate onEndGetPermSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetPermSourcesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveSourceDelegate;
        
        private EndOperationDelegate onEndSaveSourceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSourceCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPassengersPermClient() {
        }
        
        public svcPassengersPermClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPassengersPermClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersPermClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersPermClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetPermSourcesCompletedEventArgs> GetPermSourcesCompleted;
        
        public event System.EventHandler<SaveSourceCompletedEventArgs> SaveSourceCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm.BeginGetPermSources(decimal vLogUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPermSources(vLogUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmPermSources> RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm.EndGetPermSources(System.IAsyncResult result) {
            return base.Channel.EndGetPermSources(result);
        }
        
        private System.IAsyncResult OnBeginGetPermSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vLogUser = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm)(this)).BeginGetPermSources(vLogUser, callback, asyncState);
        }
        
        private object[] OnEndGetPermSources(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmPermSources> retVal = ((RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm)(this)).EndGetPermSources(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPermSourcesCompleted(object state) {
            if ((this.GetPermSourcesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPermSourcesCompleted(this, new GetPermSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPermSourcesAsync(decimal vLogUser) {
            this.GetPermSourcesAsync(vLogUser, null);
        }
        
        public void GetPermSourcesAsync(decimal vLogUser, object userState) {
            if ((this.onBeginGetPermSourcesDelegate == null)) {
                this.onBeginGetPermSourcesDelegate = new BeginOperationDelegate(this.OnBeginGetPermSources);
            }
            if ((this.onEndGetPermSourcesDelegate == null)) {
                this.onEndGetPermSourcesDelegate = new EndOperationDelegate(this.OnEndGetPermSources);
            }
            if ((this.onGetPermSourcesCompletedDelegate == null)) {
                this.onGetPermSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPermSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPermSourcesDelegate, new object[] {
                        vLogUser}, this.onEndGetPermSourcesDelegate, this.onGetPermSourcesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm.BeginSaveSource(RENVAREX.Entities.Reference.TrmPermSources vRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSource(vRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm.EndSaveSource(System.IAsyncResult result) {
            return base.Channel.EndSaveSource(result);
        }
        
        private System.IAsyncResult OnBeginSaveSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmPermSources vRecord = ((RENVAREX.Entities.Reference.TrmPermSources)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm)(this)).BeginSaveSource(vRecord, callback, asyncState);
        }
        
        private object[] OnEndSaveSource(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm)(this)).EndSaveSource(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveSourceCompleted(object state) {
            if ((this.SaveSourceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSourceCompleted(this, new SaveSourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSourceAsync(RENVAREX.Entities.Reference.TrmPermSources vRecord) {
            this.SaveSourceAsync(vRecord, null);
        }
        
        public void SaveSourceAsync(RENVAREX.Entities.Reference.TrmPermSources vRecord, object userState) {
            if ((this.onBeginSaveSourceDelegate == null)) {
                this.onBeginSaveSourceDelegate = new BeginOperationDelegate(this.OnBeginSaveSource);
            }
            if ((this.onEndSaveSourceDelegate == null)) {
                this.onEndSaveSourceDelegate = new EndOperationDelegate(this.OnEndSaveSource);
            }
            if ((this.onSaveSourceCompletedDelegate == null)) {
                this.onSaveSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSourceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSourceDelegate, new object[] {
                        vRecord}, this.onEndSaveSourceDelegate, this.onSaveSourceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm CreateChannel() {
            return new svcPassengersPermClientChannel(this);
        }
        
        private class svcPassengersPermClientChannel : ChannelBase<RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm>, RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm {
            
            public svcPassengersPermClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersPermService.svcPassengersPerm> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetPermSources(decimal vLogUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogUser;
                System.IAsyncResult _result = base.BeginInvoke("GetPermSources", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmPermSources> EndGetPermSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmPermSources> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmPermSources>)(base.EndInvoke("GetPermSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSource(RENVAREX.Entities.Reference.TrmPermSources vRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRecord;
                System.IAsyncResult _result = base.BeginInvoke("SaveSource", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveSource(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveSource", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
        }
    }
}

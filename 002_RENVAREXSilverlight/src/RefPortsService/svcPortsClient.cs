namespace RENVAREX.Silverlight.RefPortsService {
    using System;
    using System.ServiceModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPortsClient : System.ServiceModel.ClientBase<svcPorts>, svcPorts {
        
        private System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate onBeginListPortsDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate onEndListPortsDelegate;
        
        private System.Threading.SendOrPostCallback onListPortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate onBeginGetRowOfPortsDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate onEndGetRowOfPortsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfPortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate onBeginSavePortsDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate onEndSavePortsDelegate;
        
        private System.Threading.SendOrPostCallback onSavePortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate onBeginDeletePortsDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate onEndDeletePortsDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPortsClient() {
        }
        
        public svcPortsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPortsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPortsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPortsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListPortsCompletedEventArgs> ListPortsCompleted;
        
        public event System.EventHandler<GetRowOfPortsCompletedEventArgs> GetRowOfPortsCompleted;
        
        public event System.EventHandler<SavePortsCompletedEventArgs> SavePortsCompleted;
        
        public event System.EventHandler<DeletePortsCompletedEventArgs> DeletePortsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPorts.BeginListPorts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPorts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> svcPorts.EndListPorts(System.IAsyncResult result) {
            return base.Channel.EndListPorts(result);
        }

        private System.IAsyncResult OnBeginListPorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPorts)(this)).BeginListPorts(callback, asyncState);
        }
        
        private object[] OnEndListPorts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> retVal = ((svcPorts)(this)).EndListPorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListPortsCompleted(object state) {
            if ((this.ListPortsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListPortsCompleted(this, new ListPortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListPortsAsync() {
            this.ListPortsAsync(null);
        }
        
        public void ListPortsAsync(object userState) {
            if ((this.onBeginListPortsDelegate == null)) {
                this.onBeginListPortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate(this.OnBeginListPorts);
            }
            if ((this.onEndListPortsDelegate == null)) {
                this.onEndListPortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate(this.OnEndListPorts);
            }
            if ((this.onListPortsCompletedDelegate == null)) {
                this.onListPortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPortsCompleted);
            }
            base.InvokeAsync(this.onBeginListPortsDelegate, null, this.onEndListPortsDelegate, this.onListPortsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPorts.BeginGetRowOfPorts(decimal vPrtId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfPorts(vPrtId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.Ports svcPorts.EndGetRowOfPorts(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfPorts(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfPorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPrtId = ((decimal)(inValues[0]));
            return ((svcPorts)(this)).BeginGetRowOfPorts(vPrtId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfPorts(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.Ports retVal = ((svcPorts)(this)).EndGetRowOfPorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfPortsCompleted(object state) {
            if ((this.GetRowOfPortsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfPortsCompleted(this, new GetRowOfPortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfPortsAsync(decimal vPrtId) {
            this.GetRowOfPortsAsync(vPrtId, null);
        }
        
        public void GetRowOfPortsAsync(decimal vPrtId, object userState) {
            if ((this.onBeginGetRowOfPortsDelegate == null)) {
                this.onBeginGetRowOfPortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate(this.OnBeginGetRowOfPorts);
            }
            if ((this.onEndGetRowOfPortsDelegate == null)) {
                this.onEndGetRowOfPortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate(this.OnEndGetRowOfPorts);
            }
            if ((this.onGetRowOfPortsCompletedDelegate == null)) {
                this.onGetRowOfPortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfPortsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfPortsDelegate, new object[] {
                        vPrtId}, this.onEndGetRowOfPortsDelegate, this.onGetRowOfPortsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPorts.BeginSavePorts(RENVAREX.Entities.Reference.Ports vPorts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePorts(vPorts, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcPorts.EndSavePorts(System.IAsyncResult result) {
            return base.Channel.EndSavePorts(result);
        }
        
        private System.IAsyncResult OnBeginSavePorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.Ports vPorts = ((RENVAREX.Entities.Reference.Ports)(inValues[0]));
            return ((svcPorts)(this)).BeginSavePorts(vPorts, callback, asyncState);
        }
        
        private object[] OnEndSavePorts(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPorts)(this)).EndSavePorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePortsCompleted(object state) {
            if ((this.SavePortsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePortsCompleted(this, new SavePortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePortsAsync(RENVAREX.Entities.Reference.Ports vPorts) {
            this.SavePortsAsync(vPorts, null);
        }
        
        public void SavePortsAsync(RENVAREX.Entities.Reference.Ports vPorts, object userState) {
            if ((this.onBeginSavePortsDelegate == null)) {
                this.onBeginSavePortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate(this.OnBeginSavePorts);
            }
            if ((this.onEndSavePortsDelegate == null)) {
                this.onEndSavePortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate(this.OnEndSavePorts);
            }
            if ((this.onSavePortsCompletedDelegate == null)) {
                this.onSavePortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePortsCompleted);
            }
            base.InvokeAsync(this.onBeginSavePortsDelegate, new object[] {
                        vPorts}, this.onEndSavePortsDelegate, this.onSavePortsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPorts.BeginDeletePorts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePorts(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcPorts.EndDeletePorts(System.IAsyncResult result) {
            return base.Channel.EndDeletePorts(result);
        }
        
        private System.IAsyncResult OnBeginDeletePorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPorts)(this)).BeginDeletePorts(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePorts(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPorts)(this)).EndDeletePorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePortsCompleted(object state) {
            if ((this.DeletePortsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePortsCompleted(this, new DeletePortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePortsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePortsAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePortsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePortsDelegate == null)) {
                this.onBeginDeletePortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate(this.OnBeginDeletePorts);
            }
            if ((this.onEndDeletePortsDelegate == null)) {
                this.onEndDeletePortsDelegate = new System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate(this.OnEndDeletePorts);
            }
            if ((this.onDeletePortsCompletedDelegate == null)) {
                this.onDeletePortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePortsCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePortsDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePortsDelegate, this.onDeletePortsCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcPorts>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcPorts>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcPorts CreateChannel() {
            return new svcPortsClientChannel(this);
        }
        
        private class svcPortsClientChannel : System.ServiceModel.ClientBase<svcPorts>.ChannelBase<svcPorts>, svcPorts {
            
            public svcPortsClientChannel(System.ServiceModel.ClientBase<svcPorts> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListPorts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListPorts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> EndListPorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Ports>)(base.EndInvoke("ListPorts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfPorts(decimal vPrtId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrtId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfPorts", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.Ports EndGetRowOfPorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.Ports _result = ((RENVAREX.Entities.Reference.Ports)(base.EndInvoke("GetRowOfPorts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePorts(RENVAREX.Entities.Reference.Ports vPorts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPorts;
                System.IAsyncResult _result = base.BeginInvoke("SavePorts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePorts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePorts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePorts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePorts", _args, result)));
                return _result;
            }
        }
    }
}

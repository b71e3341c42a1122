#pragma warning disable 1591

namespace RENVAREX.Silverlight.RefAirPortsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAirPortsClient : System.ServiceModel.ClientBase<svcAirPorts>, svcAirPorts {
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginListAirPortsDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndListAirPortsDelegate;
        
        private System.Threading.SendOrPostCallback onListAirPortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginListEnabledTrmAirPortsDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndListEnabledTrmAirPortsDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledTrmAirPortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginGetRowOfAirPortsDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndGetRowOfAirPortsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfAirPortsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcAirPortsClient() {
        }

        public svcAirPortsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcAirPortsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcAirPortsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcAirPortsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListAirPortsCompletedEventArgs> ListAirPortsCompleted;
        
        public event System.EventHandler<ListEnabledTrmAirPortsCompletedEventArgs> ListEnabledTrmAirPortsCompleted;
        
        public event System.EventHandler<GetRowOfAirPortsCompletedEventArgs> GetRowOfAirPortsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAirPorts.BeginListAirPorts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAirPorts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> svcAirPorts.EndListAirPorts(System.IAsyncResult result) {
            return base.Channel.EndListAirPorts(result);
        }
        
        private System.IAsyncResult OnBeginListAirPorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAirPorts)(this)).BeginListAirPorts(callback, asyncState);
        }
        
        private object[] OnEndListAirPorts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> retVal = ((svcAirPorts)(this)).EndListAirPorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAirPortsCompleted(object state) {
            if ((this.ListAirPortsCompleted != null)) {
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAirPortsCompleted(this, new ListAirPortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAirPortsAsync() {
            this.ListAirPortsAsync(null);
        }
        
        public void ListAirPortsAsync(object userState) {
            if ((this.onBeginListAirPortsDelegate == null)) {
                this.onBeginListAirPortsDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginListAirPorts);
            }
            if ((this.onEndListAirPortsDelegate == null)) {
                this.onEndListAirPortsDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndListAirPorts);
            }
            if ((this.onListAirPortsCompletedDelegate == null)) {
                this.onListAirPortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAirPortsCompleted);
            }
            base.InvokeAsync(this.onBeginListAirPortsDelegate, null, this.onEndListAirPortsDelegate, this.onListAirPortsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAirPorts.BeginListEnabledTrmAirPorts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledTrmAirPorts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> svcAirPorts.EndListEnabledTrmAirPorts(System.IAsyncResult result) {
            return base.Channel.EndListEnabledTrmAirPorts(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledTrmAirPorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAirPorts)(this)).BeginListEnabledTrmAirPorts(callback, asyncState);
        }
        
        private object[] OnEndListEnabledTrmAirPorts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> retVal = ((svcAirPorts)(this)).EndListEnabledTrmAirPorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledTrmAirPortsCompleted(object state) {
            if ((this.ListEnabledTrmAirPortsCompleted != null)) {
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledTrmAirPortsCompleted(this, new ListEnabledTrmAirPortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledTrmAirPortsAsync() {
            this.ListEnabledTrmAirPortsAsync(null);
        }
        
        public void ListEnabledTrmAirPortsAsync(object userState) {
            if ((this.onBeginListEnabledTrmAirPortsDelegate == null)) {
                this.onBeginListEnabledTrmAirPortsDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginListEnabledTrmAirPorts);
            }
            if ((this.onEndListEnabledTrmAirPortsDelegate == null)) {
                this.onEndListEnabledTrmAirPortsDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndListEnabledTrmAirPorts);
            }
            if ((this.onListEnabledTrmAirPortsCompletedDelegate == null)) {
                this.onListEnabledTrmAirPortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledTrmAirPortsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledTrmAirPortsDelegate, null, this.onEndListEnabledTrmAirPortsDelegate, this.onListEnabledTrmAirPortsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAirPorts.BeginGetRowOfAirPorts(decimal vAirPortId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfAirPorts(vAirPortId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> svcAirPorts.EndGetRowOfAirPorts(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfAirPorts(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfAirPorts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAirPortId = ((decimal)(inValues[0]));
            return ((svcAirPorts)(this)).BeginGetRowOfAirPorts(vAirPortId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfAirPorts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> retVal = ((svcAirPorts)(this)).EndGetRowOfAirPorts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfAirPortsCompleted(object state) {
            if ((this.GetRowOfAirPortsCompleted != null)) {
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfAirPortsCompleted(this, new GetRowOfAirPortsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfAirPortsAsync(decimal vAirPortId) {
            this.GetRowOfAirPortsAsync(vAirPortId, null);
        }
        
        public void GetRowOfAirPortsAsync(decimal vAirPortId, object userState) {
            if ((this.onBeginGetRowOfAirPortsDelegate == null)) {
                this.onBeginGetRowOfAirPortsDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginGetRowOfAirPorts);
            }
            if ((this.onEndGetRowOfAirPortsDelegate == null)) {
                this.onEndGetRowOfAirPortsDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndGetRowOfAirPorts);
            }
            if ((this.onGetRowOfAirPortsCompletedDelegate == null)) {
                this.onGetRowOfAirPortsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfAirPortsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfAirPortsDelegate, new object[] {
                        vAirPortId}, this.onEndGetRowOfAirPortsDelegate, this.onGetRowOfAirPortsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAirPorts.BeginSave(RENVAREX.Entities.Reference.TrmAirPorts vTrmAirPortRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmAirPortRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAirPorts.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmAirPorts vTrmAirPortRecord = ((RENVAREX.Entities.Reference.TrmAirPorts)(inValues[0]));
            return ((svcAirPorts)(this)).BeginSave(vTrmAirPortRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAirPorts)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmAirPorts vTrmAirPortRecord) {
            this.SaveAsync(vTrmAirPortRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmAirPorts vTrmAirPortRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmAirPortRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAirPorts.BeginDelete(decimal vAirPortId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vAirPortId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAirPorts.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAirPortId = ((decimal)(inValues[0]));
            return ((svcAirPorts)(this)).BeginDelete(vAirPortId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAirPorts)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vAirPortId) {
            this.DeleteAsync(vAirPortId, null);
        }
        
        public void DeleteAsync(decimal vAirPortId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vAirPortId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAirPorts>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcAirPorts>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcAirPorts CreateChannel() {
            return new svcAirPortsClientChannel(this);
        }
        
        private class svcAirPortsClientChannel : System.ServiceModel.ClientBase<svcAirPorts>.ChannelBase<svcAirPorts>, svcAirPorts {
            
            public svcAirPortsClientChannel(System.ServiceModel.ClientBase<svcAirPorts> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListAirPorts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListAirPorts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> EndListAirPorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts>)(base.EndInvoke("ListAirPorts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledTrmAirPorts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledTrmAirPorts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> EndListEnabledTrmAirPorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts>)(base.EndInvoke("ListEnabledTrmAirPorts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfAirPorts(decimal vAirPortId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAirPortId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfAirPorts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> EndGetRowOfAirPorts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirPorts>)(base.EndInvoke("GetRowOfAirPorts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmAirPorts vTrmAirPortRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmAirPortRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginDelete(decimal vAirPortId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAirPortId;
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

#pragma warning restore 1591

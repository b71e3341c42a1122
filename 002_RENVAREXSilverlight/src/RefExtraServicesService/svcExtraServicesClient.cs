namespace RENVAREX.Silverlight.RefExtraServicesService {
    using System;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.Reference;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcExtraServicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>, RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginListExtraServicesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndListExtraServicesDelegate;
        
        private System.Threading.SendOrPostCallback onListExtraServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginListEnabledExtraServicesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndListEnabledExtraServicesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledExtraServicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginGetRowOfExtraServiceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndGetRowOfExtraServiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfExtraServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcExtraServicesClient() {
        }
        
        public svcExtraServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcExtraServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcExtraServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcExtraServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListExtraServicesCompletedEventArgs> ListExtraServicesCompleted;
        
        public event System.EventHandler<ListEnabledExtraServicesCompletedEventArgs> ListEnabledExtraServicesCompleted;
        
        public event System.EventHandler<GetRowOfExtraServiceCompletedEventArgs> GetRowOfExtraServiceCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.BeginListExtraServices(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListExtraServices(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObservableCollection<TrmExtraServices> RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.EndListExtraServices(System.IAsyncResult result) {
            return base.Channel.EndListExtraServices(result);
        }
        
        private System.IAsyncResult OnBeginListExtraServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).BeginListExtraServices(callback, asyncState);
        }
        
        private object[] OnEndListExtraServices(System.IAsyncResult result) {
            ObservableCollection<TrmExtraServices> retVal = ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).EndListExtraServices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListExtraServicesCompleted(object state) {
            if ((this.ListExtraServicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListExtraServicesCompleted(this, new ListExtraServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListExtraServicesAsync() {
            this.ListExtraServicesAsync(null);
        }
        
        public void ListExtraServicesAsync(object userState) {
            if ((this.onBeginListExtraServicesDelegate == null)) {
                this.onBeginListExtraServicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginListExtraServices);
            }
            if ((this.onEndListExtraServicesDelegate == null)) {
                this.onEndListExtraServicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndListExtraServices);
            }
            if ((this.onListExtraServicesCompletedDelegate == null)) {
                this.onListExtraServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListExtraServicesCompleted);
            }
            base.InvokeAsync(this.onBeginListExtraServicesDelegate, null, this.onEndListExtraServicesDelegate, this.onListExtraServicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.BeginListEnabledExtraServices(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledExtraServices(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObservableCollection<TrmExtraServices> RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.EndListEnabledExtraServices(System.IAsyncResult result) {
            return base.Channel.EndListEnabledExtraServices(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledExtraServices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).BeginListEnabledExtraServices(callback, asyncState);
        }
        
        private object[] OnEndListEnabledExtraServices(System.IAsyncResult result) {
            ObservableCollection<TrmExtraServices> retVal = ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).EndListEnabledExtraServices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledExtraServicesCompleted(object state) {
            if ((this.ListEnabledExtraServicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledExtraServicesCompleted(this, new ListEnabledExtraServicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledExtraServicesAsync() {
            this.ListEnabledExtraServicesAsync(null);
        }
        
        public void ListEnabledExtraServicesAsync(object userState) {
            if ((this.onBeginListEnabledExtraServicesDelegate == null)) {
                this.onBeginListEnabledExtraServicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginListEnabledExtraServices);
            }
            if ((this.onEndListEnabledExtraServicesDelegate == null)) {
                this.onEndListEnabledExtraServicesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndListEnabledExtraServices);
            }
            if ((this.onListEnabledExtraServicesCompletedDelegate == null)) {
                this.onListEnabledExtraServicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledExtraServicesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledExtraServicesDelegate, null, this.onEndListEnabledExtraServicesDelegate, this.onListEnabledExtraServicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.BeginGetRowOfExtraService(decimal vExtraServiceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfExtraService(vExtraServiceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObservableCollection<TrmExtraServices> RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.EndGetRowOfExtraService(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfExtraService(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfExtraService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vExtraServiceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).BeginGetRowOfExtraService(vExtraServiceId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfExtraService(System.IAsyncResult result) {
            ObservableCollection<TrmExtraServices> retVal = ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).EndGetRowOfExtraService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfExtraServiceCompleted(object state) {
            if ((this.GetRowOfExtraServiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfExtraServiceCompleted(this, new GetRowOfExtraServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfExtraServiceAsync(decimal vExtraServiceId) {
            this.GetRowOfExtraServiceAsync(vExtraServiceId, null);
        }
        
        public void GetRowOfExtraServiceAsync(decimal vExtraServiceId, object userState) {
            if ((this.onBeginGetRowOfExtraServiceDelegate == null)) {
                this.onBeginGetRowOfExtraServiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginGetRowOfExtraService);
            }
            if ((this.onEndGetRowOfExtraServiceDelegate == null)) {
                this.onEndGetRowOfExtraServiceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndGetRowOfExtraService);
            }
            if ((this.onGetRowOfExtraServiceCompletedDelegate == null)) {
                this.onGetRowOfExtraServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfExtraServiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfExtraServiceDelegate, new object[] {
                        vExtraServiceId}, this.onEndGetRowOfExtraServiceDelegate, this.onGetRowOfExtraServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.BeginSave(TrmExtraServices vTrmExtraService, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmExtraService, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TrmExtraServices vTrmExtraService = ((TrmExtraServices)(inValues[0]));
            return ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).BeginSave(vTrmExtraService, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            decimal? retVal = ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(TrmExtraServices vTrmExtraService) {
            this.SaveAsync(vTrmExtraService, null);
        }
        
        public void SaveAsync(TrmExtraServices vTrmExtraService, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmExtraService}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.BeginDelete(decimal vExtraServiceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vExtraServiceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal? RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vExtraServiceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).BeginDelete(vExtraServiceId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            decimal? retVal = ((RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vExtraServiceId) {
            this.DeleteAsync(vExtraServiceId, null);
        }
        
        public void DeleteAsync(decimal vExtraServiceId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vExtraServiceId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices CreateChannel() {
            return new svcExtraServicesClientChannel(this);
        }
        
        private class svcExtraServicesClientChannel : ChannelBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices>, RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices {
            
            public svcExtraServicesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefExtraServicesService.svcExtraServices> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListExtraServices(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListExtraServices", _args, callback, asyncState);
                return _result;
            }
            
            public ObservableCollection<TrmExtraServices> EndListExtraServices(System.IAsyncResult result) {
                object[] _args = new object[0];
                ObservableCollection<TrmExtraServices> _result = ((ObservableCollection<TrmExtraServices>)(base.EndInvoke("ListExtraServices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledExtraServices(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledExtraServices", _args, callback, asyncState);
                return _result;
            }
            
            public ObservableCollection<TrmExtraServices> EndListEnabledExtraServices(System.IAsyncResult result) {
                object[] _args = new object[0];
                ObservableCollection<TrmExtraServices> _result = ((ObservableCollection<TrmExtraServices>)(base.EndInvoke("ListEnabledExtraServices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfExtraService(decimal vExtraServiceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vExtraServiceId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfExtraService", _args, callback, asyncState);
                return _result;
            }
            
            public ObservableCollection<TrmExtraServices> EndGetRowOfExtraService(System.IAsyncResult result) {
                object[] _args = new object[0];
                ObservableCollection<TrmExtraServices> _result = ((ObservableCollection<TrmExtraServices>)(base.EndInvoke("GetRowOfExtraService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(TrmExtraServices vTrmExtraService, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmExtraService;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vExtraServiceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vExtraServiceId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public decimal? EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal? _result = ((decimal?)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
        }
    }
}

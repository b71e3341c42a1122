namespace RENVAREX.Silverlight.RefUnitsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcUnitsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>, RENVAREX.Silverlight.RefUnitsService.svcUnits {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate onBeginGetRowOfUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate onEndGetRowOfUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcUnitsClient() {
        }
        
        public svcUnitsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcUnitsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUnitsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUnitsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetRowOfUnitsCompletedEventArgs> GetRowOfUnitsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsService.svcUnits.BeginGetRowOfUnits(decimal vUnitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfUnits(vUnitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> RENVAREX.Silverlight.RefUnitsService.svcUnits.EndGetRowOfUnits(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfUnits(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vUnitId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefUnitsService.svcUnits)(this)).BeginGetRowOfUnits(vUnitId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> retVal = ((RENVAREX.Silverlight.RefUnitsService.svcUnits)(this)).EndGetRowOfUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfUnitsCompleted(object state) {
            if ((this.GetRowOfUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfUnitsCompleted(this, new GetRowOfUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfUnitsAsync(decimal vUnitId) {
            this.GetRowOfUnitsAsync(vUnitId, null);
        }
        
        public void GetRowOfUnitsAsync(decimal vUnitId, object userState) {
            if ((this.onBeginGetRowOfUnitsDelegate == null)) {
                this.onBeginGetRowOfUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate(this.OnBeginGetRowOfUnits);
            }
            if ((this.onEndGetRowOfUnitsDelegate == null)) {
                this.onEndGetRowOfUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate(this.OnEndGetRowOfUnits);
            }
            if ((this.onGetRowOfUnitsCompletedDelegate == null)) {
                this.onGetRowOfUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfUnitsDelegate, new object[] {
                        vUnitId}, this.onEndGetRowOfUnitsDelegate, this.onGetRowOfUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsService.svcUnits.BeginSave(RENVAREX.Entities.Reference.InvUnits vInvUnits, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvUnits, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefUnitsService.svcUnits.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvUnits vInvUnits = ((RENVAREX.Entities.Reference.InvUnits)(inValues[0]));
            return ((RENVAREX.Silverlight.RefUnitsService.svcUnits)(this)).BeginSave(vInvUnits, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefUnitsService.svcUnits)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.InvUnits vInvUnits) {
            this.SaveAsync(vInvUnits, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.InvUnits vInvUnits, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvUnits}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsService.svcUnits.BeginDelete(decimal vUnitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vUnitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefUnitsService.svcUnits.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vUnitId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefUnitsService.svcUnits)(this)).BeginDelete(vUnitId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefUnitsService.svcUnits)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vUnitId) {
            this.DeleteAsync(vUnitId, null);
        }
        
        public void DeleteAsync(decimal vUnitId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vUnitId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefUnitsService.svcUnits CreateChannel() {
            return new svcUnitsClientChannel(this);
        }
        
        private class svcUnitsClientChannel : ChannelBase<RENVAREX.Silverlight.RefUnitsService.svcUnits>, RENVAREX.Silverlight.RefUnitsService.svcUnits {
            
            public svcUnitsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsService.svcUnits> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetRowOfUnits(decimal vUnitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vUnitId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfUnits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> EndGetRowOfUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvUnits>)(base.EndInvoke("GetRowOfUnits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvUnits vInvUnits, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvUnits;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vUnitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vUnitId;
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

namespace RENVAREX.Silverlight.RefTaxsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcTaxsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>, RENVAREX.Silverlight.RefTaxsService.svcTaxs {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate onBeginGetRowOfTaxsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate onEndGetRowOfTaxsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfTaxsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcTaxsClient() {
        }
        
        public svcTaxsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcTaxsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTaxsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTaxsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetRowOfTaxsCompletedEventArgs> GetRowOfTaxsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTaxsService.svcTaxs.BeginGetRowOfTaxs(decimal vTaxId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfTaxs(vTaxId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvTaxs> RENVAREX.Silverlight.RefTaxsService.svcTaxs.EndGetRowOfTaxs(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfTaxs(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfTaxs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTaxId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTaxsService.svcTaxs)(this)).BeginGetRowOfTaxs(vTaxId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfTaxs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvTaxs> retVal = ((RENVAREX.Silverlight.RefTaxsService.svcTaxs)(this)).EndGetRowOfTaxs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfTaxsCompleted(object state) {
            if ((this.GetRowOfTaxsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfTaxsCompleted(this, new GetRowOfTaxsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfTaxsAsync(decimal vTaxId) {
            this.GetRowOfTaxsAsync(vTaxId, null);
        }
        
        public void GetRowOfTaxsAsync(decimal vTaxId, object userState) {
            if ((this.onBeginGetRowOfTaxsDelegate == null)) {
                this.onBeginGetRowOfTaxsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate(this.OnBeginGetRowOfTaxs);
            }
            if ((this.onEndGetRowOfTaxsDelegate == null)) {
                this.onEndGetRowOfTaxsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate(this.OnEndGetRowOfTaxs);
            }
            if ((this.onGetRowOfTaxsCompletedDelegate == null)) {
                this.onGetRowOfTaxsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfTaxsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfTaxsDelegate, new object[] {
                        vTaxId}, this.onEndGetRowOfTaxsDelegate, this.onGetRowOfTaxsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTaxsService.svcTaxs.BeginSave(RENVAREX.Entities.Reference.InvTaxs vInvTaxs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvTaxs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefTaxsService.svcTaxs.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvTaxs vInvTaxs = ((RENVAREX.Entities.Reference.InvTaxs)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTaxsService.svcTaxs)(this)).BeginSave(vInvTaxs, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefTaxsService.svcTaxs)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.InvTaxs vInvTaxs) {
            this.SaveAsync(vInvTaxs, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.InvTaxs vInvTaxs, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvTaxs}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefTaxsService.svcTaxs.BeginDelete(decimal vTaxId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vTaxId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefTaxsService.svcTaxs.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTaxId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefTaxsService.svcTaxs)(this)).BeginDelete(vTaxId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefTaxsService.svcTaxs)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vTaxId) {
            this.DeleteAsync(vTaxId, null);
        }
        
        public void DeleteAsync(decimal vTaxId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vTaxId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefTaxsService.svcTaxs CreateChannel() {
            return new svcTaxsClientChannel(this);
        }
        
        private class svcTaxsClientChannel : ChannelBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs>, RENVAREX.Silverlight.RefTaxsService.svcTaxs {
            
            public svcTaxsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefTaxsService.svcTaxs> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetRowOfTaxs(decimal vTaxId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTaxId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfTaxs", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvTaxs> EndGetRowOfTaxs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvTaxs> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvTaxs>)(base.EndInvoke("GetRowOfTaxs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvTaxs vInvTaxs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvTaxs;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vTaxId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTaxId;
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

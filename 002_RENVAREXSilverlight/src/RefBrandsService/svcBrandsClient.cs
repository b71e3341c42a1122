namespace RENVAREX.Silverlight.RefBrandsService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcBrandsClient : System.ServiceModel.ClientBase<svcBrands>, svcBrands {
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginListInvBrandsDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndListInvBrandsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvBrandsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginListEnabledInvBrandsDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndListEnabledInvBrandsDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledInvBrandsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginGetRowOfBrandsDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndGetRowOfBrandsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfBrandsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcBrandsClient() {
        }
        
        /// <remarks/>
        public svcBrandsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcBrandsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcBrandsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcBrandsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<ListInvBrandsCompletedEventArgs> ListInvBrandsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListEnabledInvBrandsCompletedEventArgs> ListEnabledInvBrandsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRowOfBrandsCompletedEventArgs> GetRowOfBrandsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBrands.BeginListInvBrands(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvBrands(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> svcBrands.EndListInvBrands(System.IAsyncResult result) {
            return base.Channel.EndListInvBrands(result);
        }
        
        private System.IAsyncResult OnBeginListInvBrands(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBrands)(this)).BeginListInvBrands(callback, asyncState);
        }
        
        private object[] OnEndListInvBrands(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> retVal = ((svcBrands)(this)).EndListInvBrands(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvBrandsCompleted(object state) {
            if ((this.ListInvBrandsCompleted != null)) {
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.ListInvBrandsCompleted(this, new ListInvBrandsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListInvBrandsAsync() {
            this.ListInvBrandsAsync(null);
        }
        
        /// <remarks/>
        public void ListInvBrandsAsync(object userState) {
            if ((this.onBeginListInvBrandsDelegate == null)) {
                this.onBeginListInvBrandsDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginListInvBrands);
            }
            if ((this.onEndListInvBrandsDelegate == null)) {
                this.onEndListInvBrandsDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndListInvBrands);
            }
            if ((this.onListInvBrandsCompletedDelegate == null)) {
                this.onListInvBrandsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvBrandsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvBrandsDelegate, null, this.onEndListInvBrandsDelegate, this.onListInvBrandsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBrands.BeginListEnabledInvBrands(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledInvBrands(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> svcBrands.EndListEnabledInvBrands(System.IAsyncResult result) {
            return base.Channel.EndListEnabledInvBrands(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledInvBrands(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBrands)(this)).BeginListEnabledInvBrands(callback, asyncState);
        }
        
        private object[] OnEndListEnabledInvBrands(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> retVal = ((svcBrands)(this)).EndListEnabledInvBrands(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledInvBrandsCompleted(object state) {
            if ((this.ListEnabledInvBrandsCompleted != null)) {
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledInvBrandsCompleted(this, new ListEnabledInvBrandsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListEnabledInvBrandsAsync() {
            this.ListEnabledInvBrandsAsync(null);
        }
        
        /// <remarks/>
        public void ListEnabledInvBrandsAsync(object userState) {
            if ((this.onBeginListEnabledInvBrandsDelegate == null)) {
                this.onBeginListEnabledInvBrandsDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginListEnabledInvBrands);
            }
            if ((this.onEndListEnabledInvBrandsDelegate == null)) {
                this.onEndListEnabledInvBrandsDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndListEnabledInvBrands);
            }
            if ((this.onListEnabledInvBrandsCompletedDelegate == null)) {
                this.onListEnabledInvBrandsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledInvBrandsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledInvBrandsDelegate, null, this.onEndListEnabledInvBrandsDelegate, this.onListEnabledInvBrandsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBrands.BeginGetRowOfBrands(decimal vBrndId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfBrands(vBrndId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> svcBrands.EndGetRowOfBrands(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfBrands(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfBrands(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBrndId = ((decimal)(inValues[0]));
            return ((svcBrands)(this)).BeginGetRowOfBrands(vBrndId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfBrands(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> retVal = ((svcBrands)(this)).EndGetRowOfBrands(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfBrandsCompleted(object state) {
            if ((this.GetRowOfBrandsCompleted != null)) {
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfBrandsCompleted(this, new GetRowOfBrandsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRowOfBrandsAsync(decimal vBrndId) {
            this.GetRowOfBrandsAsync(vBrndId, null);
        }
        
        /// <remarks/>
        public void GetRowOfBrandsAsync(decimal vBrndId, object userState) {
            if ((this.onBeginGetRowOfBrandsDelegate == null)) {
                this.onBeginGetRowOfBrandsDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginGetRowOfBrands);
            }
            if ((this.onEndGetRowOfBrandsDelegate == null)) {
                this.onEndGetRowOfBrandsDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndGetRowOfBrands);
            }
            if ((this.onGetRowOfBrandsCompletedDelegate == null)) {
                this.onGetRowOfBrandsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfBrandsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfBrandsDelegate, new object[] {
                        vBrndId}, this.onEndGetRowOfBrandsDelegate, this.onGetRowOfBrandsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBrands.BeginSave(RENVAREX.Entities.Reference.InvBrands vInvBrandsRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvBrandsRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBrands.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvBrands vInvBrandsRecord = ((RENVAREX.Entities.Reference.InvBrands)(inValues[0]));
            return ((svcBrands)(this)).BeginSave(vInvBrandsRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBrands)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveAsync(RENVAREX.Entities.Reference.InvBrands vInvBrandsRecord) {
            this.SaveAsync(vInvBrandsRecord, null);
        }
        
        /// <remarks/>
        public void SaveAsync(RENVAREX.Entities.Reference.InvBrands vInvBrandsRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvBrandsRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBrands.BeginDelete(decimal vBrndId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vBrndId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBrands.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBrndId = ((decimal)(inValues[0]));
            return ((svcBrands)(this)).BeginDelete(vBrndId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBrands)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteAsync(decimal vBrndId) {
            this.DeleteAsync(vBrndId, null);
        }
        
        /// <remarks/>
        public void DeleteAsync(decimal vBrndId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vBrndId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBrands>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcBrands>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcBrands>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcBrands CreateChannel() {
            return new svcBrandsClientChannel(this);
        }
        
        private class svcBrandsClientChannel : System.ServiceModel.ClientBase<svcBrands>.ChannelBase<svcBrands>, svcBrands {
            
            public svcBrandsClientChannel(System.ServiceModel.ClientBase<svcBrands> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListInvBrands(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListInvBrands", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> EndListInvBrands(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands>)(base.EndInvoke("ListInvBrands", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledInvBrands(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledInvBrands", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> EndListEnabledInvBrands(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands>)(base.EndInvoke("ListEnabledInvBrands", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfBrands(decimal vBrndId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBrndId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfBrands", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> EndGetRowOfBrands(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvBrands>)(base.EndInvoke("GetRowOfBrands", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.InvBrands vInvBrandsRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvBrandsRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vBrndId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBrndId;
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

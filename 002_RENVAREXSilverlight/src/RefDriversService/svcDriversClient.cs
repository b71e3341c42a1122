namespace RENVAREX.Silverlight.RefDriversService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcDriversClient : System.ServiceModel.ClientBase<svcDrivers>, svcDrivers {
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginListDriversDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndListDriversDelegate;
        
        private System.Threading.SendOrPostCallback onListDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginListEnabledDriversDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndListEnabledDriversDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginGetRowOfDriversDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndGetRowOfDriversDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcDriversClient() {
        }
        
        public svcDriversClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcDriversClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDriversClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcDriversClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListDriversCompletedEventArgs> ListDriversCompleted;
        
        public event System.EventHandler<ListEnabledDriversCompletedEventArgs> ListEnabledDriversCompleted;
        
        public event System.EventHandler<GetRowOfDriversCompletedEventArgs> GetRowOfDriversCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDrivers.BeginListDrivers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDrivers(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> svcDrivers.EndListDrivers(System.IAsyncResult result) {
            return base.Channel.EndListDrivers(result);
        }
        
        private System.IAsyncResult OnBeginListDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcDrivers)(this)).BeginListDrivers(callback, asyncState);
        }
        
        private object[] OnEndListDrivers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> retVal = ((svcDrivers)(this)).EndListDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListDriversCompleted(object state) {
            if ((this.ListDriversCompleted != null)) {
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDriversCompleted(this, new ListDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListDriversAsync() {
            this.ListDriversAsync(null);
        }
        
        public void ListDriversAsync(object userState) {
            if ((this.onBeginListDriversDelegate == null)) {
                this.onBeginListDriversDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginListDrivers);
            }
            if ((this.onEndListDriversDelegate == null)) {
                this.onEndListDriversDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndListDrivers);
            }
            if ((this.onListDriversCompletedDelegate == null)) {
                this.onListDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDriversCompleted);
            }
            base.InvokeAsync(this.onBeginListDriversDelegate, null, this.onEndListDriversDelegate, this.onListDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDrivers.BeginListEnabledDrivers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledDrivers(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> svcDrivers.EndListEnabledDrivers(System.IAsyncResult result) {
            return base.Channel.EndListEnabledDrivers(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcDrivers)(this)).BeginListEnabledDrivers(callback, asyncState);
        }
        
        private object[] OnEndListEnabledDrivers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> retVal = ((svcDrivers)(this)).EndListEnabledDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledDriversCompleted(object state) {
            if ((this.ListEnabledDriversCompleted != null)) {
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledDriversCompleted(this, new ListEnabledDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledDriversAsync() {
            this.ListEnabledDriversAsync(null);
        }
        
        public void ListEnabledDriversAsync(object userState) {
            if ((this.onBeginListEnabledDriversDelegate == null)) {
                this.onBeginListEnabledDriversDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginListEnabledDrivers);
            }
            if ((this.onEndListEnabledDriversDelegate == null)) {
                this.onEndListEnabledDriversDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndListEnabledDrivers);
            }
            if ((this.onListEnabledDriversCompletedDelegate == null)) {
                this.onListEnabledDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledDriversCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledDriversDelegate, null, this.onEndListEnabledDriversDelegate, this.onListEnabledDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDrivers.BeginGetRowOfDrivers(decimal vDriverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfDrivers(vDriverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> svcDrivers.EndGetRowOfDrivers(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfDrivers(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDriverId = ((decimal)(inValues[0]));
            return ((svcDrivers)(this)).BeginGetRowOfDrivers(vDriverId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfDrivers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> retVal = ((svcDrivers)(this)).EndGetRowOfDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfDriversCompleted(object state) {
            if ((this.GetRowOfDriversCompleted != null)) {
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfDriversCompleted(this, new GetRowOfDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfDriversAsync(decimal vDriverId) {
            this.GetRowOfDriversAsync(vDriverId, null);
        }
        
        public void GetRowOfDriversAsync(decimal vDriverId, object userState) {
            if ((this.onBeginGetRowOfDriversDelegate == null)) {
                this.onBeginGetRowOfDriversDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginGetRowOfDrivers);
            }
            if ((this.onEndGetRowOfDriversDelegate == null)) {
                this.onEndGetRowOfDriversDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndGetRowOfDrivers);
            }
            if ((this.onGetRowOfDriversCompletedDelegate == null)) {
                this.onGetRowOfDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfDriversCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfDriversDelegate, new object[] {
                        vDriverId}, this.onEndGetRowOfDriversDelegate, this.onGetRowOfDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDrivers.BeginSave(RENVAREX.Entities.Reference.TrmDrivers vTrmDriver, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmDriver, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcDrivers.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmDrivers vTrmDriver = ((RENVAREX.Entities.Reference.TrmDrivers)(inValues[0]));
            return ((svcDrivers)(this)).BeginSave(vTrmDriver, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcDrivers)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmDrivers vTrmDriver) {
            this.SaveAsync(vTrmDriver, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmDrivers vTrmDriver, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmDriver}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDrivers.BeginDelete(decimal vDriverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDriverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcDrivers.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDriverId = ((decimal)(inValues[0]));
            return ((svcDrivers)(this)).BeginDelete(vDriverId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcDrivers)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vDriverId) {
            this.DeleteAsync(vDriverId, null);
        }
        
        public void DeleteAsync(decimal vDriverId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDriverId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcDrivers>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcDrivers>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcDrivers>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcDrivers CreateChannel() {
            return new svcDriversClientChannel(this);
        }
        
        private class svcDriversClientChannel : System.ServiceModel.ClientBase<svcDrivers>.ChannelBase<svcDrivers>, svcDrivers {
            
            public svcDriversClientChannel(System.ServiceModel.ClientBase<svcDrivers> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListDrivers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> EndListDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers>)(base.EndInvoke("ListDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledDrivers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> EndListEnabledDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers>)(base.EndInvoke("ListEnabledDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfDrivers(decimal vDriverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> EndGetRowOfDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmDrivers>)(base.EndInvoke("GetRowOfDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmDrivers vTrmDriver, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmDriver;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vDriverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverId;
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

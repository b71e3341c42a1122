namespace RENVAREX.Silverlight.RefCurrenciesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCurrenciesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>, RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginListCurrenciesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndListCurrenciesDelegate;
        
        private System.Threading.SendOrPostCallback onListCurrenciesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginListEnabledCurrenciesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndListEnabledCurrenciesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCurrenciesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginGetRowOfCurrenciesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndGetRowOfCurrenciesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCurrenciesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCurrenciesClient() {
        }
        
        public svcCurrenciesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCurrenciesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCurrenciesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCurrenciesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCurrenciesService.ListCurrenciesCompletedEventArgs> ListCurrenciesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCurrenciesService.ListEnabledCurrenciesCompletedEventArgs> ListEnabledCurrenciesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCurrenciesService.GetRowOfCurrenciesCompletedEventArgs> GetRowOfCurrenciesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCurrenciesService.SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCurrenciesService.DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.BeginListCurrencies(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCurrencies(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.EndListCurrencies(System.IAsyncResult result) {
            return base.Channel.EndListCurrencies(result);
        }
        
        private System.IAsyncResult OnBeginListCurrencies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).BeginListCurrencies(callback, asyncState);
        }
        
        private object[] OnEndListCurrencies(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> retVal = ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).EndListCurrencies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCurrenciesCompleted(object state) {
            if ((this.ListCurrenciesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCurrenciesCompleted(this, new RENVAREX.Silverlight.RefCurrenciesService.ListCurrenciesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCurrenciesAsync() {
            this.ListCurrenciesAsync(null);
        }
        
        public void ListCurrenciesAsync(object userState) {
            if ((this.onBeginListCurrenciesDelegate == null)) {
                this.onBeginListCurrenciesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginListCurrencies);
            }
            if ((this.onEndListCurrenciesDelegate == null)) {
                this.onEndListCurrenciesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndListCurrencies);
            }
            if ((this.onListCurrenciesCompletedDelegate == null)) {
                this.onListCurrenciesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCurrenciesCompleted);
            }
            base.InvokeAsync(this.onBeginListCurrenciesDelegate, null, this.onEndListCurrenciesDelegate, this.onListCurrenciesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.BeginListEnabledCurrencies(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCurrencies(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.EndListEnabledCurrencies(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCurrencies(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCurrencies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).BeginListEnabledCurrencies(callback, asyncState);
        }
        
        private object[] OnEndListEnabledCurrencies(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> retVal = ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).EndListEnabledCurrencies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCurrenciesCompleted(object state) {
            if ((this.ListEnabledCurrenciesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCurrenciesCompleted(this, new RENVAREX.Silverlight.RefCurrenciesService.ListEnabledCurrenciesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCurrenciesAsync() {
            this.ListEnabledCurrenciesAsync(null);
        }
        
        public void ListEnabledCurrenciesAsync(object userState) {
            if ((this.onBeginListEnabledCurrenciesDelegate == null)) {
                this.onBeginListEnabledCurrenciesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginListEnabledCurrencies);
            }
            if ((this.onEndListEnabledCurrenciesDelegate == null)) {
                this.onEndListEnabledCurrenciesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndListEnabledCurrencies);
            }
            if ((this.onListEnabledCurrenciesCompletedDelegate == null)) {
                this.onListEnabledCurrenciesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCurrenciesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCurrenciesDelegate, null, this.onEndListEnabledCurrenciesDelegate, this.onListEnabledCurrenciesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.BeginGetRowOfCurrencies(decimal vCurId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCurrencies(vCurId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.EndGetRowOfCurrencies(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCurrencies(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCurrencies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCurId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).BeginGetRowOfCurrencies(vCurId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCurrencies(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> retVal = ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).EndGetRowOfCurrencies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCurrenciesCompleted(object state) {
            if ((this.GetRowOfCurrenciesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCurrenciesCompleted(this, new RENVAREX.Silverlight.RefCurrenciesService.GetRowOfCurrenciesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCurrenciesAsync(decimal vCurId) {
            this.GetRowOfCurrenciesAsync(vCurId, null);
        }
        
        public void GetRowOfCurrenciesAsync(decimal vCurId, object userState) {
            if ((this.onBeginGetRowOfCurrenciesDelegate == null)) {
                this.onBeginGetRowOfCurrenciesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginGetRowOfCurrencies);
            }
            if ((this.onEndGetRowOfCurrenciesDelegate == null)) {
                this.onEndGetRowOfCurrenciesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndGetRowOfCurrencies);
            }
            if ((this.onGetRowOfCurrenciesCompletedDelegate == null)) {
                this.onGetRowOfCurrenciesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCurrenciesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCurrenciesDelegate, new object[] {
                        vCurId}, this.onEndGetRowOfCurrenciesDelegate, this.onGetRowOfCurrenciesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.BeginSave(RENVAREX.Entities.Reference.GenCurrencies vGenCurrencies, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenCurrencies, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCurrencies vGenCurrencies = ((RENVAREX.Entities.Reference.GenCurrencies)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).BeginSave(vGenCurrencies, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.RefCurrenciesService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCurrencies vGenCurrencies) {
            this.SaveAsync(vGenCurrencies, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCurrencies vGenCurrencies, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenCurrencies}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.BeginDelete(decimal vCurId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCurId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCurId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).BeginDelete(vCurId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.RefCurrenciesService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vCurId) {
            this.DeleteAsync(vCurId, null);
        }
        
        public void DeleteAsync(decimal vCurId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vCurId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies CreateChannel() {
            return new svcCurrenciesClientChannel(this);
        }
        
        private class svcCurrenciesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>.ChannelBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies>, RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies {
            
            public svcCurrenciesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCurrenciesService.svcCurrencies> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListCurrencies(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListCurrencies", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> EndListCurrencies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies>)(base.EndInvoke("ListCurrencies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCurrencies(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCurrencies", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> EndListEnabledCurrencies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies>)(base.EndInvoke("ListEnabledCurrencies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCurrencies(decimal vCurId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCurId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCurrencies", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> EndGetRowOfCurrencies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCurrencies>)(base.EndInvoke("GetRowOfCurrencies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCurrencies vGenCurrencies, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenCurrencies;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vCurId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCurId;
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

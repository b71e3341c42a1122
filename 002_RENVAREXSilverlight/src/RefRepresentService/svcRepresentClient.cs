namespace RENVAREX.Silverlight.RefRepresentService {
    using System;
    using System.Collections.ObjectModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcRepresentClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>, RENVAREX.Silverlight.RefRepresentService.svcRepresent {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginGetGenRepresentFromRsntIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndGetGenRepresentFromRsntIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenRepresentFromRsntIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginGetMaxRsntNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndGetMaxRsntNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxRsntNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcRepresentClient() {
        }
        
        public svcRepresentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcRepresentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRepresentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRepresentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetGenRepresentFromRsntIdCompletedEventArgs> GetGenRepresentFromRsntIdCompleted;
        
        public event System.EventHandler<GetMaxRsntNumCompletedEventArgs> GetMaxRsntNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRepresentService.svcRepresent.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefRepresentService.svcRepresent.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRepresentService.svcRepresent.BeginSave(RENVAREX.Entities.Reference.GenRepresent genRepresent, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(genRepresent, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefRepresentService.svcRepresent.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenRepresent genRepresent = ((RENVAREX.Entities.Reference.GenRepresent)(inValues[0]));
            return ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).BeginSave(genRepresent, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenRepresent genRepresent) {
            this.SaveAsync(genRepresent, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenRepresent genRepresent, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        genRepresent}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRepresentService.svcRepresent.BeginDelete(decimal rsntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(rsntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefRepresentService.svcRepresent.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal rsntId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).BeginDelete(rsntId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal rsntId) {
            this.DeleteAsync(rsntId, null);
        }
        
        public void DeleteAsync(decimal rsntId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        rsntId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRepresentService.svcRepresent.BeginGetGenRepresentFromRsntId(decimal rsntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenRepresentFromRsntId(rsntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRepresent> RENVAREX.Silverlight.RefRepresentService.svcRepresent.EndGetGenRepresentFromRsntId(System.IAsyncResult result) {
            return base.Channel.EndGetGenRepresentFromRsntId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenRepresentFromRsntId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal rsntId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).BeginGetGenRepresentFromRsntId(rsntId, callback, asyncState);
        }
        
        private object[] OnEndGetGenRepresentFromRsntId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRepresent> retVal = ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).EndGetGenRepresentFromRsntId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenRepresentFromRsntIdCompleted(object state) {
            if ((this.GetGenRepresentFromRsntIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGenRepresentFromRsntIdCompleted(this, new GetGenRepresentFromRsntIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenRepresentFromRsntIdAsync(decimal rsntId) {
            this.GetGenRepresentFromRsntIdAsync(rsntId, null);
        }
        
        public void GetGenRepresentFromRsntIdAsync(decimal rsntId, object userState) {
            if ((this.onBeginGetGenRepresentFromRsntIdDelegate == null)) {
                this.onBeginGetGenRepresentFromRsntIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginGetGenRepresentFromRsntId);
            }
            if ((this.onEndGetGenRepresentFromRsntIdDelegate == null)) {
                this.onEndGetGenRepresentFromRsntIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndGetGenRepresentFromRsntId);
            }
            if ((this.onGetGenRepresentFromRsntIdCompletedDelegate == null)) {
                this.onGetGenRepresentFromRsntIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenRepresentFromRsntIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenRepresentFromRsntIdDelegate, new object[] {
                        rsntId}, this.onEndGetGenRepresentFromRsntIdDelegate, this.onGetGenRepresentFromRsntIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRepresentService.svcRepresent.BeginGetMaxRsntNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxRsntNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefRepresentService.svcRepresent.EndGetMaxRsntNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxRsntNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxRsntNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).BeginGetMaxRsntNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxRsntNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefRepresentService.svcRepresent)(this)).EndGetMaxRsntNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxRsntNumCompleted(object state) {
            if ((this.GetMaxRsntNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxRsntNumCompleted(this, new GetMaxRsntNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxRsntNumAsync() {
            this.GetMaxRsntNumAsync(null);
        }
        
        public void GetMaxRsntNumAsync(object userState) {
            if ((this.onBeginGetMaxRsntNumDelegate == null)) {
                this.onBeginGetMaxRsntNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginGetMaxRsntNum);
            }
            if ((this.onEndGetMaxRsntNumDelegate == null)) {
                this.onEndGetMaxRsntNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndGetMaxRsntNum);
            }
            if ((this.onGetMaxRsntNumCompletedDelegate == null)) {
                this.onGetMaxRsntNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxRsntNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxRsntNumDelegate, null, this.onEndGetMaxRsntNumDelegate, this.onGetMaxRsntNumCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefRepresentService.svcRepresent CreateChannel() {
            return new svcRepresentClientChannel(this);
        }
        
        private class svcRepresentClientChannel : ChannelBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent>, RENVAREX.Silverlight.RefRepresentService.svcRepresent {
            
            public svcRepresentClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRepresentService.svcRepresent> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenRepresent genRepresent, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genRepresent;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal rsntId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = rsntId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenRepresentFromRsntId(decimal rsntId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = rsntId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenRepresentFromRsntId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRepresent> EndGetGenRepresentFromRsntId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRepresent> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRepresent>)(base.EndInvoke("GetGenRepresentFromRsntId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxRsntNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxRsntNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxRsntNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxRsntNum", _args, result)));
                return _result;
            }
        }
    }
}

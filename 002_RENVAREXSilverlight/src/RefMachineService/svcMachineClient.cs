namespace RENVAREX.Silverlight.RefMachineService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcMachineClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>, RENVAREX.Silverlight.RefMachineService.svcMachine {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginGetMachineDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndGetMachineDelegate;
        
        private System.Threading.SendOrPostCallback onGetMachineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginDeleteMachineDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndDeleteMachineDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMachineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginGetMaxMchnNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndGetMaxMchnNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxMchnNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcMachineClient() {
        }
        
        public svcMachineClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcMachineClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcMachineClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcMachineClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetMachineCompletedEventArgs> GetMachineCompleted;
        
        public event System.EventHandler<DeleteMachineCompletedEventArgs> DeleteMachineCompleted;
        
        public event System.EventHandler<GetMaxMchnNumCompletedEventArgs> GetMaxMchnNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefMachineService.svcMachine.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefMachineService.svcMachine.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).EndDoWork(result);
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
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefMachineService.svcMachine.BeginSave(RENVAREX.Entities.Reference.GenMachine machine, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(machine, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefMachineService.svcMachine.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenMachine machine = ((RENVAREX.Entities.Reference.GenMachine)(inValues[0]));
            return ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).BeginSave(machine, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenMachine machine) {
            this.SaveAsync(machine, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenMachine machine, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        machine}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefMachineService.svcMachine.BeginGetMachine(decimal mchnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMachine(mchnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMachine> RENVAREX.Silverlight.RefMachineService.svcMachine.EndGetMachine(System.IAsyncResult result) {
            return base.Channel.EndGetMachine(result);
        }
        
        private System.IAsyncResult OnBeginGetMachine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal mchnId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).BeginGetMachine(mchnId, callback, asyncState);
        }
        
        private object[] OnEndGetMachine(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMachine> retVal = ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).EndGetMachine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMachineCompleted(object state) {
            if ((this.GetMachineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMachineCompleted(this, new GetMachineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMachineAsync(decimal mchnId) {
            this.GetMachineAsync(mchnId, null);
        }
        
        public void GetMachineAsync(decimal mchnId, object userState) {
            if ((this.onBeginGetMachineDelegate == null)) {
                this.onBeginGetMachineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginGetMachine);
            }
            if ((this.onEndGetMachineDelegate == null)) {
                this.onEndGetMachineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndGetMachine);
            }
            if ((this.onGetMachineCompletedDelegate == null)) {
                this.onGetMachineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMachineCompleted);
            }
            base.InvokeAsync(this.onBeginGetMachineDelegate, new object[] {
                        mchnId}, this.onEndGetMachineDelegate, this.onGetMachineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefMachineService.svcMachine.BeginDeleteMachine(decimal mchnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMachine(mchnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefMachineService.svcMachine.EndDeleteMachine(System.IAsyncResult result) {
            return base.Channel.EndDeleteMachine(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMachine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal mchnId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).BeginDeleteMachine(mchnId, callback, asyncState);
        }
        
        private object[] OnEndDeleteMachine(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).EndDeleteMachine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMachineCompleted(object state) {
            if ((this.DeleteMachineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMachineCompleted(this, new DeleteMachineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMachineAsync(decimal mchnId) {
            this.DeleteMachineAsync(mchnId, null);
        }
        
        public void DeleteMachineAsync(decimal mchnId, object userState) {
            if ((this.onBeginDeleteMachineDelegate == null)) {
                this.onBeginDeleteMachineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginDeleteMachine);
            }
            if ((this.onEndDeleteMachineDelegate == null)) {
                this.onEndDeleteMachineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndDeleteMachine);
            }
            if ((this.onDeleteMachineCompletedDelegate == null)) {
                this.onDeleteMachineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMachineCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMachineDelegate, new object[] {
                        mchnId}, this.onEndDeleteMachineDelegate, this.onDeleteMachineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefMachineService.svcMachine.BeginGetMaxMchnNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxMchnNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefMachineService.svcMachine.EndGetMaxMchnNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxMchnNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxMchnNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).BeginGetMaxMchnNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxMchnNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefMachineService.svcMachine)(this)).EndGetMaxMchnNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxMchnNumCompleted(object state) {
            if ((this.GetMaxMchnNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxMchnNumCompleted(this, new GetMaxMchnNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxMchnNumAsync() {
            this.GetMaxMchnNumAsync(null);
        }
        
        public void GetMaxMchnNumAsync(object userState) {
            if ((this.onBeginGetMaxMchnNumDelegate == null)) {
                this.onBeginGetMaxMchnNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginGetMaxMchnNum);
            }
            if ((this.onEndGetMaxMchnNumDelegate == null)) {
                this.onEndGetMaxMchnNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndGetMaxMchnNum);
            }
            if ((this.onGetMaxMchnNumCompletedDelegate == null)) {
                this.onGetMaxMchnNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxMchnNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxMchnNumDelegate, null, this.onEndGetMaxMchnNumDelegate, this.onGetMaxMchnNumCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefMachineService.svcMachine CreateChannel() {
            return new svcMachineClientChannel(this);
        }
        
        private class svcMachineClientChannel : ChannelBase<RENVAREX.Silverlight.RefMachineService.svcMachine>, RENVAREX.Silverlight.RefMachineService.svcMachine {
            
            public svcMachineClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMachineService.svcMachine> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenMachine machine, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = machine;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMachine(decimal mchnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mchnId;
                System.IAsyncResult _result = base.BeginInvoke("GetMachine", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMachine> EndGetMachine(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMachine> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMachine>)(base.EndInvoke("GetMachine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMachine(decimal mchnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mchnId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMachine", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteMachine(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteMachine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxMchnNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxMchnNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxMchnNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxMchnNum", _args, result)));
                return _result;
            }
        }
    }
}

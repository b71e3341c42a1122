namespace RENVAREX.Silverlight.RefStatementTypeService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcStatementTypeClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>, RENVAREX.Silverlight.RefStatementTypeService.svcStatementType {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate onBeginGetStatementTypeFromStatIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate onEndGetStatementTypeFromStatIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatementTypeFromStatIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate onBeginGetMaxStatementTypeNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate onEndGetMaxStatementTypeNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxStatementTypeNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcStatementTypeClient() {
        }
        
        public svcStatementTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcStatementTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcStatementTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcStatementTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetStatementTypeFromStatIdCompletedEventArgs> GetStatementTypeFromStatIdCompleted;
        
        public event System.EventHandler<GetMaxStatementTypeNumCompletedEventArgs> GetMaxStatementTypeNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.BeginSave(RENVAREX.Entities.Reference.GenStatementType genStatementType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(genStatementType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenStatementType genStatementType = ((RENVAREX.Entities.Reference.GenStatementType)(inValues[0]));
            return ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).BeginSave(genStatementType, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenStatementType genStatementType) {
            this.SaveAsync(genStatementType, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenStatementType genStatementType, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        genStatementType}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.BeginDelete(decimal statId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(statId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal statId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).BeginDelete(statId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal statId) {
            this.DeleteAsync(statId, null);
        }
        
        public void DeleteAsync(decimal statId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        statId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.BeginGetStatementTypeFromStatId(decimal statId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatementTypeFromStatId(statId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenStatementType> RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.EndGetStatementTypeFromStatId(System.IAsyncResult result) {
            return base.Channel.EndGetStatementTypeFromStatId(result);
        }
        
        private System.IAsyncResult OnBeginGetStatementTypeFromStatId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal statId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).BeginGetStatementTypeFromStatId(statId, callback, asyncState);
        }
        
        private object[] OnEndGetStatementTypeFromStatId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenStatementType> retVal = ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).EndGetStatementTypeFromStatId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStatementTypeFromStatIdCompleted(object state) {
            if ((this.GetStatementTypeFromStatIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStatementTypeFromStatIdCompleted(this, new GetStatementTypeFromStatIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStatementTypeFromStatIdAsync(decimal statId) {
            this.GetStatementTypeFromStatIdAsync(statId, null);
        }
        
        public void GetStatementTypeFromStatIdAsync(decimal statId, object userState) {
            if ((this.onBeginGetStatementTypeFromStatIdDelegate == null)) {
                this.onBeginGetStatementTypeFromStatIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate(this.OnBeginGetStatementTypeFromStatId);
            }
            if ((this.onEndGetStatementTypeFromStatIdDelegate == null)) {
                this.onEndGetStatementTypeFromStatIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate(this.OnEndGetStatementTypeFromStatId);
            }
            if ((this.onGetStatementTypeFromStatIdCompletedDelegate == null)) {
                this.onGetStatementTypeFromStatIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatementTypeFromStatIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatementTypeFromStatIdDelegate, new object[] {
                        statId}, this.onEndGetStatementTypeFromStatIdDelegate, this.onGetStatementTypeFromStatIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.BeginGetMaxStatementTypeNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxStatementTypeNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefStatementTypeService.svcStatementType.EndGetMaxStatementTypeNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxStatementTypeNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxStatementTypeNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).BeginGetMaxStatementTypeNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxStatementTypeNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefStatementTypeService.svcStatementType)(this)).EndGetMaxStatementTypeNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxStatementTypeNumCompleted(object state) {
            if ((this.GetMaxStatementTypeNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxStatementTypeNumCompleted(this, new GetMaxStatementTypeNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxStatementTypeNumAsync() {
            this.GetMaxStatementTypeNumAsync(null);
        }
        
        public void GetMaxStatementTypeNumAsync(object userState) {
            if ((this.onBeginGetMaxStatementTypeNumDelegate == null)) {
                this.onBeginGetMaxStatementTypeNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate(this.OnBeginGetMaxStatementTypeNum);
            }
            if ((this.onEndGetMaxStatementTypeNumDelegate == null)) {
                this.onEndGetMaxStatementTypeNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate(this.OnEndGetMaxStatementTypeNum);
            }
            if ((this.onGetMaxStatementTypeNumCompletedDelegate == null)) {
                this.onGetMaxStatementTypeNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxStatementTypeNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxStatementTypeNumDelegate, null, this.onEndGetMaxStatementTypeNumDelegate, this.onGetMaxStatementTypeNumCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefStatementTypeService.svcStatementType CreateChannel() {
            return new svcStatementTypeClientChannel(this);
        }
        
        private class svcStatementTypeClientChannel : ChannelBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType>, RENVAREX.Silverlight.RefStatementTypeService.svcStatementType {
            
            public svcStatementTypeClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefStatementTypeService.svcStatementType> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenStatementType genStatementType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genStatementType;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal statId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = statId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStatementTypeFromStatId(decimal statId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = statId;
                System.IAsyncResult _result = base.BeginInvoke("GetStatementTypeFromStatId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenStatementType> EndGetStatementTypeFromStatId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenStatementType> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenStatementType>)(base.EndInvoke("GetStatementTypeFromStatId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxStatementTypeNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxStatementTypeNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxStatementTypeNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxStatementTypeNum", _args, result)));
                return _result;
            }
        }
    }
}

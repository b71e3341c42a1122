namespace RENVAREX.Silverlight.InvItemsContractsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcInvItemsContractsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts>, RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts {
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetContracts_Itm_AccFromDateDelegate;
        
        private EndOperationDelegate onEndGetContracts_Itm_AccFromDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetContracts_Itm_AccFromDateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetContracts_Itm_AccDelegate;
        
        private EndOperationDelegate onEndGetContracts_Itm_AccDelegate;
        
        private System.Threading.SendOrPostCallback onGetContracts_Itm_AccCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcInvItemsContractsClient() {
        }
        
        public svcInvItemsContractsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcInvItemsContractsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvItemsContractsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvItemsContractsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetContracts_Itm_AccFromDateCompletedEventArgs> GetContracts_Itm_AccFromDateCompleted;
        
        public event System.EventHandler<GetContracts_Itm_AccCompletedEventArgs> GetContracts_Itm_AccCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> vObsInvItemsContracts, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vObsInvItemsContracts, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> vObsInvItemsContracts = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts)(this)).BeginSave(vObsInvItemsContracts, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> vObsInvItemsContracts, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveAsync(vObsInvItemsContracts, vDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> vObsInvItemsContracts, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vObsInvItemsContracts,
                        vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts.BeginGetContracts_Itm_AccFromDate(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContracts_Itm_AccFromDate(vFromDate, vToDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts.EndGetContracts_Itm_AccFromDate(System.IAsyncResult result) {
            return base.Channel.EndGetContracts_Itm_AccFromDate(result);
        }
        
        private System.IAsyncResult OnBeginGetContracts_Itm_AccFromDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts)(this)).BeginGetContracts_Itm_AccFromDate(vFromDate, vToDate, callback, asyncState);
        }
        
        private object[] OnEndGetContracts_Itm_AccFromDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> retVal = ((RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts)(this)).EndGetContracts_Itm_AccFromDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContracts_Itm_AccFromDateCompleted(object state) {
            if ((this.GetContracts_Itm_AccFromDateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetContracts_Itm_AccFromDateCompleted(this, new GetContracts_Itm_AccFromDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContracts_Itm_AccFromDateAsync(string vFromDate, string vToDate) {
            this.GetContracts_Itm_AccFromDateAsync(vFromDate, vToDate, null);
        }
        
        public void GetContracts_Itm_AccFromDateAsync(string vFromDate, string vToDate, object userState) {
            if ((this.onBeginGetContracts_Itm_AccFromDateDelegate == null)) {
                this.onBeginGetContracts_Itm_AccFromDateDelegate = new BeginOperationDelegate(this.OnBeginGetContracts_Itm_AccFromDate);
            }
            if ((this.onEndGetContracts_Itm_AccFromDateDelegate == null)) {
                this.onEndGetContracts_Itm_AccFromDateDelegate = new EndOperationDelegate(this.OnEndGetContracts_Itm_AccFromDate);
            }
            if ((this.onGetContracts_Itm_AccFromDateCompletedDelegate == null)) {
                this.onGetContracts_Itm_AccFromDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContracts_Itm_AccFromDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetContracts_Itm_AccFromDateDelegate, new object[] {
                        vFromDate,
                        vToDate}, this.onEndGetContracts_Itm_AccFromDateDelegate, this.onGetContracts_Itm_AccFromDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts.BeginGetContracts_Itm_Acc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContracts_Itm_Acc(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts.EndGetContracts_Itm_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetContracts_Itm_Acc(result);
        }
        
        private System.IAsyncResult OnBeginGetContracts_Itm_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts)(this)).BeginGetContracts_Itm_Acc(callback, asyncState);
        }
        
        private object[] OnEndGetContracts_Itm_Acc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> retVal = ((RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts)(this)).EndGetContracts_Itm_Acc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContracts_Itm_AccCompleted(object state) {
            if ((this.GetContracts_Itm_AccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetContracts_Itm_AccCompleted(this, new GetContracts_Itm_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContracts_Itm_AccAsync() {
            this.GetContracts_Itm_AccAsync(null);
        }
        
        public void GetContracts_Itm_AccAsync(object userState) {
            if ((this.onBeginGetContracts_Itm_AccDelegate == null)) {
                this.onBeginGetContracts_Itm_AccDelegate = new BeginOperationDelegate(this.OnBeginGetContracts_Itm_Acc);
            }
            if ((this.onEndGetContracts_Itm_AccDelegate == null)) {
                this.onEndGetContracts_Itm_AccDelegate = new EndOperationDelegate(this.OnEndGetContracts_Itm_Acc);
            }
            if ((this.onGetContracts_Itm_AccCompletedDelegate == null)) {
                this.onGetContracts_Itm_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContracts_Itm_AccCompleted);
            }
            base.InvokeAsync(this.onBeginGetContracts_Itm_AccDelegate, null, this.onEndGetContracts_Itm_AccDelegate, this.onGetContracts_Itm_AccCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts CreateChannel() {
            return new svcInvItemsContractsClientChannel(this);
        }
        
        private class svcInvItemsContractsClientChannel : ChannelBase<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts>, RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts {
            
            public svcInvItemsContractsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContracts> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> vObsInvItemsContracts, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vObsInvItemsContracts;
                _args[1] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContracts_Itm_AccFromDate(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                System.IAsyncResult _result = base.BeginInvoke("GetContracts_Itm_AccFromDate", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> EndGetContracts_Itm_AccFromDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc>)(base.EndInvoke("GetContracts_Itm_AccFromDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContracts_Itm_Acc(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetContracts_Itm_Acc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> EndGetContracts_Itm_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc>)(base.EndInvoke("GetContracts_Itm_Acc", _args, result)));
                return _result;
            }
        }
    }
}

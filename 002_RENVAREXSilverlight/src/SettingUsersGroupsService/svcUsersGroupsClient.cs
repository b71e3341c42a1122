namespace RENVAREX.Silverlight.SettingUsersGroupsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcUsersGroupsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>, RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups {

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate onBeginGetUsersGroupsDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate onEndGetUsersGroupsDelegate;

        private System.Threading.SendOrPostCallback onGetUsersGroupsCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate onBeginGetUGroupsDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate onEndGetUGroupsDelegate;

        private System.Threading.SendOrPostCallback onGetUGroupsCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate onBeginSaveDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate onEndSaveDelegate;

        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcUsersGroupsClient() {
        }
        
        public svcUsersGroupsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcUsersGroupsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUsersGroupsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUsersGroupsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetUsersGroupsCompletedEventArgs> GetUsersGroupsCompleted;
        
        public event System.EventHandler<GetUGroupsCompletedEventArgs> GetUGroupsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups.BeginGetUsersGroups(System.Nullable<decimal> vCompany_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsersGroups(vCompany_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Users_Groups> RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups.EndGetUsersGroups(System.IAsyncResult result) {
            return base.Channel.EndGetUsersGroups(result);
        }
        
        private System.IAsyncResult OnBeginGetUsersGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCompany_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups)(this)).BeginGetUsersGroups(vCompany_Id, callback, asyncState);
        }
        
        private object[] OnEndGetUsersGroups(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Users_Groups> retVal = ((RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups)(this)).EndGetUsersGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUsersGroupsCompleted(object state) {
            if ((this.GetUsersGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersGroupsCompleted(this, new GetUsersGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersGroupsAsync(System.Nullable<decimal> vCompany_Id) {
            this.GetUsersGroupsAsync(vCompany_Id, null);
        }
        
        public void GetUsersGroupsAsync(System.Nullable<decimal> vCompany_Id, object userState) {
            if ((this.onBeginGetUsersGroupsDelegate == null)) {
                this.onBeginGetUsersGroupsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate(this.OnBeginGetUsersGroups);
            }
            if ((this.onEndGetUsersGroupsDelegate == null)) {
                this.onEndGetUsersGroupsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate(this.OnEndGetUsersGroups);
            }
            if ((this.onGetUsersGroupsCompletedDelegate == null)) {
                this.onGetUsersGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsersGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersGroupsDelegate, new object[] {
                        vCompany_Id}, this.onEndGetUsersGroupsDelegate, this.onGetUsersGroupsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups.BeginGetUGroups(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUGroups(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups.EndGetUGroups(System.IAsyncResult result) {
            return base.Channel.EndGetUGroups(result);
        }
        
        private System.IAsyncResult OnBeginGetUGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups)(this)).BeginGetUGroups(callback, asyncState);
        }
        
        private object[] OnEndGetUGroups(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> retVal = ((RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups)(this)).EndGetUGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUGroupsCompleted(object state) {
            if ((this.GetUGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUGroupsCompleted(this, new GetUGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUGroupsAsync() {
            this.GetUGroupsAsync(null);
        }
        
        public void GetUGroupsAsync(object userState) {
            if ((this.onBeginGetUGroupsDelegate == null)) {
                this.onBeginGetUGroupsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate(this.OnBeginGetUGroups);
            }
            if ((this.onEndGetUGroupsDelegate == null)) {
                this.onEndGetUGroupsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate(this.OnEndGetUGroups);
            }
            if ((this.onGetUGroupsCompletedDelegate == null)) {
                this.onGetUGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUGroupsDelegate, null, this.onEndGetUGroupsDelegate, this.onGetUGroupsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups.BeginSave(RENVAREX.Entities.OtherEntities.Users_Groups vLogGroupsUsers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vLogGroupsUsers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Users_Groups vLogGroupsUsers = ((RENVAREX.Entities.OtherEntities.Users_Groups)(inValues[0]));
            return ((RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups)(this)).BeginSave(vLogGroupsUsers, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.OtherEntities.Users_Groups vLogGroupsUsers) {
            this.SaveAsync(vLogGroupsUsers, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.OtherEntities.Users_Groups vLogGroupsUsers, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vLogGroupsUsers}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups CreateChannel() {
            return new svcUsersGroupsClientChannel(this);
        }
        
        private class svcUsersGroupsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>.ChannelBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups>, RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups {
            
            public svcUsersGroupsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.SettingUsersGroupsService.svcUsersGroups> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetUsersGroups(System.Nullable<decimal> vCompany_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCompany_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetUsersGroups", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Users_Groups> EndGetUsersGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Users_Groups> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Users_Groups>)(base.EndInvoke("GetUsersGroups", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUGroups(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUGroups", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> EndGetUGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom>)(base.EndInvoke("GetUGroups", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.OtherEntities.Users_Groups vLogGroupsUsers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupsUsers;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcWorkflowSettingClient : System.ServiceModel.ClientBase<svcWorkflowSetting>, svcWorkflowSetting {
        
        private BeginOperationDelegate onBeginUserListDelegate;
        
        private EndOperationDelegate onEndUserListDelegate;
        
        private System.Threading.SendOrPostCallback onUserListCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigation_WorkflowDelegate;
        
        private EndOperationDelegate onEndNavigation_WorkflowDelegate;
        
        private System.Threading.SendOrPostCallback onNavigation_WorkflowCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigation_Workflow_MainDelegate;
        
        private EndOperationDelegate onEndNavigation_Workflow_MainDelegate;
        
        private System.Threading.SendOrPostCallback onNavigation_Workflow_MainCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWorkflowDelegate;
        
        private EndOperationDelegate onEndGetWorkflowDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkflowCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWorkflowDDelegate;
        
        private EndOperationDelegate onEndGetWorkflowDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkflowDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWfMainFromWfMainIdDelegate;
        
        private EndOperationDelegate onEndGetWfMainFromWfMainIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetWfMainFromWfMainIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWfMainDelegate;
        
        private EndOperationDelegate onEndGetWfMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetWfMainCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWfMainDDelegate;
        
        private EndOperationDelegate onEndGetWfMainDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWfMainDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_WorkflowDDelegate;
        
        private EndOperationDelegate onEndSave_WorkflowDDelegate;
        
        private System.Threading.SendOrPostCallback onSave_WorkflowDCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWorkflowUsersDelegate;
        
        private EndOperationDelegate onEndGetWorkflowUsersDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkflowUsersCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWorkflowObjectsDelegate;
        
        private EndOperationDelegate onEndGetWorkflowObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onGetWorkflowObjectsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_WorkflowDelegate;
        
        private EndOperationDelegate onEndSave_WorkflowDelegate;
        
        private System.Threading.SendOrPostCallback onSave_WorkflowCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_UserDelegate;
        
        private EndOperationDelegate onEndSave_UserDelegate;
        
        private System.Threading.SendOrPostCallback onSave_UserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_ObjectDelegate;
        
        private EndOperationDelegate onEndSave_ObjectDelegate;
        
        private System.Threading.SendOrPostCallback onSave_ObjectCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_WfMainDelegate;
        
        private EndOperationDelegate onEndSave_WfMainDelegate;
        
        private System.Threading.SendOrPostCallback onSave_WfMainCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_WfMainDDelegate;
        
        private EndOperationDelegate onEndSave_WfMainDDelegate;
        
        private System.Threading.SendOrPostCallback onSave_WfMainDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSave_WfTypeDelegate;
        
        private EndOperationDelegate onEndSave_WfTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSave_WfTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWfTypeListDelegate;
        
        private EndOperationDelegate onEndGetWfTypeListDelegate;
        
        private System.Threading.SendOrPostCallback onGetWfTypeListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxWFNumDelegate;
        
        private EndOperationDelegate onEndGetMaxWFNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxWFNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxWFMainNumDelegate;
        
        private EndOperationDelegate onEndGetMaxWFMainNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxWFMainNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcWorkflowSettingClient() {
        }
        
        public svcWorkflowSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcWorkflowSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcWorkflowSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcWorkflowSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<UserListCompletedEventArgs> UserListCompleted;
        
        public event System.EventHandler<Navigation_WorkflowCompletedEventArgs> Navigation_WorkflowCompleted;
        
        public event System.EventHandler<Navigation_Workflow_MainCompletedEventArgs> Navigation_Workflow_MainCompleted;
        
        public event System.EventHandler<GetWorkflowCompletedEventArgs> GetWorkflowCompleted;
        
        public event System.EventHandler<GetWorkflowDCompletedEventArgs> GetWorkflowDCompleted;
        
        public event System.EventHandler<GetWfMainFromWfMainIdCompletedEventArgs> GetWfMainFromWfMainIdCompleted;
        
        public event System.EventHandler<GetWfMainCompletedEventArgs> GetWfMainCompleted;
        
        public event System.EventHandler<GetWfMainDCompletedEventArgs> GetWfMainDCompleted;
        
        public event System.EventHandler<Save_WorkflowDCompletedEventArgs> Save_WorkflowDCompleted;
        
        public event System.EventHandler<GetWorkflowUsersCompletedEventArgs> GetWorkflowUsersCompleted;
        
        public event System.EventHandler<GetWorkflowObjectsCompletedEventArgs> GetWorkflowObjectsCompleted;
        
        public event System.EventHandler<Save_WorkflowCompletedEventArgs> Save_WorkflowCompleted;
        
        public event System.EventHandler<Save_UserCompletedEventArgs> Save_UserCompleted;
        
        public event System.EventHandler<Save_ObjectCompletedEventArgs> Save_ObjectCompleted;
        
        public event System.EventHandler<Save_WfMainCompletedEventArgs> Save_WfMainCompleted;
        
        public event System.EventHandler<Save_WfMainDCompletedEventArgs> Save_WfMainDCompleted;
        
        public event System.EventHandler<Save_WfTypeCompletedEventArgs> Save_WfTypeCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetWfTypeListCompletedEventArgs> GetWfTypeListCompleted;
        
        public event System.EventHandler<GetMaxWFNumCompletedEventArgs> GetMaxWFNumCompleted;
        
        public event System.EventHandler<GetMaxWFMainNumCompletedEventArgs> GetMaxWFMainNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginUserList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<UserInfo> svcWorkflowSetting.EndUserList(System.IAsyncResult result) {
            return base.Channel.EndUserList(result);
        }
        
        private System.IAsyncResult OnBeginUserList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWorkflowSetting)(this)).BeginUserList(callback, asyncState);
        }
        
        private object[] OnEndUserList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<UserInfo> retVal = ((svcWorkflowSetting)(this)).EndUserList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserListCompleted(object state) {
            if ((this.UserListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UserListCompleted(this, new UserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserListAsync() {
            this.UserListAsync(null);
        }
        
        public void UserListAsync(object userState) {
            if ((this.onBeginUserListDelegate == null)) {
                this.onBeginUserListDelegate = new BeginOperationDelegate(this.OnBeginUserList);
            }
            if ((this.onEndUserListDelegate == null)) {
                this.onEndUserListDelegate = new EndOperationDelegate(this.OnEndUserList);
            }
            if ((this.onUserListCompletedDelegate == null)) {
                this.onUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserListCompleted);
            }
            base.InvokeAsync(this.onBeginUserListDelegate, null, this.onEndUserListDelegate, this.onUserListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginNavigation_Workflow(int vWfNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation_Workflow(vWfNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndNavigation_Workflow(System.IAsyncResult result) {
            return base.Channel.EndNavigation_Workflow(result);
        }
        
        private System.IAsyncResult OnBeginNavigation_Workflow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vWfNum = ((int)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginNavigation_Workflow(vWfNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation_Workflow(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndNavigation_Workflow(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigation_WorkflowCompleted(object state) {
            if ((this.Navigation_WorkflowCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Navigation_WorkflowCompleted(this, new Navigation_WorkflowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Navigation_WorkflowAsync(int vWfNum, string vNvValue) {
            this.Navigation_WorkflowAsync(vWfNum, vNvValue, null);
        }
        
        public void Navigation_WorkflowAsync(int vWfNum, string vNvValue, object userState) {
            if ((this.onBeginNavigation_WorkflowDelegate == null)) {
                this.onBeginNavigation_WorkflowDelegate = new BeginOperationDelegate(this.OnBeginNavigation_Workflow);
            }
            if ((this.onEndNavigation_WorkflowDelegate == null)) {
                this.onEndNavigation_WorkflowDelegate = new EndOperationDelegate(this.OnEndNavigation_Workflow);
            }
            if ((this.onNavigation_WorkflowCompletedDelegate == null)) {
                this.onNavigation_WorkflowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigation_WorkflowCompleted);
            }
            base.InvokeAsync(this.onBeginNavigation_WorkflowDelegate, new object[] {
                        vWfNum,
                        vNvValue}, this.onEndNavigation_WorkflowDelegate, this.onNavigation_WorkflowCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginNavigation_Workflow_Main(int vWfMainNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation_Workflow_Main(vWfMainNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndNavigation_Workflow_Main(System.IAsyncResult result) {
            return base.Channel.EndNavigation_Workflow_Main(result);
        }
        
        private System.IAsyncResult OnBeginNavigation_Workflow_Main(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vWfMainNum = ((int)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginNavigation_Workflow_Main(vWfMainNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation_Workflow_Main(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndNavigation_Workflow_Main(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigation_Workflow_MainCompleted(object state) {
            if ((this.Navigation_Workflow_MainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Navigation_Workflow_MainCompleted(this, new Navigation_Workflow_MainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Navigation_Workflow_MainAsync(int vWfMainNum, string vNvValue) {
            this.Navigation_Workflow_MainAsync(vWfMainNum, vNvValue, null);
        }
        
        public void Navigation_Workflow_MainAsync(int vWfMainNum, string vNvValue, object userState) {
            if ((this.onBeginNavigation_Workflow_MainDelegate == null)) {
                this.onBeginNavigation_Workflow_MainDelegate = new BeginOperationDelegate(this.OnBeginNavigation_Workflow_Main);
            }
            if ((this.onEndNavigation_Workflow_MainDelegate == null)) {
                this.onEndNavigation_Workflow_MainDelegate = new EndOperationDelegate(this.OnEndNavigation_Workflow_Main);
            }
            if ((this.onNavigation_Workflow_MainCompletedDelegate == null)) {
                this.onNavigation_Workflow_MainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigation_Workflow_MainCompleted);
            }
            base.InvokeAsync(this.onBeginNavigation_Workflow_MainDelegate, new object[] {
                        vWfMainNum,
                        vNvValue}, this.onEndNavigation_Workflow_MainDelegate, this.onNavigation_Workflow_MainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWorkflow(decimal vWfId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkflow(vWfId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.WfWorkflows svcWorkflowSetting.EndGetWorkflow(System.IAsyncResult result) {
            return base.Channel.EndGetWorkflow(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkflow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfId = ((decimal)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginGetWorkflow(vWfId, callback, asyncState);
        }
        
        private object[] OnEndGetWorkflow(System.IAsyncResult result) {
            RENVAREX.Entities.Setting.WfWorkflows retVal = ((svcWorkflowSetting)(this)).EndGetWorkflow(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkflowCompleted(object state) {
            if ((this.GetWorkflowCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkflowCompleted(this, new GetWorkflowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkflowAsync(decimal vWfId) {
            this.GetWorkflowAsync(vWfId, null);
        }
        
        public void GetWorkflowAsync(decimal vWfId, object userState) {
            if ((this.onBeginGetWorkflowDelegate == null)) {
                this.onBeginGetWorkflowDelegate = new BeginOperationDelegate(this.OnBeginGetWorkflow);
            }
            if ((this.onEndGetWorkflowDelegate == null)) {
                this.onEndGetWorkflowDelegate = new EndOperationDelegate(this.OnEndGetWorkflow);
            }
            if ((this.onGetWorkflowCompletedDelegate == null)) {
                this.onGetWorkflowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkflowCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkflowDelegate, new object[] {
                        vWfId}, this.onEndGetWorkflowDelegate, this.onGetWorkflowCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWorkflowD(decimal vWfId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkflowD(vWfId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfWorkflowsD> svcWorkflowSetting.EndGetWorkflowD(System.IAsyncResult result) {
            return base.Channel.EndGetWorkflowD(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkflowD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfId = ((decimal)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginGetWorkflowD(vWfId, callback, asyncState);
        }
        
        private object[] OnEndGetWorkflowD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfWorkflowsD> retVal = ((svcWorkflowSetting)(this)).EndGetWorkflowD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkflowDCompleted(object state) {
            if ((this.GetWorkflowDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkflowDCompleted(this, new GetWorkflowDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkflowDAsync(decimal vWfId) {
            this.GetWorkflowDAsync(vWfId, null);
        }
        
        public void GetWorkflowDAsync(decimal vWfId, object userState) {
            if ((this.onBeginGetWorkflowDDelegate == null)) {
                this.onBeginGetWorkflowDDelegate = new BeginOperationDelegate(this.OnBeginGetWorkflowD);
            }
            if ((this.onEndGetWorkflowDDelegate == null)) {
                this.onEndGetWorkflowDDelegate = new EndOperationDelegate(this.OnEndGetWorkflowD);
            }
            if ((this.onGetWorkflowDCompletedDelegate == null)) {
                this.onGetWorkflowDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkflowDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkflowDDelegate, new object[] {
                        vWfId}, this.onEndGetWorkflowDDelegate, this.onGetWorkflowDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWfMainFromWfMainId(decimal vWfMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWfMainFromWfMainId(vWfMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.WfMains svcWorkflowSetting.EndGetWfMainFromWfMainId(System.IAsyncResult result) {
            return base.Channel.EndGetWfMainFromWfMainId(result);
        }
        
        private System.IAsyncResult OnBeginGetWfMainFromWfMainId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfMainId = ((decimal)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginGetWfMainFromWfMainId(vWfMainId, callback, asyncState);
        }
        
        private object[] OnEndGetWfMainFromWfMainId(System.IAsyncResult result) {
            RENVAREX.Entities.Setting.WfMains retVal = ((svcWorkflowSetting)(this)).EndGetWfMainFromWfMainId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWfMainFromWfMainIdCompleted(object state) {
            if ((this.GetWfMainFromWfMainIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWfMainFromWfMainIdCompleted(this, new GetWfMainFromWfMainIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWfMainFromWfMainIdAsync(decimal vWfMainId) {
            this.GetWfMainFromWfMainIdAsync(vWfMainId, null);
        }
        
        public void GetWfMainFromWfMainIdAsync(decimal vWfMainId, object userState) {
            if ((this.onBeginGetWfMainFromWfMainIdDelegate == null)) {
                this.onBeginGetWfMainFromWfMainIdDelegate = new BeginOperationDelegate(this.OnBeginGetWfMainFromWfMainId);
            }
            if ((this.onEndGetWfMainFromWfMainIdDelegate == null)) {
                this.onEndGetWfMainFromWfMainIdDelegate = new EndOperationDelegate(this.OnEndGetWfMainFromWfMainId);
            }
            if ((this.onGetWfMainFromWfMainIdCompletedDelegate == null)) {
                this.onGetWfMainFromWfMainIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWfMainFromWfMainIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetWfMainFromWfMainIdDelegate, new object[] {
                        vWfMainId}, this.onEndGetWfMainFromWfMainIdDelegate, this.onGetWfMainFromWfMainIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWfMain(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWfMain(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfMains> svcWorkflowSetting.EndGetWfMain(System.IAsyncResult result) {
            return base.Channel.EndGetWfMain(result);
        }
        
        private System.IAsyncResult OnBeginGetWfMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWorkflowSetting)(this)).BeginGetWfMain(callback, asyncState);
        }
        
        private object[] OnEndGetWfMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfMains> retVal = ((svcWorkflowSetting)(this)).EndGetWfMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWfMainCompleted(object state) {
            if ((this.GetWfMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWfMainCompleted(this, new GetWfMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWfMainAsync() {
            this.GetWfMainAsync(null);
        }
        
        public void GetWfMainAsync(object userState) {
            if ((this.onBeginGetWfMainDelegate == null)) {
                this.onBeginGetWfMainDelegate = new BeginOperationDelegate(this.OnBeginGetWfMain);
            }
            if ((this.onEndGetWfMainDelegate == null)) {
                this.onEndGetWfMainDelegate = new EndOperationDelegate(this.OnEndGetWfMain);
            }
            if ((this.onGetWfMainCompletedDelegate == null)) {
                this.onGetWfMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWfMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetWfMainDelegate, null, this.onEndGetWfMainDelegate, this.onGetWfMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWfMainD(decimal vWfMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWfMainD(vWfMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<WfMainsD_WfWorkflows> svcWorkflowSetting.EndGetWfMainD(System.IAsyncResult result) {
            return base.Channel.EndGetWfMainD(result);
        }
        
        private System.IAsyncResult OnBeginGetWfMainD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfMainId = ((decimal)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginGetWfMainD(vWfMainId, callback, asyncState);
        }
        
        private object[] OnEndGetWfMainD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<WfMainsD_WfWorkflows> retVal = ((svcWorkflowSetting)(this)).EndGetWfMainD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWfMainDCompleted(object state) {
            if ((this.GetWfMainDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWfMainDCompleted(this, new GetWfMainDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWfMainDAsync(decimal vWfMainId) {
            this.GetWfMainDAsync(vWfMainId, null);
        }
        
        public void GetWfMainDAsync(decimal vWfMainId, object userState) {
            if ((this.onBeginGetWfMainDDelegate == null)) {
                this.onBeginGetWfMainDDelegate = new BeginOperationDelegate(this.OnBeginGetWfMainD);
            }
            if ((this.onEndGetWfMainDDelegate == null)) {
                this.onEndGetWfMainDDelegate = new EndOperationDelegate(this.OnEndGetWfMainD);
            }
            if ((this.onGetWfMainDCompletedDelegate == null)) {
                this.onGetWfMainDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWfMainDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWfMainDDelegate, new object[] {
                        vWfMainId}, this.onEndGetWfMainDDelegate, this.onGetWfMainDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_WorkflowD(decimal vWfId, RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_WorkflowD(vWfId, vWfWorkflowD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_WorkflowD(System.IAsyncResult result) {
            return base.Channel.EndSave_WorkflowD(result);
        }
        
        private System.IAsyncResult OnBeginSave_WorkflowD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfId = ((decimal)(inValues[0]));
            RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowD = ((RENVAREX.Entities.Setting.WfWorkflowsD)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginSave_WorkflowD(vWfId, vWfWorkflowD, callback, asyncState);
        }
        
        private object[] OnEndSave_WorkflowD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_WorkflowD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_WorkflowDCompleted(object state) {
            if ((this.Save_WorkflowDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_WorkflowDCompleted(this, new Save_WorkflowDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_WorkflowDAsync(decimal vWfId, RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowD) {
            this.Save_WorkflowDAsync(vWfId, vWfWorkflowD, null);
        }
        
        public void Save_WorkflowDAsync(decimal vWfId, RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowD, object userState) {
            if ((this.onBeginSave_WorkflowDDelegate == null)) {
                this.onBeginSave_WorkflowDDelegate = new BeginOperationDelegate(this.OnBeginSave_WorkflowD);
            }
            if ((this.onEndSave_WorkflowDDelegate == null)) {
                this.onEndSave_WorkflowDDelegate = new EndOperationDelegate(this.OnEndSave_WorkflowD);
            }
            if ((this.onSave_WorkflowDCompletedDelegate == null)) {
                this.onSave_WorkflowDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_WorkflowDCompleted);
            }
            base.InvokeAsync(this.onBeginSave_WorkflowDDelegate, new object[] {
                        vWfId,
                        vWfWorkflowD}, this.onEndSave_WorkflowDDelegate, this.onSave_WorkflowDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWorkflowUsers(decimal vWfdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkflowUsers(vWfdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<WorkflowUsers> svcWorkflowSetting.EndGetWorkflowUsers(System.IAsyncResult result) {
            return base.Channel.EndGetWorkflowUsers(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkflowUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfdId = ((decimal)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginGetWorkflowUsers(vWfdId, callback, asyncState);
        }
        
        private object[] OnEndGetWorkflowUsers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<WorkflowUsers> retVal = ((svcWorkflowSetting)(this)).EndGetWorkflowUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkflowUsersCompleted(object state) {
            if ((this.GetWorkflowUsersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkflowUsersCompleted(this, new GetWorkflowUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkflowUsersAsync(decimal vWfdId) {
            this.GetWorkflowUsersAsync(vWfdId, null);
        }
        
        public void GetWorkflowUsersAsync(decimal vWfdId, object userState) {
            if ((this.onBeginGetWorkflowUsersDelegate == null)) {
                this.onBeginGetWorkflowUsersDelegate = new BeginOperationDelegate(this.OnBeginGetWorkflowUsers);
            }
            if ((this.onEndGetWorkflowUsersDelegate == null)) {
                this.onEndGetWorkflowUsersDelegate = new EndOperationDelegate(this.OnEndGetWorkflowUsers);
            }
            if ((this.onGetWorkflowUsersCompletedDelegate == null)) {
                this.onGetWorkflowUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkflowUsersCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkflowUsersDelegate, new object[] {
                        vWfdId}, this.onEndGetWorkflowUsersDelegate, this.onGetWorkflowUsersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWorkflowObjects(decimal vWfdId, string vOjectName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWorkflowObjects(vWfdId, vOjectName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<WorkflowObjects> svcWorkflowSetting.EndGetWorkflowObjects(System.IAsyncResult result) {
            return base.Channel.EndGetWorkflowObjects(result);
        }
        
        private System.IAsyncResult OnBeginGetWorkflowObjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfdId = ((decimal)(inValues[0]));
            string vOjectName = ((string)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginGetWorkflowObjects(vWfdId, vOjectName, callback, asyncState);
        }
        
        private object[] OnEndGetWorkflowObjects(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<WorkflowObjects> retVal = ((svcWorkflowSetting)(this)).EndGetWorkflowObjects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWorkflowObjectsCompleted(object state) {
            if ((this.GetWorkflowObjectsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkflowObjectsCompleted(this, new GetWorkflowObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkflowObjectsAsync(decimal vWfdId, string vOjectName) {
            this.GetWorkflowObjectsAsync(vWfdId, vOjectName, null);
        }
        
        public void GetWorkflowObjectsAsync(decimal vWfdId, string vOjectName, object userState) {
            if ((this.onBeginGetWorkflowObjectsDelegate == null)) {
                this.onBeginGetWorkflowObjectsDelegate = new BeginOperationDelegate(this.OnBeginGetWorkflowObjects);
            }
            if ((this.onEndGetWorkflowObjectsDelegate == null)) {
                this.onEndGetWorkflowObjectsDelegate = new EndOperationDelegate(this.OnEndGetWorkflowObjects);
            }
            if ((this.onGetWorkflowObjectsCompletedDelegate == null)) {
                this.onGetWorkflowObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkflowObjectsCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkflowObjectsDelegate, new object[] {
                        vWfdId,
                        vOjectName}, this.onEndGetWorkflowObjectsDelegate, this.onGetWorkflowObjectsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_Workflow(RENVAREX.Entities.Setting.WfWorkflows vWfWorkflow, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_Workflow(vWfWorkflow, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_Workflow(System.IAsyncResult result) {
            return base.Channel.EndSave_Workflow(result);
        }
        
        private System.IAsyncResult OnBeginSave_Workflow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.WfWorkflows vWfWorkflow = ((RENVAREX.Entities.Setting.WfWorkflows)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginSave_Workflow(vWfWorkflow, callback, asyncState);
        }
        
        private object[] OnEndSave_Workflow(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_Workflow(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_WorkflowCompleted(object state) {
            if ((this.Save_WorkflowCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_WorkflowCompleted(this, new Save_WorkflowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_WorkflowAsync(RENVAREX.Entities.Setting.WfWorkflows vWfWorkflow) {
            this.Save_WorkflowAsync(vWfWorkflow, null);
        }
        
        public void Save_WorkflowAsync(RENVAREX.Entities.Setting.WfWorkflows vWfWorkflow, object userState) {
            if ((this.onBeginSave_WorkflowDelegate == null)) {
                this.onBeginSave_WorkflowDelegate = new BeginOperationDelegate(this.OnBeginSave_Workflow);
            }
            if ((this.onEndSave_WorkflowDelegate == null)) {
                this.onEndSave_WorkflowDelegate = new EndOperationDelegate(this.OnEndSave_Workflow);
            }
            if ((this.onSave_WorkflowCompletedDelegate == null)) {
                this.onSave_WorkflowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_WorkflowCompleted);
            }
            base.InvokeAsync(this.onBeginSave_WorkflowDelegate, new object[] {
                        vWfWorkflow}, this.onEndSave_WorkflowDelegate, this.onSave_WorkflowCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_User(decimal vWfdId, RENVAREX.Entities.Setting.WfUsers vWfUsers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_User(vWfdId, vWfUsers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_User(System.IAsyncResult result) {
            return base.Channel.EndSave_User(result);
        }
        
        private System.IAsyncResult OnBeginSave_User(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfdId = ((decimal)(inValues[0]));
            RENVAREX.Entities.Setting.WfUsers vWfUsers = ((RENVAREX.Entities.Setting.WfUsers)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginSave_User(vWfdId, vWfUsers, callback, asyncState);
        }
        
        private object[] OnEndSave_User(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_User(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_UserCompleted(object state) {
            if ((this.Save_UserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_UserCompleted(this, new Save_UserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_UserAsync(decimal vWfdId, RENVAREX.Entities.Setting.WfUsers vWfUsers) {
            this.Save_UserAsync(vWfdId, vWfUsers, null);
        }
        
        public void Save_UserAsync(decimal vWfdId, RENVAREX.Entities.Setting.WfUsers vWfUsers, object userState) {
            if ((this.onBeginSave_UserDelegate == null)) {
                this.onBeginSave_UserDelegate = new BeginOperationDelegate(this.OnBeginSave_User);
            }
            if ((this.onEndSave_UserDelegate == null)) {
                this.onEndSave_UserDelegate = new EndOperationDelegate(this.OnEndSave_User);
            }
            if ((this.onSave_UserCompletedDelegate == null)) {
                this.onSave_UserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_UserCompleted);
            }
            base.InvokeAsync(this.onBeginSave_UserDelegate, new object[] {
                        vWfdId,
                        vWfUsers}, this.onEndSave_UserDelegate, this.onSave_UserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_Object(decimal vWfdId, RENVAREX.Entities.Setting.WfObjects vWfObjects, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_Object(vWfdId, vWfObjects, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_Object(System.IAsyncResult result) {
            return base.Channel.EndSave_Object(result);
        }
        
        private System.IAsyncResult OnBeginSave_Object(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfdId = ((decimal)(inValues[0]));
            RENVAREX.Entities.Setting.WfObjects vWfObjects = ((RENVAREX.Entities.Setting.WfObjects)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginSave_Object(vWfdId, vWfObjects, callback, asyncState);
        }
        
        private object[] OnEndSave_Object(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_Object(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_ObjectCompleted(object state) {
            if ((this.Save_ObjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_ObjectCompleted(this, new Save_ObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_ObjectAsync(decimal vWfdId, RENVAREX.Entities.Setting.WfObjects vWfObjects) {
            this.Save_ObjectAsync(vWfdId, vWfObjects, null);
        }
        
        public void Save_ObjectAsync(decimal vWfdId, RENVAREX.Entities.Setting.WfObjects vWfObjects, object userState) {
            if ((this.onBeginSave_ObjectDelegate == null)) {
                this.onBeginSave_ObjectDelegate = new BeginOperationDelegate(this.OnBeginSave_Object);
            }
            if ((this.onEndSave_ObjectDelegate == null)) {
                this.onEndSave_ObjectDelegate = new EndOperationDelegate(this.OnEndSave_Object);
            }
            if ((this.onSave_ObjectCompletedDelegate == null)) {
                this.onSave_ObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_ObjectCompleted);
            }
            base.InvokeAsync(this.onBeginSave_ObjectDelegate, new object[] {
                        vWfdId,
                        vWfObjects}, this.onEndSave_ObjectDelegate, this.onSave_ObjectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_WfMain(RENVAREX.Entities.Setting.WfMains vWfMain, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_WfMain(vWfMain, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_WfMain(System.IAsyncResult result) {
            return base.Channel.EndSave_WfMain(result);
        }
        
        private System.IAsyncResult OnBeginSave_WfMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.WfMains vWfMain = ((RENVAREX.Entities.Setting.WfMains)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginSave_WfMain(vWfMain, callback, asyncState);
        }
        
        private object[] OnEndSave_WfMain(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_WfMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_WfMainCompleted(object state) {
            if ((this.Save_WfMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_WfMainCompleted(this, new Save_WfMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_WfMainAsync(RENVAREX.Entities.Setting.WfMains vWfMain) {
            this.Save_WfMainAsync(vWfMain, null);
        }
        
        public void Save_WfMainAsync(RENVAREX.Entities.Setting.WfMains vWfMain, object userState) {
            if ((this.onBeginSave_WfMainDelegate == null)) {
                this.onBeginSave_WfMainDelegate = new BeginOperationDelegate(this.OnBeginSave_WfMain);
            }
            if ((this.onEndSave_WfMainDelegate == null)) {
                this.onEndSave_WfMainDelegate = new EndOperationDelegate(this.OnEndSave_WfMain);
            }
            if ((this.onSave_WfMainCompletedDelegate == null)) {
                this.onSave_WfMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_WfMainCompleted);
            }
            base.InvokeAsync(this.onBeginSave_WfMainDelegate, new object[] {
                        vWfMain}, this.onEndSave_WfMainDelegate, this.onSave_WfMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_WfMainD(decimal vWfMainId, RENVAREX.Entities.Setting.WfMainsD vWfMainD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_WfMainD(vWfMainId, vWfMainD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_WfMainD(System.IAsyncResult result) {
            return base.Channel.EndSave_WfMainD(result);
        }
        
        private System.IAsyncResult OnBeginSave_WfMainD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vWfMainId = ((decimal)(inValues[0]));
            RENVAREX.Entities.Setting.WfMainsD vWfMainD = ((RENVAREX.Entities.Setting.WfMainsD)(inValues[1]));
            return ((svcWorkflowSetting)(this)).BeginSave_WfMainD(vWfMainId, vWfMainD, callback, asyncState);
        }
        
        private object[] OnEndSave_WfMainD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_WfMainD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_WfMainDCompleted(object state) {
            if ((this.Save_WfMainDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_WfMainDCompleted(this, new Save_WfMainDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_WfMainDAsync(decimal vWfMainId, RENVAREX.Entities.Setting.WfMainsD vWfMainD) {
            this.Save_WfMainDAsync(vWfMainId, vWfMainD, null);
        }
        
        public void Save_WfMainDAsync(decimal vWfMainId, RENVAREX.Entities.Setting.WfMainsD vWfMainD, object userState) {
            if ((this.onBeginSave_WfMainDDelegate == null)) {
                this.onBeginSave_WfMainDDelegate = new BeginOperationDelegate(this.OnBeginSave_WfMainD);
            }
            if ((this.onEndSave_WfMainDDelegate == null)) {
                this.onEndSave_WfMainDDelegate = new EndOperationDelegate(this.OnEndSave_WfMainD);
            }
            if ((this.onSave_WfMainDCompletedDelegate == null)) {
                this.onSave_WfMainDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_WfMainDCompleted);
            }
            base.InvokeAsync(this.onBeginSave_WfMainDDelegate, new object[] {
                        vWfMainId,
                        vWfMainD}, this.onEndSave_WfMainDDelegate, this.onSave_WfMainDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginSave_WfType(RENVAREX.Entities.Setting.WfTypes vWfTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave_WfType(vWfTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndSave_WfType(System.IAsyncResult result) {
            return base.Channel.EndSave_WfType(result);
        }
        
        private System.IAsyncResult OnBeginSave_WfType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.WfTypes vWfTypes = ((RENVAREX.Entities.Setting.WfTypes)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginSave_WfType(vWfTypes, callback, asyncState);
        }
        
        private object[] OnEndSave_WfType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndSave_WfType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave_WfTypeCompleted(object state) {
            if ((this.Save_WfTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save_WfTypeCompleted(this, new Save_WfTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Save_WfTypeAsync(RENVAREX.Entities.Setting.WfTypes vWfTypes) {
            this.Save_WfTypeAsync(vWfTypes, null);
        }
        
        public void Save_WfTypeAsync(RENVAREX.Entities.Setting.WfTypes vWfTypes, object userState) {
            if ((this.onBeginSave_WfTypeDelegate == null)) {
                this.onBeginSave_WfTypeDelegate = new BeginOperationDelegate(this.OnBeginSave_WfType);
            }
            if ((this.onEndSave_WfTypeDelegate == null)) {
                this.onEndSave_WfTypeDelegate = new EndOperationDelegate(this.OnEndSave_WfType);
            }
            if ((this.onSave_WfTypeCompletedDelegate == null)) {
                this.onSave_WfTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave_WfTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSave_WfTypeDelegate, new object[] {
                        vWfTypes}, this.onEndSave_WfTypeDelegate, this.onSave_WfTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWorkflowSetting.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcWorkflowSetting)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWorkflowSetting)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetWfTypeList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWfTypeList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfTableInfo> svcWorkflowSetting.EndGetWfTypeList(System.IAsyncResult result) {
            return base.Channel.EndGetWfTypeList(result);
        }
        
        private System.IAsyncResult OnBeginGetWfTypeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWorkflowSetting)(this)).BeginGetWfTypeList(callback, asyncState);
        }
        
        private object[] OnEndGetWfTypeList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfTableInfo> retVal = ((svcWorkflowSetting)(this)).EndGetWfTypeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWfTypeListCompleted(object state) {
            if ((this.GetWfTypeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWfTypeListCompleted(this, new GetWfTypeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWfTypeListAsync() {
            this.GetWfTypeListAsync(null);
        }
        
        public void GetWfTypeListAsync(object userState) {
            if ((this.onBeginGetWfTypeListDelegate == null)) {
                this.onBeginGetWfTypeListDelegate = new BeginOperationDelegate(this.OnBeginGetWfTypeList);
            }
            if ((this.onEndGetWfTypeListDelegate == null)) {
                this.onEndGetWfTypeListDelegate = new EndOperationDelegate(this.OnEndGetWfTypeList);
            }
            if ((this.onGetWfTypeListCompletedDelegate == null)) {
                this.onGetWfTypeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWfTypeListCompleted);
            }
            base.InvokeAsync(this.onBeginGetWfTypeListDelegate, null, this.onEndGetWfTypeListDelegate, this.onGetWfTypeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetMaxWFNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxWFNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcWorkflowSetting.EndGetMaxWFNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxWFNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxWFNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWorkflowSetting)(this)).BeginGetMaxWFNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxWFNum(System.IAsyncResult result) {
            int retVal = ((svcWorkflowSetting)(this)).EndGetMaxWFNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxWFNumCompleted(object state) {
            if ((this.GetMaxWFNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxWFNumCompleted(this, new GetMaxWFNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxWFNumAsync() {
            this.GetMaxWFNumAsync(null);
        }
        
        public void GetMaxWFNumAsync(object userState) {
            if ((this.onBeginGetMaxWFNumDelegate == null)) {
                this.onBeginGetMaxWFNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxWFNum);
            }
            if ((this.onEndGetMaxWFNumDelegate == null)) {
                this.onEndGetMaxWFNumDelegate = new EndOperationDelegate(this.OnEndGetMaxWFNum);
            }
            if ((this.onGetMaxWFNumCompletedDelegate == null)) {
                this.onGetMaxWFNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxWFNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxWFNumDelegate, null, this.onEndGetMaxWFNumDelegate, this.onGetMaxWFNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWorkflowSetting.BeginGetMaxWFMainNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxWFMainNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcWorkflowSetting.EndGetMaxWFMainNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxWFMainNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxWFMainNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWorkflowSetting)(this)).BeginGetMaxWFMainNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxWFMainNum(System.IAsyncResult result) {
            int retVal = ((svcWorkflowSetting)(this)).EndGetMaxWFMainNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxWFMainNumCompleted(object state) {
            if ((this.GetMaxWFMainNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxWFMainNumCompleted(this, new GetMaxWFMainNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxWFMainNumAsync() {
            this.GetMaxWFMainNumAsync(null);
        }
        
        public void GetMaxWFMainNumAsync(object userState) {
            if ((this.onBeginGetMaxWFMainNumDelegate == null)) {
                this.onBeginGetMaxWFMainNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxWFMainNum);
            }
            if ((this.onEndGetMaxWFMainNumDelegate == null)) {
                this.onEndGetMaxWFMainNumDelegate = new EndOperationDelegate(this.OnEndGetMaxWFMainNum);
            }
            if ((this.onGetMaxWFMainNumCompletedDelegate == null)) {
                this.onGetMaxWFMainNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxWFMainNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxWFMainNumDelegate, null, this.onEndGetMaxWFMainNumDelegate, this.onGetMaxWFMainNumCompletedDelegate, userState);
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
        
        protected override svcWorkflowSetting CreateChannel() {
            return new svcWorkflowSettingClientChannel(this);
        }
        
        private class svcWorkflowSettingClientChannel : ChannelBase<svcWorkflowSetting>, svcWorkflowSetting {
            
            public svcWorkflowSettingClientChannel(System.ServiceModel.ClientBase<svcWorkflowSetting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginUserList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("UserList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<UserInfo> EndUserList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<UserInfo>)(base.EndInvoke("UserList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation_Workflow(int vWfNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfNum;
                _args[1] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation_Workflow", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation_Workflow(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation_Workflow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation_Workflow_Main(int vWfMainNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfMainNum;
                _args[1] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation_Workflow_Main", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation_Workflow_Main(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation_Workflow_Main", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWorkflow(decimal vWfId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfId;
                System.IAsyncResult _result = base.BeginInvoke("GetWorkflow", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Setting.WfWorkflows EndGetWorkflow(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Setting.WfWorkflows _result = ((RENVAREX.Entities.Setting.WfWorkflows)(base.EndInvoke("GetWorkflow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWorkflowD(decimal vWfId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfId;
                System.IAsyncResult _result = base.BeginInvoke("GetWorkflowD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfWorkflowsD> EndGetWorkflowD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfWorkflowsD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfWorkflowsD>)(base.EndInvoke("GetWorkflowD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWfMainFromWfMainId(decimal vWfMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetWfMainFromWfMainId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Setting.WfMains EndGetWfMainFromWfMainId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Setting.WfMains _result = ((RENVAREX.Entities.Setting.WfMains)(base.EndInvoke("GetWfMainFromWfMainId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWfMain(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetWfMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfMains> EndGetWfMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfMains> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfMains>)(base.EndInvoke("GetWfMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWfMainD(decimal vWfMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetWfMainD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<WfMainsD_WfWorkflows> EndGetWfMainD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<WfMainsD_WfWorkflows> _result = ((System.Collections.ObjectModel.ObservableCollection<WfMainsD_WfWorkflows>)(base.EndInvoke("GetWfMainD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_WorkflowD(decimal vWfId, RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfId;
                _args[1] = vWfWorkflowD;
                System.IAsyncResult _result = base.BeginInvoke("Save_WorkflowD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_WorkflowD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_WorkflowD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWorkflowUsers(decimal vWfdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfdId;
                System.IAsyncResult _result = base.BeginInvoke("GetWorkflowUsers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<WorkflowUsers> EndGetWorkflowUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<WorkflowUsers> _result = ((System.Collections.ObjectModel.ObservableCollection<WorkflowUsers>)(base.EndInvoke("GetWorkflowUsers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWorkflowObjects(decimal vWfdId, string vOjectName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfdId;
                _args[1] = vOjectName;
                System.IAsyncResult _result = base.BeginInvoke("GetWorkflowObjects", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<WorkflowObjects> EndGetWorkflowObjects(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<WorkflowObjects> _result = ((System.Collections.ObjectModel.ObservableCollection<WorkflowObjects>)(base.EndInvoke("GetWorkflowObjects", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_Workflow(RENVAREX.Entities.Setting.WfWorkflows vWfWorkflow, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfWorkflow;
                System.IAsyncResult _result = base.BeginInvoke("Save_Workflow", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_Workflow(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_Workflow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_User(decimal vWfdId, RENVAREX.Entities.Setting.WfUsers vWfUsers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfdId;
                _args[1] = vWfUsers;
                System.IAsyncResult _result = base.BeginInvoke("Save_User", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_User(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_User", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_Object(decimal vWfdId, RENVAREX.Entities.Setting.WfObjects vWfObjects, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfdId;
                _args[1] = vWfObjects;
                System.IAsyncResult _result = base.BeginInvoke("Save_Object", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_Object(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_Object", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_WfMain(RENVAREX.Entities.Setting.WfMains vWfMain, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfMain;
                System.IAsyncResult _result = base.BeginInvoke("Save_WfMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_WfMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_WfMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_WfMainD(decimal vWfMainId, RENVAREX.Entities.Setting.WfMainsD vWfMainD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfMainId;
                _args[1] = vWfMainD;
                System.IAsyncResult _result = base.BeginInvoke("Save_WfMainD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_WfMainD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_WfMainD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave_WfType(RENVAREX.Entities.Setting.WfTypes vWfTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWfTypes;
                System.IAsyncResult _result = base.BeginInvoke("Save_WfType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave_WfType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save_WfType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWfTypeList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetWfTypeList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfTableInfo> EndGetWfTypeList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfTableInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.WfTableInfo>)(base.EndInvoke("GetWfTypeList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxWFNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxWFNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxWFNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxWFNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxWFMainNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxWFMainNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxWFMainNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxWFMainNum", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.TrmTawafGroupsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcTawafGroupsClient : System.ServiceModel.ClientBase<svcTawafGroups>, svcTawafGroups {
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginGetAgentsDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndGetAgentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAgentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginGetEmbassiesDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndGetEmbassiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmbassiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginIsGroupExistDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndIsGroupExistDelegate;
        
        private System.Threading.SendOrPostCallback onIsGroupExistCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginInsertGroupDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndInsertGroupDelegate;
        
        private System.Threading.SendOrPostCallback onInsertGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginInsertMutamerDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndInsertMutamerDelegate;
        
        private System.Threading.SendOrPostCallback onInsertMutamerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginGroupMemberCountDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndGroupMemberCountDelegate;
        
        private System.Threading.SendOrPostCallback onGroupMemberCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcTawafGroups>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcTawafGroupsClient() {
        }
        
        public svcTawafGroupsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcTawafGroupsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTawafGroupsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcTawafGroupsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetAgentsCompletedEventArgs> GetAgentsCompleted;
        
        public event System.EventHandler<GetEmbassiesCompletedEventArgs> GetEmbassiesCompleted;
        
        public event System.EventHandler<IsGroupExistCompletedEventArgs> IsGroupExistCompleted;
        
        public event System.EventHandler<InsertGroupCompletedEventArgs> InsertGroupCompleted;
        
        public event System.EventHandler<InsertMutamerCompletedEventArgs> InsertMutamerCompleted;
        
        public event System.EventHandler<GroupMemberCountCompletedEventArgs> GroupMemberCountCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcTawafGroups.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTawafGroups)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcTawafGroups)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginGetAgents(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgents(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> svcTawafGroups.EndGetAgents(System.IAsyncResult result) {
            return base.Channel.EndGetAgents(result);
        }
        
        private System.IAsyncResult OnBeginGetAgents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTawafGroups)(this)).BeginGetAgents(callback, asyncState);
        }
        
        private object[] OnEndGetAgents(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((svcTawafGroups)(this)).EndGetAgents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgentsCompleted(object state) {
            if ((this.GetAgentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAgentsCompleted(this, new GetAgentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgentsAsync() {
            this.GetAgentsAsync(null);
        }
        
        public void GetAgentsAsync(object userState) {
            if ((this.onBeginGetAgentsDelegate == null)) {
                this.onBeginGetAgentsDelegate = new BeginOperationDelegate(this.OnBeginGetAgents);
            }
            if ((this.onEndGetAgentsDelegate == null)) {
                this.onEndGetAgentsDelegate = new EndOperationDelegate(this.OnEndGetAgents);
            }
            if ((this.onGetAgentsCompletedDelegate == null)) {
                this.onGetAgentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAgentsDelegate, null, this.onEndGetAgentsDelegate, this.onGetAgentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginGetEmbassies(int vCountryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmbassies(vCountryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmEmbassies> svcTawafGroups.EndGetEmbassies(System.IAsyncResult result) {
            return base.Channel.EndGetEmbassies(result);
        }
        
        private System.IAsyncResult OnBeginGetEmbassies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vCountryId = ((int)(inValues[0]));
            return ((svcTawafGroups)(this)).BeginGetEmbassies(vCountryId, callback, asyncState);
        }
        
        private object[] OnEndGetEmbassies(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmEmbassies> retVal = ((svcTawafGroups)(this)).EndGetEmbassies(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmbassiesCompleted(object state) {
            if ((this.GetEmbassiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmbassiesCompleted(this, new GetEmbassiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmbassiesAsync(int vCountryId) {
            this.GetEmbassiesAsync(vCountryId, null);
        }
        
        public void GetEmbassiesAsync(int vCountryId, object userState) {
            if ((this.onBeginGetEmbassiesDelegate == null)) {
                this.onBeginGetEmbassiesDelegate = new BeginOperationDelegate(this.OnBeginGetEmbassies);
            }
            if ((this.onEndGetEmbassiesDelegate == null)) {
                this.onEndGetEmbassiesDelegate = new EndOperationDelegate(this.OnEndGetEmbassies);
            }
            if ((this.onGetEmbassiesCompletedDelegate == null)) {
                this.onGetEmbassiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmbassiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmbassiesDelegate, new object[] {
                        vCountryId}, this.onEndGetEmbassiesDelegate, this.onGetEmbassiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginIsGroupExist(TawafGroupCheck vObj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsGroupExist(vObj, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcTawafGroups.EndIsGroupExist(System.IAsyncResult result) {
            return base.Channel.EndIsGroupExist(result);
        }
        
        private System.IAsyncResult OnBeginIsGroupExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TawafGroupCheck vObj = ((TawafGroupCheck)(inValues[0]));
            return ((svcTawafGroups)(this)).BeginIsGroupExist(vObj, callback, asyncState);
        }
        
        private object[] OnEndIsGroupExist(System.IAsyncResult result) {
            bool retVal = ((svcTawafGroups)(this)).EndIsGroupExist(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsGroupExistCompleted(object state) {
            if ((this.IsGroupExistCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsGroupExistCompleted(this, new IsGroupExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsGroupExistAsync(TawafGroupCheck vObj) {
            this.IsGroupExistAsync(vObj, null);
        }
        
        public void IsGroupExistAsync(TawafGroupCheck vObj, object userState) {
            if ((this.onBeginIsGroupExistDelegate == null)) {
                this.onBeginIsGroupExistDelegate = new BeginOperationDelegate(this.OnBeginIsGroupExist);
            }
            if ((this.onEndIsGroupExistDelegate == null)) {
                this.onEndIsGroupExistDelegate = new EndOperationDelegate(this.OnEndIsGroupExist);
            }
            if ((this.onIsGroupExistCompletedDelegate == null)) {
                this.onIsGroupExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsGroupExistCompleted);
            }
            base.InvokeAsync(this.onBeginIsGroupExistDelegate, new object[] {
                        vObj}, this.onEndIsGroupExistDelegate, this.onIsGroupExistCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginInsertGroup(TawafGroup vObj, System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, string vPwd, string vUsr, System.Collections.Generic.Dictionary<string, object> vDic, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertGroup(vObj, vPsgIds, vPwd, vUsr, vDic, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcTawafGroups.EndInsertGroup(System.IAsyncResult result) {
            return base.Channel.EndInsertGroup(result);
        }
        
        private System.IAsyncResult OnBeginInsertGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TawafGroup vObj = ((TawafGroup)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[1]));
            string vPwd = ((string)(inValues[2]));
            string vUsr = ((string)(inValues[3]));
            System.Collections.Generic.Dictionary<string, object> vDic = ((System.Collections.Generic.Dictionary<string, object>)(inValues[4]));
            return ((svcTawafGroups)(this)).BeginInsertGroup(vObj, vPsgIds, vPwd, vUsr, vDic, callback, asyncState);
        }
        
        private object[] OnEndInsertGroup(System.IAsyncResult result) {
            int retVal = ((svcTawafGroups)(this)).EndInsertGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertGroupCompleted(object state) {
            if ((this.InsertGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertGroupCompleted(this, new InsertGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertGroupAsync(TawafGroup vObj, System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, string vPwd, string vUsr, System.Collections.Generic.Dictionary<string, object> vDic) {
            this.InsertGroupAsync(vObj, vPsgIds, vPwd, vUsr, vDic, null);
        }
        
        public void InsertGroupAsync(TawafGroup vObj, System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, string vPwd, string vUsr, System.Collections.Generic.Dictionary<string, object> vDic, object userState) {
            if ((this.onBeginInsertGroupDelegate == null)) {
                this.onBeginInsertGroupDelegate = new BeginOperationDelegate(this.OnBeginInsertGroup);
            }
            if ((this.onEndInsertGroupDelegate == null)) {
                this.onEndInsertGroupDelegate = new EndOperationDelegate(this.OnEndInsertGroup);
            }
            if ((this.onInsertGroupCompletedDelegate == null)) {
                this.onInsertGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertGroupCompleted);
            }
            base.InvokeAsync(this.onBeginInsertGroupDelegate, new object[] {
                        vObj,
                        vPsgIds,
                        vPwd,
                        vUsr,
                        vDic}, this.onEndInsertGroupDelegate, this.onInsertGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginInsertMutamer(TawafMutamer vObj, string vPwd, string vUsr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertMutamer(vObj, vPwd, vUsr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcTawafGroups.EndInsertMutamer(System.IAsyncResult result) {
            return base.Channel.EndInsertMutamer(result);
        }
        
        private System.IAsyncResult OnBeginInsertMutamer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TawafMutamer vObj = ((TawafMutamer)(inValues[0]));
            string vPwd = ((string)(inValues[1]));
            string vUsr = ((string)(inValues[2]));
            return ((svcTawafGroups)(this)).BeginInsertMutamer(vObj, vPwd, vUsr, callback, asyncState);
        }
        
        private object[] OnEndInsertMutamer(System.IAsyncResult result) {
            int retVal = ((svcTawafGroups)(this)).EndInsertMutamer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertMutamerCompleted(object state) {
            if ((this.InsertMutamerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertMutamerCompleted(this, new InsertMutamerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertMutamerAsync(TawafMutamer vObj, string vPwd, string vUsr) {
            this.InsertMutamerAsync(vObj, vPwd, vUsr, null);
        }
        
        public void InsertMutamerAsync(TawafMutamer vObj, string vPwd, string vUsr, object userState) {
            if ((this.onBeginInsertMutamerDelegate == null)) {
                this.onBeginInsertMutamerDelegate = new BeginOperationDelegate(this.OnBeginInsertMutamer);
            }
            if ((this.onEndInsertMutamerDelegate == null)) {
                this.onEndInsertMutamerDelegate = new EndOperationDelegate(this.OnEndInsertMutamer);
            }
            if ((this.onInsertMutamerCompletedDelegate == null)) {
                this.onInsertMutamerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertMutamerCompleted);
            }
            base.InvokeAsync(this.onBeginInsertMutamerDelegate, new object[] {
                        vObj,
                        vPwd,
                        vUsr}, this.onEndInsertMutamerDelegate, this.onInsertMutamerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTawafGroups.BeginGroupMemberCount(System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGroupMemberCount(vPsgIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTawafGroups.EndGroupMemberCount(System.IAsyncResult result) {
            return base.Channel.EndGroupMemberCount(result);
        }
        
        private System.IAsyncResult OnBeginGroupMemberCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[0]));
            return ((svcTawafGroups)(this)).BeginGroupMemberCount(vPsgIds, callback, asyncState);
        }
        
        private object[] OnEndGroupMemberCount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTawafGroups)(this)).EndGroupMemberCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGroupMemberCountCompleted(object state) {
            if ((this.GroupMemberCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GroupMemberCountCompleted(this, new GroupMemberCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GroupMemberCountAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds) {
            this.GroupMemberCountAsync(vPsgIds, null);
        }
        
        public void GroupMemberCountAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, object userState) {
            if ((this.onBeginGroupMemberCountDelegate == null)) {
                this.onBeginGroupMemberCountDelegate = new BeginOperationDelegate(this.OnBeginGroupMemberCount);
            }
            if ((this.onEndGroupMemberCountDelegate == null)) {
                this.onEndGroupMemberCountDelegate = new EndOperationDelegate(this.OnEndGroupMemberCount);
            }
            if ((this.onGroupMemberCountCompletedDelegate == null)) {
                this.onGroupMemberCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGroupMemberCountCompleted);
            }
            base.InvokeAsync(this.onBeginGroupMemberCountDelegate, new object[] {
                        vPsgIds}, this.onEndGroupMemberCountDelegate, this.onGroupMemberCountCompletedDelegate, userState);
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
        
        protected override svcTawafGroups CreateChannel() {
            return new svcTawafGroupsClientChannel(this);
        }
        
        private class svcTawafGroupsClientChannel : ChannelBase<svcTawafGroups>, svcTawafGroups {
            
            public svcTawafGroupsClientChannel(System.ServiceModel.ClientBase<svcTawafGroups> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAgents(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAgents", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndGetAgents(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("GetAgents", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEmbassies(int vCountryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCountryId;
                System.IAsyncResult _result = base.BeginInvoke("GetEmbassies", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmEmbassies> EndGetEmbassies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmEmbassies> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmEmbassies>)(base.EndInvoke("GetEmbassies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsGroupExist(TawafGroupCheck vObj, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObj;
                System.IAsyncResult _result = base.BeginInvoke("IsGroupExist", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsGroupExist(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsGroupExist", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertGroup(TawafGroup vObj, System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, string vPwd, string vUsr, System.Collections.Generic.Dictionary<string, object> vDic, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vObj;
                _args[1] = vPsgIds;
                _args[2] = vPwd;
                _args[3] = vUsr;
                _args[4] = vDic;
                System.IAsyncResult _result = base.BeginInvoke("InsertGroup", _args, callback, asyncState);
                return _result;
            }
            
            public int EndInsertGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("InsertGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertMutamer(TawafMutamer vObj, string vPwd, string vUsr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vObj;
                _args[1] = vPwd;
                _args[2] = vUsr;
                System.IAsyncResult _result = base.BeginInvoke("InsertMutamer", _args, callback, asyncState);
                return _result;
            }
            
            public int EndInsertMutamer(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("InsertMutamer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGroupMemberCount(System.Collections.ObjectModel.ObservableCollection<decimal> vPsgIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPsgIds;
                System.IAsyncResult _result = base.BeginInvoke("GroupMemberCount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGroupMemberCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GroupMemberCount", _args, result)));
                return _result;
            }
        }
    }
}

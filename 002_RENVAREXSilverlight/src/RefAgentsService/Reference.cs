namespace RENVAREX.Silverlight.RefAgentsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="RefAgentsService.svcAgents")]
    public interface svcAgents {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/ListAgents", ReplyAction="http://tempuri.org/svcAgents/ListAgentsResponse")]
        System.IAsyncResult BeginListAgents(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndListAgents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/GetListTrmAgentsFromAgentType", ReplyAction="http://tempuri.org/svcAgents/GetListTrmAgentsFromAgentTypeResponse")]
        System.IAsyncResult BeginGetListTrmAgentsFromAgentType(decimal vComIdAgent, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndGetListTrmAgentsFromAgentType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/FillComboes", ReplyAction="http://tempuri.org/svcAgents/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/ListEnabledTrmAgents", ReplyAction="http://tempuri.org/svcAgents/ListEnabledTrmAgentsResponse")]
        System.IAsyncResult BeginListEnabledTrmAgents(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndListEnabledTrmAgents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/ListEnabledTrmAgentsFromComIdAgent", ReplyAction="http://tempuri.org/svcAgents/ListEnabledTrmAgentsFromComIdAgentResponse")]
        System.IAsyncResult BeginListEnabledTrmAgentsFromComIdAgent(System.Nullable<decimal> vComIdAgent, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndListEnabledTrmAgentsFromComIdAgent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/GetAgentFromId", ReplyAction="http://tempuri.org/svcAgents/GetAgentFromIdResponse")]
        System.IAsyncResult BeginGetAgentFromId(decimal vAgentId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndGetAgentFromId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/GetAgentAttachFromAgentId", ReplyAction="http://tempuri.org/svcAgents/GetAgentAttachFromAgentIdResponse")]
        System.IAsyncResult BeginGetAgentAttachFromAgentId(decimal vAgentId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> EndGetAgentAttachFromAgentId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/Save", ReplyAction="http://tempuri.org/svcAgents/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmAgents vTrmAgent, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> vTrmAgentAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAgents/Delete", ReplyAction="http://tempuri.org/svcAgents/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vAgentId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcAgentsChannel : RENVAREX.Silverlight.RefAgentsService.svcAgents, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAgentsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>, RENVAREX.Silverlight.RefAgentsService.svcAgents {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginListAgentsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndListAgentsDelegate;
        
        private System.Threading.SendOrPostCallback onListAgentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginGetListTrmAgentsFromAgentTypeDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndGetListTrmAgentsFromAgentTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetListTrmAgentsFromAgentTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginListEnabledTrmAgentsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndListEnabledTrmAgentsDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledTrmAgentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginListEnabledTrmAgentsFromComIdAgentDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndListEnabledTrmAgentsFromComIdAgentDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledTrmAgentsFromComIdAgentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginGetAgentFromIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndGetAgentFromIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAgentFromIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginGetAgentAttachFromAgentIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndGetAgentAttachFromAgentIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAgentAttachFromAgentIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAgentsClient() {
        }
        
        public svcAgentsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAgentsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAgentsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAgentsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListAgentsCompletedEventArgs> ListAgentsCompleted;
        
        public event System.EventHandler<GetListTrmAgentsFromAgentTypeCompletedEventArgs> GetListTrmAgentsFromAgentTypeCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<ListEnabledTrmAgentsCompletedEventArgs> ListEnabledTrmAgentsCompleted;
        
        public event System.EventHandler<ListEnabledTrmAgentsFromComIdAgentCompletedEventArgs> ListEnabledTrmAgentsFromComIdAgentCompleted;
        
        public event System.EventHandler<GetAgentFromIdCompletedEventArgs> GetAgentFromIdCompleted;
        
        public event System.EventHandler<GetAgentAttachFromAgentIdCompletedEventArgs> GetAgentAttachFromAgentIdCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginListAgents(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAgents(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndListAgents(System.IAsyncResult result) {
            return base.Channel.EndListAgents(result);
        }
        
        private System.IAsyncResult OnBeginListAgents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginListAgents(callback, asyncState);
        }
        
        private object[] OnEndListAgents(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndListAgents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAgentsCompleted(object state) {
            if ((this.ListAgentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAgentsCompleted(this, new ListAgentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAgentsAsync() {
            this.ListAgentsAsync(null);
        }
        
        public void ListAgentsAsync(object userState) {
            if ((this.onBeginListAgentsDelegate == null)) {
                this.onBeginListAgentsDelegate = new BeginOperationDelegate(this.OnBeginListAgents);
            }
            if ((this.onEndListAgentsDelegate == null)) {
                this.onEndListAgentsDelegate = new EndOperationDelegate(this.OnEndListAgents);
            }
            if ((this.onListAgentsCompletedDelegate == null)) {
                this.onListAgentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAgentsCompleted);
            }
            base.InvokeAsync(this.onBeginListAgentsDelegate, null, this.onEndListAgentsDelegate, this.onListAgentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginGetListTrmAgentsFromAgentType(decimal vComIdAgent, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListTrmAgentsFromAgentType(vComIdAgent, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndGetListTrmAgentsFromAgentType(System.IAsyncResult result) {
            return base.Channel.EndGetListTrmAgentsFromAgentType(result);
        }
        
        private System.IAsyncResult OnBeginGetListTrmAgentsFromAgentType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vComIdAgent = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginGetListTrmAgentsFromAgentType(vComIdAgent, callback, asyncState);
        }
        
        private object[] OnEndGetListTrmAgentsFromAgentType(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndGetListTrmAgentsFromAgentType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListTrmAgentsFromAgentTypeCompleted(object state) {
            if ((this.GetListTrmAgentsFromAgentTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListTrmAgentsFromAgentTypeCompleted(this, new GetListTrmAgentsFromAgentTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListTrmAgentsFromAgentTypeAsync(decimal vComIdAgent) {
            this.GetListTrmAgentsFromAgentTypeAsync(vComIdAgent, null);
        }
        
        public void GetListTrmAgentsFromAgentTypeAsync(decimal vComIdAgent, object userState) {
            if ((this.onBeginGetListTrmAgentsFromAgentTypeDelegate == null)) {
                this.onBeginGetListTrmAgentsFromAgentTypeDelegate = new BeginOperationDelegate(this.OnBeginGetListTrmAgentsFromAgentType);
            }
            if ((this.onEndGetListTrmAgentsFromAgentTypeDelegate == null)) {
                this.onEndGetListTrmAgentsFromAgentTypeDelegate = new EndOperationDelegate(this.OnEndGetListTrmAgentsFromAgentType);
            }
            if ((this.onGetListTrmAgentsFromAgentTypeCompletedDelegate == null)) {
                this.onGetListTrmAgentsFromAgentTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListTrmAgentsFromAgentTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetListTrmAgentsFromAgentTypeDelegate, new object[] {
                        vComIdAgent}, this.onEndGetListTrmAgentsFromAgentTypeDelegate, this.onGetListTrmAgentsFromAgentTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginListEnabledTrmAgents(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledTrmAgents(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndListEnabledTrmAgents(System.IAsyncResult result) {
            return base.Channel.EndListEnabledTrmAgents(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledTrmAgents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginListEnabledTrmAgents(callback, asyncState);
        }
        
        private object[] OnEndListEnabledTrmAgents(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndListEnabledTrmAgents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledTrmAgentsCompleted(object state) {
            if ((this.ListEnabledTrmAgentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledTrmAgentsCompleted(this, new ListEnabledTrmAgentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledTrmAgentsAsync() {
            this.ListEnabledTrmAgentsAsync(null);
        }
        
        public void ListEnabledTrmAgentsAsync(object userState) {
            if ((this.onBeginListEnabledTrmAgentsDelegate == null)) {
                this.onBeginListEnabledTrmAgentsDelegate = new BeginOperationDelegate(this.OnBeginListEnabledTrmAgents);
            }
            if ((this.onEndListEnabledTrmAgentsDelegate == null)) {
                this.onEndListEnabledTrmAgentsDelegate = new EndOperationDelegate(this.OnEndListEnabledTrmAgents);
            }
            if ((this.onListEnabledTrmAgentsCompletedDelegate == null)) {
                this.onListEnabledTrmAgentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledTrmAgentsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledTrmAgentsDelegate, null, this.onEndListEnabledTrmAgentsDelegate, this.onListEnabledTrmAgentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginListEnabledTrmAgentsFromComIdAgent(System.Nullable<decimal> vComIdAgent, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledTrmAgentsFromComIdAgent(vComIdAgent, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndListEnabledTrmAgentsFromComIdAgent(System.IAsyncResult result) {
            return base.Channel.EndListEnabledTrmAgentsFromComIdAgent(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledTrmAgentsFromComIdAgent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vComIdAgent = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginListEnabledTrmAgentsFromComIdAgent(vComIdAgent, callback, asyncState);
        }
        
        private object[] OnEndListEnabledTrmAgentsFromComIdAgent(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndListEnabledTrmAgentsFromComIdAgent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledTrmAgentsFromComIdAgentCompleted(object state) {
            if ((this.ListEnabledTrmAgentsFromComIdAgentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledTrmAgentsFromComIdAgentCompleted(this, new ListEnabledTrmAgentsFromComIdAgentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledTrmAgentsFromComIdAgentAsync(System.Nullable<decimal> vComIdAgent) {
            this.ListEnabledTrmAgentsFromComIdAgentAsync(vComIdAgent, null);
        }
        
        public void ListEnabledTrmAgentsFromComIdAgentAsync(System.Nullable<decimal> vComIdAgent, object userState) {
            if ((this.onBeginListEnabledTrmAgentsFromComIdAgentDelegate == null)) {
                this.onBeginListEnabledTrmAgentsFromComIdAgentDelegate = new BeginOperationDelegate(this.OnBeginListEnabledTrmAgentsFromComIdAgent);
            }
            if ((this.onEndListEnabledTrmAgentsFromComIdAgentDelegate == null)) {
                this.onEndListEnabledTrmAgentsFromComIdAgentDelegate = new EndOperationDelegate(this.OnEndListEnabledTrmAgentsFromComIdAgent);
            }
            if ((this.onListEnabledTrmAgentsFromComIdAgentCompletedDelegate == null)) {
                this.onListEnabledTrmAgentsFromComIdAgentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledTrmAgentsFromComIdAgentCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledTrmAgentsFromComIdAgentDelegate, new object[] {
                        vComIdAgent}, this.onEndListEnabledTrmAgentsFromComIdAgentDelegate, this.onListEnabledTrmAgentsFromComIdAgentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginGetAgentFromId(decimal vAgentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgentFromId(vAgentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndGetAgentFromId(System.IAsyncResult result) {
            return base.Channel.EndGetAgentFromId(result);
        }
        
        private System.IAsyncResult OnBeginGetAgentFromId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAgentId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginGetAgentFromId(vAgentId, callback, asyncState);
        }
        
        private object[] OnEndGetAgentFromId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndGetAgentFromId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgentFromIdCompleted(object state) {
            if ((this.GetAgentFromIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAgentFromIdCompleted(this, new GetAgentFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgentFromIdAsync(decimal vAgentId) {
            this.GetAgentFromIdAsync(vAgentId, null);
        }
        
        public void GetAgentFromIdAsync(decimal vAgentId, object userState) {
            if ((this.onBeginGetAgentFromIdDelegate == null)) {
                this.onBeginGetAgentFromIdDelegate = new BeginOperationDelegate(this.OnBeginGetAgentFromId);
            }
            if ((this.onEndGetAgentFromIdDelegate == null)) {
                this.onEndGetAgentFromIdDelegate = new EndOperationDelegate(this.OnEndGetAgentFromId);
            }
            if ((this.onGetAgentFromIdCompletedDelegate == null)) {
                this.onGetAgentFromIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgentFromIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAgentFromIdDelegate, new object[] {
                        vAgentId}, this.onEndGetAgentFromIdDelegate, this.onGetAgentFromIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginGetAgentAttachFromAgentId(decimal vAgentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgentAttachFromAgentId(vAgentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndGetAgentAttachFromAgentId(System.IAsyncResult result) {
            return base.Channel.EndGetAgentAttachFromAgentId(result);
        }
        
        private System.IAsyncResult OnBeginGetAgentAttachFromAgentId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAgentId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginGetAgentAttachFromAgentId(vAgentId, callback, asyncState);
        }
        
        private object[] OnEndGetAgentAttachFromAgentId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndGetAgentAttachFromAgentId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgentAttachFromAgentIdCompleted(object state) {
            if ((this.GetAgentAttachFromAgentIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAgentAttachFromAgentIdCompleted(this, new GetAgentAttachFromAgentIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgentAttachFromAgentIdAsync(decimal vAgentId) {
            this.GetAgentAttachFromAgentIdAsync(vAgentId, null);
        }
        
        public void GetAgentAttachFromAgentIdAsync(decimal vAgentId, object userState) {
            if ((this.onBeginGetAgentAttachFromAgentIdDelegate == null)) {
                this.onBeginGetAgentAttachFromAgentIdDelegate = new BeginOperationDelegate(this.OnBeginGetAgentAttachFromAgentId);
            }
            if ((this.onEndGetAgentAttachFromAgentIdDelegate == null)) {
                this.onEndGetAgentAttachFromAgentIdDelegate = new EndOperationDelegate(this.OnEndGetAgentAttachFromAgentId);
            }
            if ((this.onGetAgentAttachFromAgentIdCompletedDelegate == null)) {
                this.onGetAgentAttachFromAgentIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgentAttachFromAgentIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAgentAttachFromAgentIdDelegate, new object[] {
                        vAgentId}, this.onEndGetAgentAttachFromAgentIdDelegate, this.onGetAgentAttachFromAgentIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginSave(RENVAREX.Entities.Reference.TrmAgents vTrmAgent, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> vTrmAgentAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmAgent, vTrmAgentAttaches, vDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmAgents vTrmAgent = ((RENVAREX.Entities.Reference.TrmAgents)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> vTrmAgentAttaches = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginSave(vTrmAgent, vTrmAgentAttaches, vDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmAgents vTrmAgent, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> vTrmAgentAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo) {
            this.SaveAsync(vTrmAgent, vTrmAgentAttaches, vDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmAgents vTrmAgent, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> vTrmAgentAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, object userState) {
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
                        vTrmAgent,
                        vTrmAgentAttaches,
                        vDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAgentsService.svcAgents.BeginDelete(decimal vAgentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vAgentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAgentsService.svcAgents.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAgentId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).BeginDelete(vAgentId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAgentsService.svcAgents)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vAgentId) {
            this.DeleteAsync(vAgentId, null);
        }
        
        public void DeleteAsync(decimal vAgentId, object userState) {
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
                        vAgentId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefAgentsService.svcAgents CreateChannel() {
            return new svcAgentsClientChannel(this);
        }
        
        private class svcAgentsClientChannel : ChannelBase<RENVAREX.Silverlight.RefAgentsService.svcAgents>, RENVAREX.Silverlight.RefAgentsService.svcAgents {
            
            public svcAgentsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAgentsService.svcAgents> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListAgents(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListAgents", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndListAgents(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("ListAgents", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListTrmAgentsFromAgentType(decimal vComIdAgent, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComIdAgent;
                System.IAsyncResult _result = base.BeginInvoke("GetListTrmAgentsFromAgentType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndGetListTrmAgentsFromAgentType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("GetListTrmAgentsFromAgentType", _args, result)));
                return _result;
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
            
            public System.IAsyncResult BeginListEnabledTrmAgents(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledTrmAgents", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndListEnabledTrmAgents(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("ListEnabledTrmAgents", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledTrmAgentsFromComIdAgent(System.Nullable<decimal> vComIdAgent, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComIdAgent;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledTrmAgentsFromComIdAgent", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndListEnabledTrmAgentsFromComIdAgent(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("ListEnabledTrmAgentsFromComIdAgent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAgentFromId(decimal vAgentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAgentId;
                System.IAsyncResult _result = base.BeginInvoke("GetAgentFromId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndGetAgentFromId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("GetAgentFromId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAgentAttachFromAgentId(decimal vAgentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAgentId;
                System.IAsyncResult _result = base.BeginInvoke("GetAgentAttachFromAgentId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> EndGetAgentAttachFromAgentId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches>)(base.EndInvoke("GetAgentAttachFromAgentId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmAgents vTrmAgent, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgentAttaches> vTrmAgentAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vTrmAgent;
                _args[1] = vTrmAgentAttaches;
                _args[2] = vDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vAgentId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAgentId;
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

namespace RENVAREX.Silverlight.RefVesselAgentService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="RefVesselAgentService.svcVesselAgent")]
    public interface svcVesselAgent {
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcVesselAgent/ListGenVesselAgent", ReplyAction="http://tempuri.org/svcVesselAgent/ListGenVesselAgentResponse")]
        System.IAsyncResult BeginListGenVesselAgent(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent> EndListGenVesselAgent(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcVesselAgent/GetRowOfGenVesselAgent", ReplyAction="http://tempuri.org/svcVesselAgent/GetRowOfGenVesselAgentResponse")]
        System.IAsyncResult BeginGetRowOfGenVesselAgent(decimal vVslId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenVesselAgent EndGetRowOfGenVesselAgent(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcVesselAgent/SaveGenVesselAgent", ReplyAction="http://tempuri.org/svcVesselAgent/SaveGenVesselAgentResponse")]
        System.IAsyncResult BeginSaveGenVesselAgent(RENVAREX.Entities.Reference.GenVesselAgent vGenVesselAgent, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveGenVesselAgent(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcVesselAgent/DeleteGenVesselAgent", ReplyAction="http://tempuri.org/svcVesselAgent/DeleteGenVesselAgentResponse")]
        System.IAsyncResult BeginDeleteGenVesselAgent(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteGenVesselAgent(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcVesselAgent/GetGenVesselAgent", ReplyAction="http://tempuri.org/svcVesselAgent/GetGenVesselAgentResponse")]
        System.IAsyncResult BeginGetGenVesselAgent(string vVslCod, System.AsyncCallback callback, object asyncState);
        
        string EndGetGenVesselAgent(System.IAsyncResult result);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcVesselAgentChannel : RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent, global::System.ServiceModel.IClientChannel {
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListGenVesselAgentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListGenVesselAgentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent>)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetRowOfGenVesselAgentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRowOfGenVesselAgentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.Reference.GenVesselAgent Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Reference.GenVesselAgent)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveGenVesselAgentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveGenVesselAgentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeleteGenVesselAgentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteGenVesselAgentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetGenVesselAgentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGenVesselAgentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcVesselAgentClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>, RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent {
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginListGenVesselAgentDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndListGenVesselAgentDelegate;
        
        private System.Threading.SendOrPostCallback onListGenVesselAgentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginGetRowOfGenVesselAgentDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndGetRowOfGenVesselAgentDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfGenVesselAgentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginSaveGenVesselAgentDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndSaveGenVesselAgentDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenVesselAgentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginDeleteGenVesselAgentDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndDeleteGenVesselAgentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGenVesselAgentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginGetGenVesselAgentDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndGetGenVesselAgentDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenVesselAgentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcVesselAgentClient() {
        }
        
        public svcVesselAgentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcVesselAgentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVesselAgentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVesselAgentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RENVAREX.Silverlight.RefVesselAgentService.ListGenVesselAgentCompletedEventArgs> ListGenVesselAgentCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefVesselAgentService.GetRowOfGenVesselAgentCompletedEventArgs> GetRowOfGenVesselAgentCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefVesselAgentService.SaveGenVesselAgentCompletedEventArgs> SaveGenVesselAgentCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefVesselAgentService.DeleteGenVesselAgentCompletedEventArgs> DeleteGenVesselAgentCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefVesselAgentService.GetGenVesselAgentCompletedEventArgs> GetGenVesselAgentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.BeginListGenVesselAgent(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenVesselAgent(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent> RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.EndListGenVesselAgent(System.IAsyncResult result) {
            return base.Channel.EndListGenVesselAgent(result);
        }
        
        private System.IAsyncResult OnBeginListGenVesselAgent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).BeginListGenVesselAgent(callback, asyncState);
        }
        
        private object[] OnEndListGenVesselAgent(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent> retVal = ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).EndListGenVesselAgent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenVesselAgentCompleted(object state) {
            if ((this.ListGenVesselAgentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenVesselAgentCompleted(this, new RENVAREX.Silverlight.RefVesselAgentService.ListGenVesselAgentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenVesselAgentAsync() {
            this.ListGenVesselAgentAsync(null);
        }
        
        public void ListGenVesselAgentAsync(object userState) {
            if ((this.onBeginListGenVesselAgentDelegate == null)) {
                this.onBeginListGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginListGenVesselAgent);
            }
            if ((this.onEndListGenVesselAgentDelegate == null)) {
                this.onEndListGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndListGenVesselAgent);
            }
            if ((this.onListGenVesselAgentCompletedDelegate == null)) {
                this.onListGenVesselAgentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenVesselAgentCompleted);
            }
            base.InvokeAsync(this.onBeginListGenVesselAgentDelegate, null, this.onEndListGenVesselAgentDelegate, this.onListGenVesselAgentCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.BeginGetRowOfGenVesselAgent(decimal vVslId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfGenVesselAgent(vVslId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenVesselAgent RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.EndGetRowOfGenVesselAgent(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfGenVesselAgent(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfGenVesselAgent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVslId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).BeginGetRowOfGenVesselAgent(vVslId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfGenVesselAgent(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenVesselAgent retVal = ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).EndGetRowOfGenVesselAgent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfGenVesselAgentCompleted(object state) {
            if ((this.GetRowOfGenVesselAgentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfGenVesselAgentCompleted(this, new RENVAREX.Silverlight.RefVesselAgentService.GetRowOfGenVesselAgentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfGenVesselAgentAsync(decimal vVslId) {
            this.GetRowOfGenVesselAgentAsync(vVslId, null);
        }
        
        public void GetRowOfGenVesselAgentAsync(decimal vVslId, object userState) {
            if ((this.onBeginGetRowOfGenVesselAgentDelegate == null)) {
                this.onBeginGetRowOfGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginGetRowOfGenVesselAgent);
            }
            if ((this.onEndGetRowOfGenVesselAgentDelegate == null)) {
                this.onEndGetRowOfGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndGetRowOfGenVesselAgent);
            }
            if ((this.onGetRowOfGenVesselAgentCompletedDelegate == null)) {
                this.onGetRowOfGenVesselAgentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfGenVesselAgentCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfGenVesselAgentDelegate, new object[] {
                        vVslId}, this.onEndGetRowOfGenVesselAgentDelegate, this.onGetRowOfGenVesselAgentCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.BeginSaveGenVesselAgent(RENVAREX.Entities.Reference.GenVesselAgent vGenVesselAgent, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenVesselAgent(vGenVesselAgent, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.EndSaveGenVesselAgent(System.IAsyncResult result) {
            return base.Channel.EndSaveGenVesselAgent(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenVesselAgent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenVesselAgent vGenVesselAgent = ((RENVAREX.Entities.Reference.GenVesselAgent)(inValues[0]));
            return ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).BeginSaveGenVesselAgent(vGenVesselAgent, callback, asyncState);
        }
        
        private object[] OnEndSaveGenVesselAgent(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).EndSaveGenVesselAgent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenVesselAgentCompleted(object state) {
            if ((this.SaveGenVesselAgentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenVesselAgentCompleted(this, new RENVAREX.Silverlight.RefVesselAgentService.SaveGenVesselAgentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveGenVesselAgentAsync(RENVAREX.Entities.Reference.GenVesselAgent vGenVesselAgent) {
            this.SaveGenVesselAgentAsync(vGenVesselAgent, null);
        }
        
        public void SaveGenVesselAgentAsync(RENVAREX.Entities.Reference.GenVesselAgent vGenVesselAgent, object userState) {
            if ((this.onBeginSaveGenVesselAgentDelegate == null)) {
                this.onBeginSaveGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginSaveGenVesselAgent);
            }
            if ((this.onEndSaveGenVesselAgentDelegate == null)) {
                this.onEndSaveGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndSaveGenVesselAgent);
            }
            if ((this.onSaveGenVesselAgentCompletedDelegate == null)) {
                this.onSaveGenVesselAgentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenVesselAgentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenVesselAgentDelegate, new object[] {
                        vGenVesselAgent}, this.onEndSaveGenVesselAgentDelegate, this.onSaveGenVesselAgentCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.BeginDeleteGenVesselAgent(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenVesselAgent(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.EndDeleteGenVesselAgent(System.IAsyncResult result) {
            return base.Channel.EndDeleteGenVesselAgent(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGenVesselAgent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).BeginDeleteGenVesselAgent(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteGenVesselAgent(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).EndDeleteGenVesselAgent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteGenVesselAgentCompleted(object state) {
            if ((this.DeleteGenVesselAgentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGenVesselAgentCompleted(this, new RENVAREX.Silverlight.RefVesselAgentService.DeleteGenVesselAgentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGenVesselAgentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteGenVesselAgentAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteGenVesselAgentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteGenVesselAgentDelegate == null)) {
                this.onBeginDeleteGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginDeleteGenVesselAgent);
            }
            if ((this.onEndDeleteGenVesselAgentDelegate == null)) {
                this.onEndDeleteGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndDeleteGenVesselAgent);
            }
            if ((this.onDeleteGenVesselAgentCompletedDelegate == null)) {
                this.onDeleteGenVesselAgentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenVesselAgentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGenVesselAgentDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteGenVesselAgentDelegate, this.onDeleteGenVesselAgentCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.BeginGetGenVesselAgent(string vVslCod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenVesselAgent(vVslCod, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent.EndGetGenVesselAgent(System.IAsyncResult result) {
            return base.Channel.EndGetGenVesselAgent(result);
        }
        
        private System.IAsyncResult OnBeginGetGenVesselAgent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vVslCod = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).BeginGetGenVesselAgent(vVslCod, callback, asyncState);
        }
        
        private object[] OnEndGetGenVesselAgent(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent)(this)).EndGetGenVesselAgent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenVesselAgentCompleted(object state) {
            if ((this.GetGenVesselAgentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenVesselAgentCompleted(this, new RENVAREX.Silverlight.RefVesselAgentService.GetGenVesselAgentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenVesselAgentAsync(string vVslCod) {
            this.GetGenVesselAgentAsync(vVslCod, null);
        }
        
        public void GetGenVesselAgentAsync(string vVslCod, object userState) {
            if ((this.onBeginGetGenVesselAgentDelegate == null)) {
                this.onBeginGetGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginGetGenVesselAgent);
            }
            if ((this.onEndGetGenVesselAgentDelegate == null)) {
                this.onEndGetGenVesselAgentDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndGetGenVesselAgent);
            }
            if ((this.onGetGenVesselAgentCompletedDelegate == null)) {
                this.onGetGenVesselAgentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenVesselAgentCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenVesselAgentDelegate, new object[] {
                        vVslCod}, this.onEndGetGenVesselAgentDelegate, this.onGetGenVesselAgentCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcVesselAgent>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent CreateChannel() {
            return new svcVesselAgentClientChannel(this);
        }
        
        private class svcVesselAgentClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>.ChannelBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent>, RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent {
            
            public svcVesselAgentClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVesselAgentService.svcVesselAgent> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListGenVesselAgent(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenVesselAgent", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent> EndListGenVesselAgent(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVesselAgent>)(base.EndInvoke("ListGenVesselAgent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfGenVesselAgent(decimal vVslId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVslId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfGenVesselAgent", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenVesselAgent EndGetRowOfGenVesselAgent(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenVesselAgent _result = ((RENVAREX.Entities.Reference.GenVesselAgent)(base.EndInvoke("GetRowOfGenVesselAgent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenVesselAgent(RENVAREX.Entities.Reference.GenVesselAgent vGenVesselAgent, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenVesselAgent;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenVesselAgent", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveGenVesselAgent(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveGenVesselAgent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGenVesselAgent(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGenVesselAgent", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteGenVesselAgent(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteGenVesselAgent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenVesselAgent(string vVslCod, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVslCod;
                System.IAsyncResult _result = base.BeginInvoke("GetGenVesselAgent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetGenVesselAgent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetGenVesselAgent", _args, result)));
                return _result;
            }
        }
    }
}

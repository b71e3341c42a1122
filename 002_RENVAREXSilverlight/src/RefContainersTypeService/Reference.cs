namespace RENVAREX.Silverlight.RefContainersTypeService {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Collections.ObjectModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAllContainersTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllContainersTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetRowOfContainersTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRowOfContainersTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RENVAREX.Entities.Reference.ContainersType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Reference.ContainersType)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaveContainersTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveContainersTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeleteContainersTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteContainersTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.example/", ConfigurationName="svcContainersType")]
    public interface svcContainersType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/svcContainersType/GetAllContainersType", ReplyAction="http://services.example/svcContainersType/GetAllContainersTypeRes" +
            "ponse")]
        System.IAsyncResult BeginGetAllContainersType(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> EndGetAllContainersType(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/svcContainersType/GetRowOfContainersType", ReplyAction="http://services.example/svcContainersType/GetRowOfContainersTypeResponse" +
            "")]
        System.IAsyncResult BeginGetRowOfContainersType(decimal vCntTypeId, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        RENVAREX.Entities.Reference.ContainersType EndGetRowOfContainersType(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/svcContainersType/SaveContainersType", ReplyAction="http://services.example/svcContainersType/SaveContainersTypeResponse")]
        System.IAsyncResult BeginSaveContainersType(RENVAREX.Entities.Reference.ContainersType vContainersType, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Nullable<decimal> EndSaveContainersType(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/svcContainersType/DeleteContainersType", ReplyAction="http://services.example/svcContainersType/DeleteContainersTypeResponse")]
        System.IAsyncResult BeginDeleteContainersType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Nullable<decimal> EndDeleteContainersType(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcContainersTypeClient : System.ServiceModel.ClientBase<svcContainersType>, svcContainersType {
        
        private System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate onBeginGetAllContainersTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate onEndGetAllContainersTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllContainersTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate onBeginGetRowOfContainersTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate onEndGetRowOfContainersTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfContainersTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate onBeginSaveContainersTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate onEndSaveContainersTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveContainersTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate onBeginDeleteContainersTypeDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate onEndDeleteContainersTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteContainersTypeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcContainersTypeClient() {
        }
        
        /// <remarks/>
        public svcContainersTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcContainersTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcContainersTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcContainersTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetAllContainersTypeCompletedEventArgs> GetAllContainersTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRowOfContainersTypeCompletedEventArgs> GetRowOfContainersTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveContainersTypeCompletedEventArgs> SaveContainersTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteContainersTypeCompletedEventArgs> DeleteContainersTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcContainersType.BeginGetAllContainersType(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllContainersType(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> svcContainersType.EndGetAllContainersType(System.IAsyncResult result) {
            return base.Channel.EndGetAllContainersType(result);
        }
        
        private System.IAsyncResult OnBeginGetAllContainersType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcContainersType)(this)).BeginGetAllContainersType(callback, asyncState);
        }
        
        private object[] OnEndGetAllContainersType(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> retVal = ((svcContainersType)(this)).EndGetAllContainersType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllContainersTypeCompleted(object state) {
            if ((this.GetAllContainersTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllContainersTypeCompleted(this, new GetAllContainersTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllContainersTypeAsync() {
            this.GetAllContainersTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetAllContainersTypeAsync(object userState) {
            if ((this.onBeginGetAllContainersTypeDelegate == null)) {
                this.onBeginGetAllContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate(this.OnBeginGetAllContainersType);
            }
            if ((this.onEndGetAllContainersTypeDelegate == null)) {
                this.onEndGetAllContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate(this.OnEndGetAllContainersType);
            }
            if ((this.onGetAllContainersTypeCompletedDelegate == null)) {
                this.onGetAllContainersTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllContainersTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllContainersTypeDelegate, null, this.onEndGetAllContainersTypeDelegate, this.onGetAllContainersTypeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcContainersType.BeginGetRowOfContainersType(decimal vCntTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfContainersType(vCntTypeId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.ContainersType svcContainersType.EndGetRowOfContainersType(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfContainersType(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfContainersType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCntTypeId = ((decimal)(inValues[0]));
            return ((svcContainersType)(this)).BeginGetRowOfContainersType(vCntTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfContainersType(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.ContainersType retVal = ((svcContainersType)(this)).EndGetRowOfContainersType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfContainersTypeCompleted(object state) {
            if ((this.GetRowOfContainersTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfContainersTypeCompleted(this, new GetRowOfContainersTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRowOfContainersTypeAsync(decimal vCntTypeId) {
            this.GetRowOfContainersTypeAsync(vCntTypeId, null);
        }
        
        /// <remarks/>
        public void GetRowOfContainersTypeAsync(decimal vCntTypeId, object userState) {
            if ((this.onBeginGetRowOfContainersTypeDelegate == null)) {
                this.onBeginGetRowOfContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate(this.OnBeginGetRowOfContainersType);
            }
            if ((this.onEndGetRowOfContainersTypeDelegate == null)) {
                this.onEndGetRowOfContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate(this.OnEndGetRowOfContainersType);
            }
            if ((this.onGetRowOfContainersTypeCompletedDelegate == null)) {
                this.onGetRowOfContainersTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfContainersTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfContainersTypeDelegate, new object[] {
                        vCntTypeId}, this.onEndGetRowOfContainersTypeDelegate, this.onGetRowOfContainersTypeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcContainersType.BeginSaveContainersType(RENVAREX.Entities.Reference.ContainersType vContainersType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContainersType(vContainersType, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcContainersType.EndSaveContainersType(System.IAsyncResult result) {
            return base.Channel.EndSaveContainersType(result);
        }
        
        private System.IAsyncResult OnBeginSaveContainersType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.ContainersType vContainersType = ((RENVAREX.Entities.Reference.ContainersType)(inValues[0]));
            return ((svcContainersType)(this)).BeginSaveContainersType(vContainersType, callback, asyncState);
        }
        
        private object[] OnEndSaveContainersType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcContainersType)(this)).EndSaveContainersType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveContainersTypeCompleted(object state) {
            if ((this.SaveContainersTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveContainersTypeCompleted(this, new SaveContainersTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveContainersTypeAsync(RENVAREX.Entities.Reference.ContainersType vContainersType) {
            this.SaveContainersTypeAsync(vContainersType, null);
        }
        
        /// <remarks/>
        public void SaveContainersTypeAsync(RENVAREX.Entities.Reference.ContainersType vContainersType, object userState) {
            if ((this.onBeginSaveContainersTypeDelegate == null)) {
                this.onBeginSaveContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate(this.OnBeginSaveContainersType);
            }
            if ((this.onEndSaveContainersTypeDelegate == null)) {
                this.onEndSaveContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate(this.OnEndSaveContainersType);
            }
            if ((this.onSaveContainersTypeCompletedDelegate == null)) {
                this.onSaveContainersTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContainersTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveContainersTypeDelegate, new object[] {
                        vContainersType}, this.onEndSaveContainersTypeDelegate, this.onSaveContainersTypeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcContainersType.BeginDeleteContainersType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteContainersType(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcContainersType.EndDeleteContainersType(System.IAsyncResult result) {
            return base.Channel.EndDeleteContainersType(result);
        }
        
        private System.IAsyncResult OnBeginDeleteContainersType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcContainersType)(this)).BeginDeleteContainersType(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteContainersType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcContainersType)(this)).EndDeleteContainersType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteContainersTypeCompleted(object state) {
            if ((this.DeleteContainersTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteContainersTypeCompleted(this, new DeleteContainersTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteContainersTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteContainersTypeAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeleteContainersTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteContainersTypeDelegate == null)) {
                this.onBeginDeleteContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate(this.OnBeginDeleteContainersType);
            }
            if ((this.onEndDeleteContainersTypeDelegate == null)) {
                this.onEndDeleteContainersTypeDelegate = new System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate(this.OnEndDeleteContainersType);
            }
            if ((this.onDeleteContainersTypeCompletedDelegate == null)) {
                this.onDeleteContainersTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteContainersTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteContainersTypeDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteContainersTypeDelegate, this.onDeleteContainersTypeCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcContainersType>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcContainersType>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcContainersType>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <remarks/>
        protected override svcContainersType CreateChannel() {
            return new svcContainersTypeClientChannel(this);
        }
        
        private class svcContainersTypeClientChannel : ChannelBase<svcContainersType>, svcContainersType {
            
            /// <remarks/>
            public svcContainersTypeClientChannel(System.ServiceModel.ClientBase<svcContainersType> client) : 
                    base(client) {
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetAllContainersType(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllContainersType", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> EndGetAllContainersType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ContainersType>)(base.EndInvoke("GetAllContainersType", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginGetRowOfContainersType(decimal vCntTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCntTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfContainersType", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public RENVAREX.Entities.Reference.ContainersType EndGetRowOfContainersType(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.ContainersType _result = ((RENVAREX.Entities.Reference.ContainersType)(base.EndInvoke("GetRowOfContainersType", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginSaveContainersType(RENVAREX.Entities.Reference.ContainersType vContainersType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vContainersType;
                System.IAsyncResult _result = base.BeginInvoke("SaveContainersType", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public System.Nullable<decimal> EndSaveContainersType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveContainersType", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginDeleteContainersType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteContainersType", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public System.Nullable<decimal> EndDeleteContainersType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteContainersType", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.AccClearCodesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcClearCodesClient : System.ServiceModel.ClientBase<svcClearCodes>, svcClearCodes {
        
        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginGetClrCustomsCentersDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndGetClrCustomsCentersDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrCustomsCentersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginGetClrCodesFromCustIdAllDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndGetClrCodesFromCustIdAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrCodesFromCustIdAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginGetClrCodesFromCustIdDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndGetClrCodesFromCustIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrCodesFromCustIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcClearCodes>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearCodesClient"/> class.
        /// </summary>
        public svcClearCodesClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearCodesClient"/> class.
        /// </summary>
        public svcClearCodesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearCodesClient"/> class.
        /// </summary>
        public svcClearCodesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearCodesClient"/> class.
        /// </summary>
        public svcClearCodesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearCodesClient"/> class.
        /// </summary>
        public svcClearCodesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container. Setting this property to null
        /// will cause the client to create and use it's own cookie container.
        /// </summary>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Occurs when the GetClrCustomsCenters operation completes.
        /// </summary>
        public event System.EventHandler<GetClrCustomsCentersCompletedEventArgs> GetClrCustomsCentersCompleted;
        
        /// <summary>
        /// Occurs when the GetClrCodesFromCustIdAll operation completes.
        /// </summary>
        public event System.EventHandler<GetClrCodesFromCustIdAllCompletedEventArgs> GetClrCodesFromCustIdAllCompleted;
        
        /// <summary>
        /// Occurs when the GetClrCodesFromCustId operation completes.
        /// </summary>
        public event System.EventHandler<GetClrCodesFromCustIdCompletedEventArgs> GetClrCodesFromCustIdCompleted;
        
        /// <summary>
        /// Occurs when the Save operation completes.
        /// </summary>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <summary>
        /// Occurs when the Delete operation completes.
        /// </summary>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <summary>
        /// Occurs when the Open operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Occurs when the Close operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccClearCodesService.svcClearCodes.BeginGetClrCustomsCenters(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrCustomsCenters(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCustomsCenters> AccClearCodesService.svcClearCodes.EndGetClrCustomsCenters(System.IAsyncResult result) {
            return base.Channel.EndGetClrCustomsCenters(result);
        }
        
        private System.IAsyncResult OnBeginGetClrCustomsCenters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((AccClearCodesService.svcClearCodes)(this)).BeginGetClrCustomsCenters(callback, asyncState);
        }
        
        private object[] OnEndGetClrCustomsCenters(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCustomsCenters> retVal = ((AccClearCodesService.svcClearCodes)(this)).EndGetClrCustomsCenters(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrCustomsCentersCompleted(object state) {
            if ((this.GetClrCustomsCentersCompleted != null)) {
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrCustomsCentersCompleted(this, new RENVAREX.Silverlight.AccClearCodesService.GetClrCustomsCentersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrCustomsCentersAsync() {
            this.GetClrCustomsCentersAsync(null);
        }
        
        public void GetClrCustomsCentersAsync(object userState) {
            if ((this.onBeginGetClrCustomsCentersDelegate == null)) {
                this.onBeginGetClrCustomsCentersDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginGetClrCustomsCenters);
            }
            if ((this.onEndGetClrCustomsCentersDelegate == null)) {
                this.onEndGetClrCustomsCentersDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndGetClrCustomsCenters);
            }
            if ((this.onGetClrCustomsCentersCompletedDelegate == null)) {
                this.onGetClrCustomsCentersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrCustomsCentersCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrCustomsCentersDelegate, null, this.onEndGetClrCustomsCentersDelegate, this.onGetClrCustomsCentersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccClearCodesService.svcClearCodes.BeginGetClrCodesFromCustIdAll(System.Nullable<decimal> vCustId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrCodesFromCustIdAll(vCustId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> AccClearCodesService.svcClearCodes.EndGetClrCodesFromCustIdAll(System.IAsyncResult result) {
            return base.Channel.EndGetClrCodesFromCustIdAll(result);
        }
        
        private System.IAsyncResult OnBeginGetClrCodesFromCustIdAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCustId = ((System.Nullable<decimal>)(inValues[0]));
            return ((AccClearCodesService.svcClearCodes)(this)).BeginGetClrCodesFromCustIdAll(vCustId, callback, asyncState);
        }
        
        private object[] OnEndGetClrCodesFromCustIdAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> retVal = ((AccClearCodesService.svcClearCodes)(this)).EndGetClrCodesFromCustIdAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrCodesFromCustIdAllCompleted(object state) {
            if ((this.GetClrCodesFromCustIdAllCompleted != null)) {
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrCodesFromCustIdAllCompleted(this, new RENVAREX.Silverlight.AccClearCodesService.GetClrCodesFromCustIdAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrCodesFromCustIdAllAsync(System.Nullable<decimal> vCustId) {
            this.GetClrCodesFromCustIdAllAsync(vCustId, null);
        }
        
        public void GetClrCodesFromCustIdAllAsync(System.Nullable<decimal> vCustId, object userState) {
            if ((this.onBeginGetClrCodesFromCustIdAllDelegate == null)) {
                this.onBeginGetClrCodesFromCustIdAllDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginGetClrCodesFromCustIdAll);
            }
            if ((this.onEndGetClrCodesFromCustIdAllDelegate == null)) {
                this.onEndGetClrCodesFromCustIdAllDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndGetClrCodesFromCustIdAll);
            }
            if ((this.onGetClrCodesFromCustIdAllCompletedDelegate == null)) {
                this.onGetClrCodesFromCustIdAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrCodesFromCustIdAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrCodesFromCustIdAllDelegate, new object[] {
                        vCustId}, this.onEndGetClrCodesFromCustIdAllDelegate, this.onGetClrCodesFromCustIdAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccClearCodesService.svcClearCodes.BeginGetClrCodesFromCustId(System.Nullable<decimal> vCustId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrCodesFromCustId(vCustId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> AccClearCodesService.svcClearCodes.EndGetClrCodesFromCustId(System.IAsyncResult result) {
            return base.Channel.EndGetClrCodesFromCustId(result);
        }
        
        private System.IAsyncResult OnBeginGetClrCodesFromCustId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCustId = ((System.Nullable<decimal>)(inValues[0]));
            return ((AccClearCodesService.svcClearCodes)(this)).BeginGetClrCodesFromCustId(vCustId, callback, asyncState);
        }
        
        private object[] OnEndGetClrCodesFromCustId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> retVal = ((AccClearCodesService.svcClearCodes)(this)).EndGetClrCodesFromCustId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrCodesFromCustIdCompleted(object state) {
            if ((this.GetClrCodesFromCustIdCompleted != null)) {
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrCodesFromCustIdCompleted(this, new RENVAREX.Silverlight.AccClearCodesService.GetClrCodesFromCustIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrCodesFromCustIdAsync(System.Nullable<decimal> vCustId) {
            this.GetClrCodesFromCustIdAsync(vCustId, null);
        }
        
        public void GetClrCodesFromCustIdAsync(System.Nullable<decimal> vCustId, object userState) {
            if ((this.onBeginGetClrCodesFromCustIdDelegate == null)) {
                this.onBeginGetClrCodesFromCustIdDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginGetClrCodesFromCustId);
            }
            if ((this.onEndGetClrCodesFromCustIdDelegate == null)) {
                this.onEndGetClrCodesFromCustIdDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndGetClrCodesFromCustId);
            }
            if ((this.onGetClrCodesFromCustIdCompletedDelegate == null)) {
                this.onGetClrCodesFromCustIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrCodesFromCustIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrCodesFromCustIdDelegate, new object[] {
                        vCustId}, this.onEndGetClrCodesFromCustIdDelegate, this.onGetClrCodesFromCustIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccClearCodesService.svcClearCodes.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes> vClrCodesRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vClrCodesRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> AccClearCodesService.svcClearCodes.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes> vClrCodesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes>)(inValues[0]));
            return ((AccClearCodesService.svcClearCodes)(this)).BeginSave(vClrCodesRecords, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((AccClearCodesService.svcClearCodes)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.AccClearCodesService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes> vClrCodesRecords) {
            this.SaveAsync(vClrCodesRecords, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes> vClrCodesRecords, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vClrCodesRecords}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AccClearCodesService.svcClearCodes.BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> AccClearCodesService.svcClearCodes.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((AccClearCodesService.svcClearCodes)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((AccClearCodesService.svcClearCodes)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.AccClearCodesService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the client's input channel and establish an
        /// underlying connection to the service endpoint.
        /// An immediate return is not guaranteed. If the service requires a response,
        /// a timeout exception may be thrown if the service does not respond before the open
        /// timeout elapses.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the client's input channel and establish an 
        /// underlying connection to the service endpoint.
        /// An immediate return is not guaranteed. If the service requires a response,
        /// a timeout exception may be thrown if the service does not respond before the open
        /// timeout elapses.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndOpen);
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
                AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs e = ((AccClearCodesService.svcClearCodesClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the client's input channel interface 
        /// and to close its underlying connection to the service endpoint.
        /// An immediate return is not guaranteed.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the client's input channel interface 
        /// and to close its underlying connection to the service endpoint.
        /// An immediate return is not guaranteed.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override AccClearCodesService.svcClearCodes CreateChannel() {
            return new svcClearCodesClientChannel(this);
        }
        
        private class svcClearCodesClientChannel : ChannelBase<AccClearCodesService.svcClearCodes>, AccClearCodesService.svcClearCodes {
            
            public svcClearCodesClientChannel(System.ServiceModel.ClientBase<AccClearCodesService.svcClearCodes> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetClrCustomsCenters(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetClrCustomsCenters", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCustomsCenters> EndGetClrCustomsCenters(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCustomsCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCustomsCenters>)(base.EndInvoke("GetClrCustomsCenters", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrCodesFromCustIdAll(System.Nullable<decimal> vCustId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCustId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrCodesFromCustIdAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> EndGetClrCodesFromCustIdAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts>)(base.EndInvoke("GetClrCodesFromCustIdAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrCodesFromCustId(System.Nullable<decimal> vCustId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCustId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrCodesFromCustId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> EndGetClrCodesFromCustId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrCodAccounts>)(base.EndInvoke("GetClrCodesFromCustId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrCodes> vClrCodesRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrCodesRecords;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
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
        }
    }
}

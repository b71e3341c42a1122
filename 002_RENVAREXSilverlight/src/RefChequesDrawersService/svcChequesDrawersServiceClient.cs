namespace RENVAREX.Silverlight.RefChequesDrawersService {
    /// <summary>
    /// Represents a proxy for the WCF service named svcChequesDrawersService.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcChequesDrawersServiceClient : System.ServiceModel.ClientBase<svcChequesDrawersService>, svcChequesDrawersService {
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate onBeginListGenChequesDrawersDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate onEndListGenChequesDrawersDelegate;
        
        private System.Threading.SendOrPostCallback onListGenChequesDrawersCompletedDelegate;

        private System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate onBeginGetChequesDrawersRowDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate onEndGetChequesDrawersRowDelegate;
        
        private System.Threading.SendOrPostCallback onGetChequesDrawersRowCompletedDelegate;

        private System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the svcChequesDrawersServiceClient class.
        /// </summary>
        public svcChequesDrawersServiceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the svcChequesDrawersServiceClient class.
        /// </summary>
        public svcChequesDrawersServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the svcChequesDrawersServiceClient class.
        /// </summary>
        public svcChequesDrawersServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the svcChequesDrawersServiceClient class.
        /// </summary>
        public svcChequesDrawersServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the svcChequesDrawersServiceClient class.
        /// </summary>
        public svcChequesDrawersServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets a value that indicates whether the channel should 
        /// maintain Http cookies sent from the endpoint.In Silverlight, the property must be set to true for cross-domain Http cookies to be maintained.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager 
                            = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager 
                            = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Http" +
                                "CookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Occurs when the ListGenChequesDrawers operation completes.
        /// </summary>
        public event System.EventHandler<ListGenChequesDrawersCompletedEventArgs> ListGenChequesDrawersCompleted;
        
        /// <summary>
        /// Occurs when the GetChequesDrawersRow operation completes.
        /// </summary>
        public event System.EventHandler<GetChequesDrawersRowCompletedEventArgs> GetChequesDrawersRowCompleted;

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
        System.IAsyncResult svcChequesDrawersService.BeginListGenChequesDrawers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenChequesDrawers(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers> svcChequesDrawersService.EndListGenChequesDrawers(System.IAsyncResult result) {
            return base.Channel.EndListGenChequesDrawers(result);
        }
        
        private System.IAsyncResult OnBeginListGenChequesDrawers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChequesDrawersService)(this)).BeginListGenChequesDrawers(callback, asyncState);
        }
        
        private object[] OnEndListGenChequesDrawers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers> retVal = ((svcChequesDrawersService)(this)).EndListGenChequesDrawers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenChequesDrawersCompleted(object state) {
            if ((this.ListGenChequesDrawersCompleted != null)) {
                System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenChequesDrawersCompleted(this, new ListGenChequesDrawersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the ListGenChequesDrawers operation.
        /// </summary>
        public void ListGenChequesDrawersAsync() {
            this.ListGenChequesDrawersAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the ListGenChequesDrawers operation.
        /// </summary>
        /// <param name="userState">The user-specified object that is passed to the 
        /// ListGenChequesDrawersCompleted event handler when the asynchronous operation completes.</param>
        public void ListGenChequesDrawersAsync(object userState) {
            if ((this.onBeginListGenChequesDrawersDelegate == null)) {
                this.onBeginListGenChequesDrawersDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate(this.OnBeginListGenChequesDrawers);
            }
            if ((this.onEndListGenChequesDrawersDelegate == null)) {
                this.onEndListGenChequesDrawersDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate(this.OnEndListGenChequesDrawers);
            }
            if ((this.onListGenChequesDrawersCompletedDelegate == null)) {
                this.onListGenChequesDrawersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenChequesDrawersCompleted);
            }
            base.InvokeAsync(this.onBeginListGenChequesDrawersDelegate, null, this.onEndListGenChequesDrawersDelegate, this.onListGenChequesDrawersCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChequesDrawersService.BeginGetChequesDrawersRow(int vChqDrawerNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChequesDrawersRow(vChqDrawerNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenChequesDrawers svcChequesDrawersService.EndGetChequesDrawersRow(System.IAsyncResult result) {
            return base.Channel.EndGetChequesDrawersRow(result);
        }
        
        private System.IAsyncResult OnBeginGetChequesDrawersRow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vChqDrawerNum = ((int)(inValues[0]));
            return ((svcChequesDrawersService)(this)).BeginGetChequesDrawersRow(vChqDrawerNum, callback, asyncState);
        }
        
        private object[] OnEndGetChequesDrawersRow(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenChequesDrawers retVal = ((svcChequesDrawersService)(this)).EndGetChequesDrawersRow(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetChequesDrawersRowCompleted(object state) {
            if ((this.GetChequesDrawersRowCompleted != null)) {
                System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChequesDrawersRowCompleted(this, new GetChequesDrawersRowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetChequesDrawersRow operation.
        /// </summary>
        /// <param name="vChqDrawerNum">The value for the vChqDrawerNum parameter.</param>
        public void GetChequesDrawersRowAsync(int vChqDrawerNum) {
            this.GetChequesDrawersRowAsync(vChqDrawerNum, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetChequesDrawersRow operation.
        /// </summary>
        /// <param name="vChqDrawerNum">The value for the vChqDrawerNum parameter.</param>
        /// <param name="userState">The user-specified object that is passed to the 
        /// GetChequesDrawersRowCompleted event handler when the asynchronous operation completes.</param>
        public void GetChequesDrawersRowAsync(int vChqDrawerNum, object userState) {
            if ((this.onBeginGetChequesDrawersRowDelegate == null)) {
                this.onBeginGetChequesDrawersRowDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate(this.OnBeginGetChequesDrawersRow);
            }
            if ((this.onEndGetChequesDrawersRowDelegate == null)) {
                this.onEndGetChequesDrawersRowDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate(this.OnEndGetChequesDrawersRow);
            }
            if ((this.onGetChequesDrawersRowCompletedDelegate == null)) {
                this.onGetChequesDrawersRowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChequesDrawersRowCompleted);
            }
            base.InvokeAsync(this.onBeginGetChequesDrawersRowDelegate, new object[] {
                        vChqDrawerNum}, this.onEndGetChequesDrawersRowDelegate, this.onGetChequesDrawersRowCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChequesDrawersService.BeginSave(RENVAREX.Entities.Reference.GenChequesDrawers vGenChequesDrawersRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenChequesDrawersRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChequesDrawersService.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenChequesDrawers vGenChequesDrawersRecord = ((RENVAREX.Entities.Reference.GenChequesDrawers)(inValues[0]));
            return ((svcChequesDrawersService)(this)).BeginSave(vGenChequesDrawersRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChequesDrawersService)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Save operation.
        /// </summary>
        /// <param name="vGenChequesDrawersRecord">The value for the vGenChequesDrawersRecord parameter.</param>
        public void SaveAsync(RENVAREX.Entities.Reference.GenChequesDrawers vGenChequesDrawersRecord) {
            this.SaveAsync(vGenChequesDrawersRecord, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Save operation.
        /// </summary>
        /// <param name="vGenChequesDrawersRecord">The value for the vGenChequesDrawersRecord parameter.</param>
        /// <param name="userState">The user-specified object that is passed to the 
        /// SaveCompleted event handler when the asynchronous operation completes.</param>
        public void SaveAsync(RENVAREX.Entities.Reference.GenChequesDrawers vGenChequesDrawersRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenChequesDrawersRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChequesDrawersService.BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChequesDrawersService.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((svcChequesDrawersService)(this)).BeginDelete(vDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChequesDrawersService)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Delete operation.
        /// </summary>
        /// <param name="vDeletedEntityInfo">The value for the vDeletedEntityInfo parameter.</param>
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo) {
            this.DeleteAsync(vDeletedEntityInfo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Delete operation.
        /// </summary>
        /// <param name="vDeletedEntityInfo">The value for the vDeletedEntityInfo parameter.</param>
        /// <param name="userState">The user-specified object that is passed to the 
        /// DeleteCompleted event handler when the asynchronous operation completes.</param>
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntityInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the communication object.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the communication object.
        /// </summary>
        /// <param name="userState">The user-specified object that is passed to the 
        /// OpenCompleted event handler when the asynchronous operation completes.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChequesDrawersService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the communication object.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the communication object.
        /// </summary>
        /// <param name="userState">The user-specified object that is passed to the 
        /// CloseCompleted event handler when the asynchronous operation completes.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcChequesDrawersService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcChequesDrawersService CreateChannel() {
            return new svcChequesDrawersServiceClientChannel(this);
        }
        
        private class svcChequesDrawersServiceClientChannel : ChannelBase<svcChequesDrawersService>, svcChequesDrawersService {
            public svcChequesDrawersServiceClientChannel(System.ServiceModel.ClientBase<svcChequesDrawersService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListGenChequesDrawers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenChequesDrawers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers> EndListGenChequesDrawers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequesDrawers>)(base.EndInvoke("ListGenChequesDrawers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetChequesDrawersRow(int vChqDrawerNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vChqDrawerNum;
                System.IAsyncResult _result = base.BeginInvoke("GetChequesDrawersRow", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenChequesDrawers EndGetChequesDrawersRow(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenChequesDrawers _result = ((RENVAREX.Entities.Reference.GenChequesDrawers)(base.EndInvoke("GetChequesDrawersRow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenChequesDrawers vGenChequesDrawersRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenChequesDrawersRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntityInfo;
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

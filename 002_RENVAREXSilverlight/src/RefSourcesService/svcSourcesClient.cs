namespace RENVAREX.Silverlight.RefSourcesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcSourcesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>, RENVAREX.Silverlight.RefSourcesService.svcSources {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginListSourcesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndListSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onListSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginListEnabledSourcesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndListEnabledSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledSourcesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginGetSourceFromIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndGetSourceFromIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetSourceFromIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginGetSourceAttachFromSourceIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndGetSourceAttachFromSourceIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetSourceAttachFromSourceIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginGetSourceAttachFromSourceIdNoZeroDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndGetSourceAttachFromSourceIdNoZeroDelegate;
        
        private System.Threading.SendOrPostCallback onGetSourceAttachFromSourceIdNoZeroCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSourcesClient() {
        }
        
        public svcSourcesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSourcesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSourcesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSourcesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListSourcesCompletedEventArgs> ListSourcesCompleted;
        
        public event System.EventHandler<ListEnabledSourcesCompletedEventArgs> ListEnabledSourcesCompleted;
        
        public event System.EventHandler<GetSourceFromIdCompletedEventArgs> GetSourceFromIdCompleted;
        
        public event System.EventHandler<GetSourceAttachFromSourceIdCompletedEventArgs> GetSourceAttachFromSourceIdCompleted;
        
        public event System.EventHandler<GetSourceAttachFromSourceIdNoZeroCompletedEventArgs> GetSourceAttachFromSourceIdNoZeroCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginListSources(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSources(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> RENVAREX.Silverlight.RefSourcesService.svcSources.EndListSources(System.IAsyncResult result) {
            return base.Channel.EndListSources(result);
        }
        
        private System.IAsyncResult OnBeginListSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginListSources(callback, asyncState);
        }
        
        private object[] OnEndListSources(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndListSources(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListSourcesCompleted(object state) {
            if ((this.ListSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.ListSourcesCompleted(this, new ListSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSourcesAsync() {
            this.ListSourcesAsync(null);
        }
        
        public void ListSourcesAsync(object userState) {
            if ((this.onBeginListSourcesDelegate == null)) {
                this.onBeginListSourcesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginListSources);
            }
            if ((this.onEndListSourcesDelegate == null)) {
                this.onEndListSourcesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndListSources);
            }
            if ((this.onListSourcesCompletedDelegate == null)) {
                this.onListSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginListSourcesDelegate, null, this.onEndListSourcesDelegate, this.onListSourcesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginListEnabledSources(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledSources(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> RENVAREX.Silverlight.RefSourcesService.svcSources.EndListEnabledSources(System.IAsyncResult result) {
            return base.Channel.EndListEnabledSources(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginListEnabledSources(callback, asyncState);
        }
        
        private object[] OnEndListEnabledSources(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndListEnabledSources(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledSourcesCompleted(object state) {
            if ((this.ListEnabledSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledSourcesCompleted(this, new ListEnabledSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledSourcesAsync() {
            this.ListEnabledSourcesAsync(null);
        }
        
        public void ListEnabledSourcesAsync(object userState) {
            if ((this.onBeginListEnabledSourcesDelegate == null)) {
                this.onBeginListEnabledSourcesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginListEnabledSources);
            }
            if ((this.onEndListEnabledSourcesDelegate == null)) {
                this.onEndListEnabledSourcesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndListEnabledSources);
            }
            if ((this.onListEnabledSourcesCompletedDelegate == null)) {
                this.onListEnabledSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledSourcesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledSourcesDelegate, null, this.onEndListEnabledSourcesDelegate, this.onListEnabledSourcesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginGetSourceFromId(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSourceFromId(vSourceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> RENVAREX.Silverlight.RefSourcesService.svcSources.EndGetSourceFromId(System.IAsyncResult result) {
            return base.Channel.EndGetSourceFromId(result);
        }
        
        private System.IAsyncResult OnBeginGetSourceFromId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSourceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginGetSourceFromId(vSourceId, callback, asyncState);
        }
        
        private object[] OnEndGetSourceFromId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndGetSourceFromId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSourceFromIdCompleted(object state) {
            if ((this.GetSourceFromIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSourceFromIdCompleted(this, new GetSourceFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSourceFromIdAsync(decimal vSourceId) {
            this.GetSourceFromIdAsync(vSourceId, null);
        }
        
        public void GetSourceFromIdAsync(decimal vSourceId, object userState) {
            if ((this.onBeginGetSourceFromIdDelegate == null)) {
                this.onBeginGetSourceFromIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginGetSourceFromId);
            }
            if ((this.onEndGetSourceFromIdDelegate == null)) {
                this.onEndGetSourceFromIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndGetSourceFromId);
            }
            if ((this.onGetSourceFromIdCompletedDelegate == null)) {
                this.onGetSourceFromIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSourceFromIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetSourceFromIdDelegate, new object[] {
                        vSourceId}, this.onEndGetSourceFromIdDelegate, this.onGetSourceFromIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginGetSourceAttachFromSourceId(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSourceAttachFromSourceId(vSourceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> RENVAREX.Silverlight.RefSourcesService.svcSources.EndGetSourceAttachFromSourceId(System.IAsyncResult result) {
            return base.Channel.EndGetSourceAttachFromSourceId(result);
        }
        
        private System.IAsyncResult OnBeginGetSourceAttachFromSourceId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSourceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginGetSourceAttachFromSourceId(vSourceId, callback, asyncState);
        }
        
        private object[] OnEndGetSourceAttachFromSourceId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndGetSourceAttachFromSourceId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSourceAttachFromSourceIdCompleted(object state) {
            if ((this.GetSourceAttachFromSourceIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSourceAttachFromSourceIdCompleted(this, new GetSourceAttachFromSourceIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSourceAttachFromSourceIdAsync(decimal vSourceId) {
            this.GetSourceAttachFromSourceIdAsync(vSourceId, null);
        }
        
        public void GetSourceAttachFromSourceIdAsync(decimal vSourceId, object userState) {
            if ((this.onBeginGetSourceAttachFromSourceIdDelegate == null)) {
                this.onBeginGetSourceAttachFromSourceIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginGetSourceAttachFromSourceId);
            }
            if ((this.onEndGetSourceAttachFromSourceIdDelegate == null)) {
                this.onEndGetSourceAttachFromSourceIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndGetSourceAttachFromSourceId);
            }
            if ((this.onGetSourceAttachFromSourceIdCompletedDelegate == null)) {
                this.onGetSourceAttachFromSourceIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSourceAttachFromSourceIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetSourceAttachFromSourceIdDelegate, new object[] {
                        vSourceId}, this.onEndGetSourceAttachFromSourceIdDelegate, this.onGetSourceAttachFromSourceIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginGetSourceAttachFromSourceIdNoZero(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSourceAttachFromSourceIdNoZero(vSourceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> RENVAREX.Silverlight.RefSourcesService.svcSources.EndGetSourceAttachFromSourceIdNoZero(System.IAsyncResult result) {
            return base.Channel.EndGetSourceAttachFromSourceIdNoZero(result);
        }
        
        private System.IAsyncResult OnBeginGetSourceAttachFromSourceIdNoZero(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSourceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginGetSourceAttachFromSourceIdNoZero(vSourceId, callback, asyncState);
        }
        
        private object[] OnEndGetSourceAttachFromSourceIdNoZero(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndGetSourceAttachFromSourceIdNoZero(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSourceAttachFromSourceIdNoZeroCompleted(object state) {
            if ((this.GetSourceAttachFromSourceIdNoZeroCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSourceAttachFromSourceIdNoZeroCompleted(this, new GetSourceAttachFromSourceIdNoZeroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSourceAttachFromSourceIdNoZeroAsync(decimal vSourceId) {
            this.GetSourceAttachFromSourceIdNoZeroAsync(vSourceId, null);
        }
        
        public void GetSourceAttachFromSourceIdNoZeroAsync(decimal vSourceId, object userState) {
            if ((this.onBeginGetSourceAttachFromSourceIdNoZeroDelegate == null)) {
                this.onBeginGetSourceAttachFromSourceIdNoZeroDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginGetSourceAttachFromSourceIdNoZero);
            }
            if ((this.onEndGetSourceAttachFromSourceIdNoZeroDelegate == null)) {
                this.onEndGetSourceAttachFromSourceIdNoZeroDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndGetSourceAttachFromSourceIdNoZero);
            }
            if ((this.onGetSourceAttachFromSourceIdNoZeroCompletedDelegate == null)) {
                this.onGetSourceAttachFromSourceIdNoZeroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSourceAttachFromSourceIdNoZeroCompleted);
            }
            base.InvokeAsync(this.onBeginGetSourceAttachFromSourceIdNoZeroDelegate, new object[] {
                        vSourceId}, this.onEndGetSourceAttachFromSourceIdNoZeroDelegate, this.onGetSourceAttachFromSourceIdNoZeroCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginSave(RENVAREX.Entities.Reference.TrmSources vTrmSource, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> vTrmSourceAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmSource, vTrmSourceAttaches, vDeletedEntityInfos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSourcesService.svcSources.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmSources vTrmSource = ((RENVAREX.Entities.Reference.TrmSources)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> vTrmSourceAttaches = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfos = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginSave(vTrmSource, vTrmSourceAttaches, vDeletedEntityInfos, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmSources vTrmSource, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> vTrmSourceAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfos) {
            this.SaveAsync(vTrmSource, vTrmSourceAttaches, vDeletedEntityInfos, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmSources vTrmSource, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> vTrmSourceAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfos, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmSource,
                        vTrmSourceAttaches,
                        vDeletedEntityInfos}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefSourcesService.svcSources.BeginDelete(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vSourceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefSourcesService.svcSources.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vSourceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).BeginDelete(vSourceId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefSourcesService.svcSources)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vSourceId) {
            this.DeleteAsync(vSourceId, null);
        }
        
        public void DeleteAsync(decimal vSourceId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vSourceId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefSourcesService.svcSources CreateChannel() {
            return new svcSourcesClientChannel(this);
        }
        
        private class svcSourcesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources>.ChannelBase<RENVAREX.Silverlight.RefSourcesService.svcSources>, RENVAREX.Silverlight.RefSourcesService.svcSources {
            
            public svcSourcesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefSourcesService.svcSources> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListSources(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListSources", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> EndListSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources>)(base.EndInvoke("ListSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledSources(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledSources", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> EndListEnabledSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources>)(base.EndInvoke("ListEnabledSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSourceFromId(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSourceId;
                System.IAsyncResult _result = base.BeginInvoke("GetSourceFromId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> EndGetSourceFromId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSources>)(base.EndInvoke("GetSourceFromId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSourceAttachFromSourceId(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSourceId;
                System.IAsyncResult _result = base.BeginInvoke("GetSourceAttachFromSourceId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> EndGetSourceAttachFromSourceId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches>)(base.EndInvoke("GetSourceAttachFromSourceId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSourceAttachFromSourceIdNoZero(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSourceId;
                System.IAsyncResult _result = base.BeginInvoke("GetSourceAttachFromSourceIdNoZero", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> EndGetSourceAttachFromSourceIdNoZero(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches>)(base.EndInvoke("GetSourceAttachFromSourceIdNoZero", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmSources vTrmSource, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmSourceAttaches> vTrmSourceAttaches, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntityInfos, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vTrmSource;
                _args[1] = vTrmSourceAttaches;
                _args[2] = vDeletedEntityInfos;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vSourceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSourceId;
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

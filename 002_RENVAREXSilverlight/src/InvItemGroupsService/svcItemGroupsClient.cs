namespace RENVAREX.Silverlight.InvItemGroupsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcItemGroupsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>, RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginGetMaxInvItemGroupsNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndGetMaxInvItemGroupsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInvItemGroupsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginGetInvItemGroupsFromItmGrpIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndGetInvItemGroupsFromItmGrpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemGroupsFromItmGrpIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginUpdateItemsItmGrpIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndUpdateItemsItmGrpIdDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateItemsItmGrpIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginGetInvItemsFromItmGrpIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndGetInvItemsFromItmGrpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemsFromItmGrpIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcItemGroupsClient() {
        }
        
        public svcItemGroupsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcItemGroupsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcItemGroupsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcItemGroupsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCont" +
                            "ainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxInvItemGroupsNumCompletedEventArgs> GetMaxInvItemGroupsNumCompleted;
        
        public event System.EventHandler<GetInvItemGroupsFromItmGrpIdCompletedEventArgs> GetInvItemGroupsFromItmGrpIdCompleted;
        
        public event System.EventHandler<UpdateItemsItmGrpIdCompletedEventArgs> UpdateItemsItmGrpIdCompleted;
        
        public event System.EventHandler<GetInvItemsFromItmGrpIdCompletedEventArgs> GetInvItemsFromItmGrpIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginSave(RENVAREX.Entities.INV.InvItemGroups ivItemGroups, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(ivItemGroups, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItemGroups ivItemGroups = ((RENVAREX.Entities.INV.InvItemGroups)(inValues[0]));
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginSave(ivItemGroups, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvItemGroups ivItemGroups) {
            this.SaveAsync(ivItemGroups, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvItemGroups ivItemGroups, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        ivItemGroups}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginDelete(decimal itmGrpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(itmGrpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmGrpId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginDelete(itmGrpId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal itmGrpId) {
            this.DeleteAsync(itmGrpId, null);
        }
        
        public void DeleteAsync(decimal itmGrpId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        itmGrpId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginGetMaxInvItemGroupsNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxInvItemGroupsNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndGetMaxInvItemGroupsNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxInvItemGroupsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxInvItemGroupsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginGetMaxInvItemGroupsNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxInvItemGroupsNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndGetMaxInvItemGroupsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxInvItemGroupsNumCompleted(object state) {
            if ((this.GetMaxInvItemGroupsNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxInvItemGroupsNumCompleted(this, new GetMaxInvItemGroupsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxInvItemGroupsNumAsync() {
            this.GetMaxInvItemGroupsNumAsync(null);
        }
        
        public void GetMaxInvItemGroupsNumAsync(object userState) {
            if ((this.onBeginGetMaxInvItemGroupsNumDelegate == null)) {
                this.onBeginGetMaxInvItemGroupsNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginGetMaxInvItemGroupsNum);
            }
            if ((this.onEndGetMaxInvItemGroupsNumDelegate == null)) {
                this.onEndGetMaxInvItemGroupsNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndGetMaxInvItemGroupsNum);
            }
            if ((this.onGetMaxInvItemGroupsNumCompletedDelegate == null)) {
                this.onGetMaxInvItemGroupsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxInvItemGroupsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxInvItemGroupsNumDelegate, null, this.onEndGetMaxInvItemGroupsNumDelegate, this.onGetMaxInvItemGroupsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginGetInvItemGroupsFromItmGrpId(decimal itmGrpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemGroupsFromItmGrpId(itmGrpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemGroups> RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndGetInvItemGroupsFromItmGrpId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemGroupsFromItmGrpId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvItemGroupsFromItmGrpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmGrpId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginGetInvItemGroupsFromItmGrpId(itmGrpId, callback, asyncState);
        }
        
        private object[] OnEndGetInvItemGroupsFromItmGrpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemGroups> retVal = ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndGetInvItemGroupsFromItmGrpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvItemGroupsFromItmGrpIdCompleted(object state) {
            if ((this.GetInvItemGroupsFromItmGrpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemGroupsFromItmGrpIdCompleted(this, new GetInvItemGroupsFromItmGrpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvItemGroupsFromItmGrpIdAsync(decimal itmGrpId) {
            this.GetInvItemGroupsFromItmGrpIdAsync(itmGrpId, null);
        }
        
        public void GetInvItemGroupsFromItmGrpIdAsync(decimal itmGrpId, object userState) {
            if ((this.onBeginGetInvItemGroupsFromItmGrpIdDelegate == null)) {
                this.onBeginGetInvItemGroupsFromItmGrpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginGetInvItemGroupsFromItmGrpId);
            }
            if ((this.onEndGetInvItemGroupsFromItmGrpIdDelegate == null)) {
                this.onEndGetInvItemGroupsFromItmGrpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndGetInvItemGroupsFromItmGrpId);
            }
            if ((this.onGetInvItemGroupsFromItmGrpIdCompletedDelegate == null)) {
                this.onGetInvItemGroupsFromItmGrpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemGroupsFromItmGrpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemGroupsFromItmGrpIdDelegate, new object[] {
                        itmGrpId}, this.onEndGetInvItemGroupsFromItmGrpIdDelegate, this.onGetInvItemGroupsFromItmGrpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginUpdateItemsItmGrpId(decimal itmGrpId, string addItm, string removeItm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateItemsItmGrpId(itmGrpId, addItm, removeItm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndUpdateItemsItmGrpId(System.IAsyncResult result) {
            return base.Channel.EndUpdateItemsItmGrpId(result);
        }
        
        private System.IAsyncResult OnBeginUpdateItemsItmGrpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmGrpId = ((decimal)(inValues[0]));
            string addItm = ((string)(inValues[1]));
            string removeItm = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginUpdateItemsItmGrpId(itmGrpId, addItm, removeItm, callback, asyncState);
        }
        
        private object[] OnEndUpdateItemsItmGrpId(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndUpdateItemsItmGrpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateItemsItmGrpIdCompleted(object state) {
            if ((this.UpdateItemsItmGrpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateItemsItmGrpIdCompleted(this, new UpdateItemsItmGrpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateItemsItmGrpIdAsync(decimal itmGrpId, string addItm, string removeItm) {
            this.UpdateItemsItmGrpIdAsync(itmGrpId, addItm, removeItm, null);
        }
        
        public void UpdateItemsItmGrpIdAsync(decimal itmGrpId, string addItm, string removeItm, object userState) {
            if ((this.onBeginUpdateItemsItmGrpIdDelegate == null)) {
                this.onBeginUpdateItemsItmGrpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginUpdateItemsItmGrpId);
            }
            if ((this.onEndUpdateItemsItmGrpIdDelegate == null)) {
                this.onEndUpdateItemsItmGrpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndUpdateItemsItmGrpId);
            }
            if ((this.onUpdateItemsItmGrpIdCompletedDelegate == null)) {
                this.onUpdateItemsItmGrpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateItemsItmGrpIdCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateItemsItmGrpIdDelegate, new object[] {
                        itmGrpId,
                        addItm,
                        removeItm}, this.onEndUpdateItemsItmGrpIdDelegate, this.onUpdateItemsItmGrpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.BeginGetInvItemsFromItmGrpId(decimal itmGrpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemsFromItmGrpId(itmGrpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups.EndGetInvItemsFromItmGrpId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemsFromItmGrpId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvItemsFromItmGrpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmGrpId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).BeginGetInvItemsFromItmGrpId(itmGrpId, callback, asyncState);
        }
        
        private object[] OnEndGetInvItemsFromItmGrpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups)(this)).EndGetInvItemsFromItmGrpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvItemsFromItmGrpIdCompleted(object state) {
            if ((this.GetInvItemsFromItmGrpIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemsFromItmGrpIdCompleted(this, new GetInvItemsFromItmGrpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvItemsFromItmGrpIdAsync(decimal itmGrpId) {
            this.GetInvItemsFromItmGrpIdAsync(itmGrpId, null);
        }
        
        public void GetInvItemsFromItmGrpIdAsync(decimal itmGrpId, object userState) {
            if ((this.onBeginGetInvItemsFromItmGrpIdDelegate == null)) {
                this.onBeginGetInvItemsFromItmGrpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginGetInvItemsFromItmGrpId);
            }
            if ((this.onEndGetInvItemsFromItmGrpIdDelegate == null)) {
                this.onEndGetInvItemsFromItmGrpIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndGetInvItemsFromItmGrpId);
            }
            if ((this.onGetInvItemsFromItmGrpIdCompletedDelegate == null)) {
                this.onGetInvItemsFromItmGrpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemsFromItmGrpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemsFromItmGrpIdDelegate, new object[] {
                        itmGrpId}, this.onEndGetInvItemsFromItmGrpIdDelegate, this.onGetInvItemsFromItmGrpIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups CreateChannel() {
            return new svcItemGroupsClientChannel(this);
        }
        
        private class svcItemGroupsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>.ChannelBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups>, RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups {
            
            public svcItemGroupsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroups> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItemGroups ivItemGroups, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((RENVAREX.Entities.INV.InvItemGroups)(ivItemGroups));
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal itmGrpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((decimal)(itmGrpId));
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxInvItemGroupsNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxInvItemGroupsNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxInvItemGroupsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxInvItemGroupsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvItemGroupsFromItmGrpId(decimal itmGrpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((decimal)(itmGrpId));
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemGroupsFromItmGrpId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemGroups> EndGetInvItemGroupsFromItmGrpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemGroups> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemGroups>)(base.EndInvoke("GetInvItemGroupsFromItmGrpId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateItemsItmGrpId(decimal itmGrpId, string addItm, string removeItm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((decimal)(itmGrpId));
                _args[1] = ((string)(addItm));
                _args[2] = ((string)(removeItm));
                System.IAsyncResult _result = base.BeginInvoke("UpdateItemsItmGrpId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndUpdateItemsItmGrpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("UpdateItemsItmGrpId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvItemsFromItmGrpId(decimal itmGrpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((decimal)(itmGrpId));
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemsFromItmGrpId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetInvItemsFromItmGrpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetInvItemsFromItmGrpId", _args, result)));
                return _result;
            }
        }
    }
}

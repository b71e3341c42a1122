namespace RENVAREX.Silverlight.RefInvItemsGroupsItmService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcInvItemsGroupsItmClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>, RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginGetInvItemsGroupsItmFromItmGrpItmIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndGetInvItemsGroupsItmFromItmGrpItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemsGroupsItmFromItmGrpItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginSaveInvItemsGroupsItmDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndSaveInvItemsGroupsItmDelegate;
        
        private System.Threading.SendOrPostCallback onSaveInvItemsGroupsItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginDeleteInvItemsGroupsItmDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndDeleteInvItemsGroupsItmDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteInvItemsGroupsItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginGetMaxItmGrpItmNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndGetMaxItmGrpItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxItmGrpItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcInvItemsGroupsItmClient() {
        }
        
        public svcInvItemsGroupsItmClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcInvItemsGroupsItmClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvItemsGroupsItmClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvItemsGroupsItmClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container. Setting this property to a non-null value
        /// will configure the client to populate the request with cookies and extract
        /// cookies from the response.
        /// </summary>
        /// <remarks>
        /// You can also choose a different mode for each request/response pair by using
        /// WebOperationContext.Current.OutgoingRequest/IncomingResponse.GetHttpHeader(HttpRequestHeader.Cookie).
        /// Doing so requires an explicit use of each message as an HTTP-specific message.
        /// </remarks>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Htt" +
                            "pCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;

        public event System.EventHandler<GetInvItemsGroupsItmFromItmGrpItmIdCompletedEventArgs> GetInvItemsGroupsItmFromItmGrpItmIdCompleted;

        public event System.EventHandler<SaveInvItemsGroupsItmCompletedEventArgs> SaveInvItemsGroupsItmCompleted;

        public event System.EventHandler<DeleteInvItemsGroupsItmCompletedEventArgs> DeleteInvItemsGroupsItmCompleted;

        public event System.EventHandler<GetMaxItmGrpItmNumCompletedEventArgs> GetMaxItmGrpItmNumCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.BeginGetInvItemsGroupsItmFromItmGrpItmId(System.Nullable<decimal> itmGrpItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemsGroupsItmFromItmGrpItmId(itmGrpItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsGrp_Itm> RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.EndGetInvItemsGroupsItmFromItmGrpItmId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemsGroupsItmFromItmGrpItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvItemsGroupsItmFromItmGrpItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> itmGrpItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).BeginGetInvItemsGroupsItmFromItmGrpItmId(itmGrpItmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvItemsGroupsItmFromItmGrpItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsGrp_Itm> retVal = ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).EndGetInvItemsGroupsItmFromItmGrpItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvItemsGroupsItmFromItmGrpItmIdCompleted(object state) {
            if ((this.GetInvItemsGroupsItmFromItmGrpItmIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemsGroupsItmFromItmGrpItmIdCompleted(this, new GetInvItemsGroupsItmFromItmGrpItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvItemsGroupsItmFromItmGrpItmIdAsync(System.Nullable<decimal> itmGrpItmId) {
            this.GetInvItemsGroupsItmFromItmGrpItmIdAsync(itmGrpItmId, null);
        }
        
        public void GetInvItemsGroupsItmFromItmGrpItmIdAsync(System.Nullable<decimal> itmGrpItmId, object userState) {
            if ((this.onBeginGetInvItemsGroupsItmFromItmGrpItmIdDelegate == null)) {
                this.onBeginGetInvItemsGroupsItmFromItmGrpItmIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginGetInvItemsGroupsItmFromItmGrpItmId);
            }
            if ((this.onEndGetInvItemsGroupsItmFromItmGrpItmIdDelegate == null)) {
                this.onEndGetInvItemsGroupsItmFromItmGrpItmIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndGetInvItemsGroupsItmFromItmGrpItmId);
            }
            if ((this.onGetInvItemsGroupsItmFromItmGrpItmIdCompletedDelegate == null)) {
                this.onGetInvItemsGroupsItmFromItmGrpItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemsGroupsItmFromItmGrpItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemsGroupsItmFromItmGrpItmIdDelegate, new object[] {
                        itmGrpItmId}, this.onEndGetInvItemsGroupsItmFromItmGrpItmIdDelegate, this.onGetInvItemsGroupsItmFromItmGrpItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.BeginSaveInvItemsGroupsItm(RENVAREX.Entities.Reference.InvItemsGroupsItm invItemsGroupsItm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveInvItemsGroupsItm(invItemsGroupsItm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.EndSaveInvItemsGroupsItm(System.IAsyncResult result) {
            return base.Channel.EndSaveInvItemsGroupsItm(result);
        }
        
        private System.IAsyncResult OnBeginSaveInvItemsGroupsItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.InvItemsGroupsItm invItemsGroupsItm = ((RENVAREX.Entities.Reference.InvItemsGroupsItm)(inValues[0]));
            return ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).BeginSaveInvItemsGroupsItm(invItemsGroupsItm, callback, asyncState);
        }
        
        private object[] OnEndSaveInvItemsGroupsItm(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).EndSaveInvItemsGroupsItm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInvItemsGroupsItmCompleted(object state) {
            if ((this.SaveInvItemsGroupsItmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvItemsGroupsItmCompleted(this, new SaveInvItemsGroupsItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveInvItemsGroupsItmAsync(RENVAREX.Entities.Reference.InvItemsGroupsItm invItemsGroupsItm) {
            this.SaveInvItemsGroupsItmAsync(invItemsGroupsItm, null);
        }
        
        public void SaveInvItemsGroupsItmAsync(RENVAREX.Entities.Reference.InvItemsGroupsItm invItemsGroupsItm, object userState) {
            if ((this.onBeginSaveInvItemsGroupsItmDelegate == null)) {
                this.onBeginSaveInvItemsGroupsItmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginSaveInvItemsGroupsItm);
            }
            if ((this.onEndSaveInvItemsGroupsItmDelegate == null)) {
                this.onEndSaveInvItemsGroupsItmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndSaveInvItemsGroupsItm);
            }
            if ((this.onSaveInvItemsGroupsItmCompletedDelegate == null)) {
                this.onSaveInvItemsGroupsItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvItemsGroupsItmCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInvItemsGroupsItmDelegate, new object[] {
                        invItemsGroupsItm}, this.onEndSaveInvItemsGroupsItmDelegate, this.onSaveInvItemsGroupsItmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.BeginDeleteInvItemsGroupsItm(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteInvItemsGroupsItm(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.EndDeleteInvItemsGroupsItm(System.IAsyncResult result) {
            return base.Channel.EndDeleteInvItemsGroupsItm(result);
        }
        
        private System.IAsyncResult OnBeginDeleteInvItemsGroupsItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).BeginDeleteInvItemsGroupsItm(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteInvItemsGroupsItm(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).EndDeleteInvItemsGroupsItm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteInvItemsGroupsItmCompleted(object state) {
            if ((this.DeleteInvItemsGroupsItmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteInvItemsGroupsItmCompleted(this, new DeleteInvItemsGroupsItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteInvItemsGroupsItmAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteInvItemsGroupsItmAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteInvItemsGroupsItmAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteInvItemsGroupsItmDelegate == null)) {
                this.onBeginDeleteInvItemsGroupsItmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginDeleteInvItemsGroupsItm);
            }
            if ((this.onEndDeleteInvItemsGroupsItmDelegate == null)) {
                this.onEndDeleteInvItemsGroupsItmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndDeleteInvItemsGroupsItm);
            }
            if ((this.onDeleteInvItemsGroupsItmCompletedDelegate == null)) {
                this.onDeleteInvItemsGroupsItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvItemsGroupsItmCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteInvItemsGroupsItmDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteInvItemsGroupsItmDelegate, this.onDeleteInvItemsGroupsItmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.BeginGetMaxItmGrpItmNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxItmGrpItmNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm.EndGetMaxItmGrpItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxItmGrpItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxItmGrpItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).BeginGetMaxItmGrpItmNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxItmGrpItmNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm)(this)).EndGetMaxItmGrpItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxItmGrpItmNumCompleted(object state) {
            if ((this.GetMaxItmGrpItmNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxItmGrpItmNumCompleted(this, new GetMaxItmGrpItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxItmGrpItmNumAsync() {
            this.GetMaxItmGrpItmNumAsync(null);
        }
        
        public void GetMaxItmGrpItmNumAsync(object userState) {
            if ((this.onBeginGetMaxItmGrpItmNumDelegate == null)) {
                this.onBeginGetMaxItmGrpItmNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginGetMaxItmGrpItmNum);
            }
            if ((this.onEndGetMaxItmGrpItmNumDelegate == null)) {
                this.onEndGetMaxItmGrpItmNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndGetMaxItmGrpItmNum);
            }
            if ((this.onGetMaxItmGrpItmNumCompletedDelegate == null)) {
                this.onGetMaxItmGrpItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxItmGrpItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxItmGrpItmNumDelegate, null, this.onEndGetMaxItmGrpItmNumDelegate, this.onGetMaxItmGrpItmNumCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the inner communication channel.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the inner communication channel.
        /// </summary>
        /// <param name="userState">A user-defined object containing information about the operation.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the inner communication channel.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the inner communication channel.
        /// </summary>
        /// <param name="userState">A user-defined object containing information about the operation.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm CreateChannel() {
            return new svcInvItemsGroupsItmClientChannel(this);
        }
        
        private class svcInvItemsGroupsItmClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>.ChannelBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm>, RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm {
            
            public svcInvItemsGroupsItmClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvItemsGroupsItmService.svcInvItemsGroupsItm> client) : 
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
            
            public System.IAsyncResult BeginGetInvItemsGroupsItmFromItmGrpItmId(System.Nullable<decimal> itmGrpItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmGrpItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemsGroupsItmFromItmGrpItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsGrp_Itm> EndGetInvItemsGroupsItmFromItmGrpItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsGrp_Itm> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsGrp_Itm>)(base.EndInvoke("GetInvItemsGroupsItmFromItmGrpItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvItemsGroupsItm(RENVAREX.Entities.Reference.InvItemsGroupsItm invItemsGroupsItm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invItemsGroupsItm;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvItemsGroupsItm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveInvItemsGroupsItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveInvItemsGroupsItm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteInvItemsGroupsItm(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvItemsGroupsItm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteInvItemsGroupsItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteInvItemsGroupsItm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxItmGrpItmNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxItmGrpItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxItmGrpItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxItmGrpItmNum", _args, result)));
                return _result;
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefInvItemsColorsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetInvItemsColorsFromItmClrIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInvItemsColorsFromItmClrIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.Reference.InvItemsColors Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Reference.InvItemsColors)(this.results[0]));
            }
        }
    }
}

namespace RENVAREX.Silverlight.RefInvItemsColorsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveInvItemsColorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveInvItemsColorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}

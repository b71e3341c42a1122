#pragma warning disable 1591

namespace RENVAREX.Silverlight.InvDropItemsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcDropItemsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>, RENVAREX.Silverlight.InvDropItemsService.svcDropItems {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginGetInvDropItemsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndGetInvDropItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvDropItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginGetInvDropItemsD_ItemsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndGetInvDropItemsD_ItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvDropItemsD_ItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginGetMaxDropItmNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndGetMaxDropItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDropItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcDropItemsClient() {
        }

        public svcDropItemsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcDropItemsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcDropItemsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcDropItemsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetInvDropItemsCompletedEventArgs> GetInvDropItemsCompleted;
        
        public event System.EventHandler<GetInvDropItemsD_ItemsCompletedEventArgs> GetInvDropItemsD_ItemsCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxDropItmNumCompletedEventArgs> GetMaxDropItmNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginGetInvDropItems(decimal vDropItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvDropItems(vDropItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvDropItems RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndGetInvDropItems(System.IAsyncResult result) {
            return base.Channel.EndGetInvDropItems(result);
        }
        
        private System.IAsyncResult OnBeginGetInvDropItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDropItmId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginGetInvDropItems(vDropItmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvDropItems(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvDropItems retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndGetInvDropItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvDropItemsCompleted(object state) {
            if ((this.GetInvDropItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvDropItemsCompleted(this, new GetInvDropItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvDropItemsAsync(decimal vDropItmId) {
            this.GetInvDropItemsAsync(vDropItmId, null);
        }
        
        public void GetInvDropItemsAsync(decimal vDropItmId, object userState) {
            if ((this.onBeginGetInvDropItemsDelegate == null)) {
                this.onBeginGetInvDropItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginGetInvDropItems);
            }
            if ((this.onEndGetInvDropItemsDelegate == null)) {
                this.onEndGetInvDropItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndGetInvDropItems);
            }
            if ((this.onGetInvDropItemsCompletedDelegate == null)) {
                this.onGetInvDropItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvDropItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvDropItemsDelegate, new object[] {
                        vDropItmId}, this.onEndGetInvDropItemsDelegate, this.onGetInvDropItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginGetInvDropItemsD_Items(decimal vDropItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvDropItemsD_Items(vDropItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropItemsD_Items> RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndGetInvDropItemsD_Items(System.IAsyncResult result) {
            return base.Channel.EndGetInvDropItemsD_Items(result);
        }
        
        private System.IAsyncResult OnBeginGetInvDropItemsD_Items(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDropItmId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginGetInvDropItemsD_Items(vDropItmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvDropItemsD_Items(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropItemsD_Items> retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndGetInvDropItemsD_Items(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvDropItemsD_ItemsCompleted(object state) {
            if ((this.GetInvDropItemsD_ItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvDropItemsD_ItemsCompleted(this, new GetInvDropItemsD_ItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvDropItemsD_ItemsAsync(decimal vDropItmId) {
            this.GetInvDropItemsD_ItemsAsync(vDropItmId, null);
        }
        
        public void GetInvDropItemsD_ItemsAsync(decimal vDropItmId, object userState) {
            if ((this.onBeginGetInvDropItemsD_ItemsDelegate == null)) {
                this.onBeginGetInvDropItemsD_ItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginGetInvDropItemsD_Items);
            }
            if ((this.onEndGetInvDropItemsD_ItemsDelegate == null)) {
                this.onEndGetInvDropItemsD_ItemsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndGetInvDropItemsD_Items);
            }
            if ((this.onGetInvDropItemsD_ItemsCompletedDelegate == null)) {
                this.onGetInvDropItemsD_ItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvDropItemsD_ItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvDropItemsD_ItemsDelegate, new object[] {
                        vDropItmId}, this.onEndGetInvDropItemsD_ItemsDelegate, this.onGetInvDropItemsD_ItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginNavigation(int vWfNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vWfNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vWfNum = ((int)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginNavigation(vWfNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(int vWfNum, string vNvValue) {
            this.NavigationAsync(vWfNum, vNvValue, null);
        }
        
        public void NavigationAsync(int vWfNum, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vWfNum,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginSave(RENVAREX.Entities.INV.InvDropItems vInvDropItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvDropItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvDropItems vInvDropItems = ((RENVAREX.Entities.INV.InvDropItems)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginSave(vInvDropItems, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvDropItems vInvDropItems) {
            this.SaveAsync(vInvDropItems, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvDropItems vInvDropItems, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvDropItems}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginSaveD(decimal vDropItmId, RENVAREX.Entities.INV.InvDropItemsD vInvDropItemsD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(vDropItmId, vInvDropItemsD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDropItmId = ((decimal)(inValues[0]));
            RENVAREX.Entities.INV.InvDropItemsD vInvDropItemsD = ((RENVAREX.Entities.INV.InvDropItemsD)(inValues[1]));
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginSaveD(vDropItmId, vInvDropItemsD, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(decimal vDropItmId, RENVAREX.Entities.INV.InvDropItemsD vInvDropItemsD) {
            this.SaveDAsync(vDropItmId, vInvDropItemsD, null);
        }
        
        public void SaveDAsync(decimal vDropItmId, RENVAREX.Entities.INV.InvDropItemsD vInvDropItemsD, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        vDropItmId,
                        vInvDropItemsD}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndDelete(result);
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
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvDropItemsService.svcDropItems.BeginGetMaxDropItmNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDropItmNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.InvDropItemsService.svcDropItems.EndGetMaxDropItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDropItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxDropItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).BeginGetMaxDropItmNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxDropItmNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.InvDropItemsService.svcDropItems)(this)).EndGetMaxDropItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxDropItmNumCompleted(object state) {
            if ((this.GetMaxDropItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDropItmNumCompleted(this, new GetMaxDropItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxDropItmNumAsync() {
            this.GetMaxDropItmNumAsync(null);
        }
        
        public void GetMaxDropItmNumAsync(object userState) {
            if ((this.onBeginGetMaxDropItmNumDelegate == null)) {
                this.onBeginGetMaxDropItmNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginGetMaxDropItmNum);
            }
            if ((this.onEndGetMaxDropItmNumDelegate == null)) {
                this.onEndGetMaxDropItmNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndGetMaxDropItmNum);
            }
            if ((this.onGetMaxDropItmNumCompletedDelegate == null)) {
                this.onGetMaxDropItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDropItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxDropItmNumDelegate, null, this.onEndGetMaxDropItmNumDelegate, this.onGetMaxDropItmNumCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.InvDropItemsService.svcDropItems CreateChannel() {
            return new svcDropItemsClientChannel(this);
        }
        
        private class svcDropItemsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>.ChannelBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems>, RENVAREX.Silverlight.InvDropItemsService.svcDropItems {
            
            public svcDropItemsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvDropItemsService.svcDropItems> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetInvDropItems(decimal vDropItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDropItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvDropItems", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.INV.InvDropItems EndGetInvDropItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvDropItems _result = ((RENVAREX.Entities.INV.InvDropItems)(base.EndInvoke("GetInvDropItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvDropItemsD_Items(decimal vDropItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDropItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvDropItemsD_Items", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropItemsD_Items> EndGetInvDropItemsD_Items(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropItemsD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvDropItemsD_Items>)(base.EndInvoke("GetInvDropItemsD_Items", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(int vWfNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWfNum;
                _args[1] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvDropItems vInvDropItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvDropItems;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(decimal vDropItmId, RENVAREX.Entities.INV.InvDropItemsD vInvDropItemsD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDropItmId;
                _args[1] = vInvDropItemsD;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveD", _args, result)));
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
            
            public System.IAsyncResult BeginGetMaxDropItmNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDropItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxDropItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxDropItmNum", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

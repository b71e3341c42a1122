#pragma warning disable 1591

namespace RENVAREX.Silverlight.RefCommonsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCommonsClient : System.ServiceModel.ClientBase<svcCommons>, svcCommons {
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginListCommonsDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndListCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onListCommonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginListEnabledGenCommonsFromArrIdsDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndListEnabledGenCommonsFromArrIdsDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledGenCommonsFromArrIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginListEnabledCommonsByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndListEnabledCommonsByIdDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCommonsByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginListEnabledCommonsByNameDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndListEnabledCommonsByNameDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCommonsByNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginGetRowOfCommonsDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndGetRowOfCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCommonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginGetCmdTypeIdFromComTypeNameDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndGetCmdTypeIdFromComTypeNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetCmdTypeIdFromComTypeNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcCommonsClient() {
        }
    
        public svcCommonsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
    
        public svcCommonsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
    
        public svcCommonsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
    
        public svcCommonsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager cookieManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieManager != null)) {
                    return cookieManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager cookieManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieManager != null)) {
                    cookieManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ListCommonsCompletedEventArgs> ListCommonsCompleted;
        
        public event System.EventHandler<ListEnabledGenCommonsFromArrIdsCompletedEventArgs> ListEnabledGenCommonsFromArrIdsCompleted;
        
        public event System.EventHandler<ListEnabledCommonsByIdCompletedEventArgs> ListEnabledCommonsByIdCompleted;
        
        public event System.EventHandler<ListEnabledCommonsByNameCompletedEventArgs> ListEnabledCommonsByNameCompleted;
        
        public event System.EventHandler<GetRowOfCommonsCompletedEventArgs> GetRowOfCommonsCompleted;
        
        public event System.EventHandler<GetCmdTypeIdFromComTypeNameCompletedEventArgs> GetCmdTypeIdFromComTypeNameCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginListCommons(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCommons(vCommonTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RefCommonsService.svcCommons.EndListCommons(System.IAsyncResult result) {
            return base.Channel.EndListCommons(result);
        }
        
        private System.IAsyncResult OnBeginListCommons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCommonTypeId = ((decimal)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginListCommons(vCommonTypeId, callback, asyncState);
        }
        
        private object[] OnEndListCommons(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RefCommonsService.svcCommons)(this)).EndListCommons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCommonsCompleted(object state) {
            if ((this.ListCommonsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCommonsCompleted(this, new ListCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCommonsAsync(decimal vCommonTypeId) {
            this.ListCommonsAsync(vCommonTypeId, null);
        }
        
        public void ListCommonsAsync(decimal vCommonTypeId, object userState) {
            if ((this.onBeginListCommonsDelegate == null)) {
                this.onBeginListCommonsDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginListCommons);
            }
            if ((this.onEndListCommonsDelegate == null)) {
                this.onEndListCommonsDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndListCommons);
            }
            if ((this.onListCommonsCompletedDelegate == null)) {
                this.onListCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCommonsCompleted);
            }
            base.InvokeAsync(this.onBeginListCommonsDelegate, new object[] {
                        vCommonTypeId}, this.onEndListCommonsDelegate, this.onListCommonsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginListEnabledGenCommonsFromArrIds(System.Collections.ObjectModel.ObservableCollection<decimal> vIdsArr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledGenCommonsFromArrIds(vIdsArr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RefCommonsService.svcCommons.EndListEnabledGenCommonsFromArrIds(System.IAsyncResult result) {
            return base.Channel.EndListEnabledGenCommonsFromArrIds(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledGenCommonsFromArrIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<decimal> vIdsArr = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginListEnabledGenCommonsFromArrIds(vIdsArr, callback, asyncState);
        }
        
        private object[] OnEndListEnabledGenCommonsFromArrIds(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RefCommonsService.svcCommons)(this)).EndListEnabledGenCommonsFromArrIds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledGenCommonsFromArrIdsCompleted(object state) {
            if ((this.ListEnabledGenCommonsFromArrIdsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledGenCommonsFromArrIdsCompleted(this, new ListEnabledGenCommonsFromArrIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledGenCommonsFromArrIdsAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vIdsArr) {
            this.ListEnabledGenCommonsFromArrIdsAsync(vIdsArr, null);
        }
        
        public void ListEnabledGenCommonsFromArrIdsAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vIdsArr, object userState) {
            if ((this.onBeginListEnabledGenCommonsFromArrIdsDelegate == null)) {
                this.onBeginListEnabledGenCommonsFromArrIdsDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginListEnabledGenCommonsFromArrIds);
            }
            if ((this.onEndListEnabledGenCommonsFromArrIdsDelegate == null)) {
                this.onEndListEnabledGenCommonsFromArrIdsDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndListEnabledGenCommonsFromArrIds);
            }
            if ((this.onListEnabledGenCommonsFromArrIdsCompletedDelegate == null)) {
                this.onListEnabledGenCommonsFromArrIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledGenCommonsFromArrIdsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledGenCommonsFromArrIdsDelegate, new object[] {
                        vIdsArr}, this.onEndListEnabledGenCommonsFromArrIdsDelegate, this.onListEnabledGenCommonsFromArrIdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginListEnabledCommonsById(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCommonsById(vCommonTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RefCommonsService.svcCommons.EndListEnabledCommonsById(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCommonsById(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCommonsById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCommonTypeId = ((decimal)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginListEnabledCommonsById(vCommonTypeId, callback, asyncState);
        }
        
        private object[] OnEndListEnabledCommonsById(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RefCommonsService.svcCommons)(this)).EndListEnabledCommonsById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCommonsByIdCompleted(object state) {
            if ((this.ListEnabledCommonsByIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCommonsByIdCompleted(this, new ListEnabledCommonsByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCommonsByIdAsync(decimal vCommonTypeId) {
            this.ListEnabledCommonsByIdAsync(vCommonTypeId, null);
        }
        
        public void ListEnabledCommonsByIdAsync(decimal vCommonTypeId, object userState) {
            if ((this.onBeginListEnabledCommonsByIdDelegate == null)) {
                this.onBeginListEnabledCommonsByIdDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginListEnabledCommonsById);
            }
            if ((this.onEndListEnabledCommonsByIdDelegate == null)) {
                this.onEndListEnabledCommonsByIdDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndListEnabledCommonsById);
            }
            if ((this.onListEnabledCommonsByIdCompletedDelegate == null)) {
                this.onListEnabledCommonsByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCommonsByIdCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCommonsByIdDelegate, new object[] {
                        vCommonTypeId}, this.onEndListEnabledCommonsByIdDelegate, this.onListEnabledCommonsByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginListEnabledCommonsByName(string vCommonTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCommonsByName(vCommonTypeName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RefCommonsService.svcCommons.EndListEnabledCommonsByName(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCommonsByName(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCommonsByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCommonTypeName = ((string)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginListEnabledCommonsByName(vCommonTypeName, callback, asyncState);
        }
        
        private object[] OnEndListEnabledCommonsByName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RefCommonsService.svcCommons)(this)).EndListEnabledCommonsByName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCommonsByNameCompleted(object state) {
            if ((this.ListEnabledCommonsByNameCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCommonsByNameCompleted(this, new ListEnabledCommonsByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCommonsByNameAsync(string vCommonTypeName) {
            this.ListEnabledCommonsByNameAsync(vCommonTypeName, null);
        }
        
        public void ListEnabledCommonsByNameAsync(string vCommonTypeName, object userState) {
            if ((this.onBeginListEnabledCommonsByNameDelegate == null)) {
                this.onBeginListEnabledCommonsByNameDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginListEnabledCommonsByName);
            }
            if ((this.onEndListEnabledCommonsByNameDelegate == null)) {
                this.onEndListEnabledCommonsByNameDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndListEnabledCommonsByName);
            }
            if ((this.onListEnabledCommonsByNameCompletedDelegate == null)) {
                this.onListEnabledCommonsByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCommonsByNameCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCommonsByNameDelegate, new object[] {
                        vCommonTypeName}, this.onEndListEnabledCommonsByNameDelegate, this.onListEnabledCommonsByNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginGetRowOfCommons(string vComTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCommons(vComTypeName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> RefCommonsService.svcCommons.EndGetRowOfCommons(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCommons(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCommons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vComTypeName = ((string)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginGetRowOfCommons(vComTypeName, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCommons(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((RefCommonsService.svcCommons)(this)).EndGetRowOfCommons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCommonsCompleted(object state) {
            if ((this.GetRowOfCommonsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCommonsCompleted(this, new GetRowOfCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCommonsAsync(string vComTypeName) {
            this.GetRowOfCommonsAsync(vComTypeName, null);
        }
        
        public void GetRowOfCommonsAsync(string vComTypeName, object userState) {
            if ((this.onBeginGetRowOfCommonsDelegate == null)) {
                this.onBeginGetRowOfCommonsDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginGetRowOfCommons);
            }
            if ((this.onEndGetRowOfCommonsDelegate == null)) {
                this.onEndGetRowOfCommonsDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndGetRowOfCommons);
            }
            if ((this.onGetRowOfCommonsCompletedDelegate == null)) {
                this.onGetRowOfCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCommonsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCommonsDelegate, new object[] {
                        vComTypeName}, this.onEndGetRowOfCommonsDelegate, this.onGetRowOfCommonsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginGetCmdTypeIdFromComTypeName(string vComTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCmdTypeIdFromComTypeName(vComTypeName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefCommonsService.svcCommons.EndGetCmdTypeIdFromComTypeName(System.IAsyncResult result) {
            return base.Channel.EndGetCmdTypeIdFromComTypeName(result);
        }
        
        private System.IAsyncResult OnBeginGetCmdTypeIdFromComTypeName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vComTypeName = ((string)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginGetCmdTypeIdFromComTypeName(vComTypeName, callback, asyncState);
        }
        
        private object[] OnEndGetCmdTypeIdFromComTypeName(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefCommonsService.svcCommons)(this)).EndGetCmdTypeIdFromComTypeName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCmdTypeIdFromComTypeNameCompleted(object state) {
            if ((this.GetCmdTypeIdFromComTypeNameCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCmdTypeIdFromComTypeNameCompleted(this, new GetCmdTypeIdFromComTypeNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCmdTypeIdFromComTypeNameAsync(string vComTypeName) {
            this.GetCmdTypeIdFromComTypeNameAsync(vComTypeName, null);
        }
        
        public void GetCmdTypeIdFromComTypeNameAsync(string vComTypeName, object userState) {
            if ((this.onBeginGetCmdTypeIdFromComTypeNameDelegate == null)) {
                this.onBeginGetCmdTypeIdFromComTypeNameDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginGetCmdTypeIdFromComTypeName);
            }
            if ((this.onEndGetCmdTypeIdFromComTypeNameDelegate == null)) {
                this.onEndGetCmdTypeIdFromComTypeNameDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndGetCmdTypeIdFromComTypeName);
            }
            if ((this.onGetCmdTypeIdFromComTypeNameCompletedDelegate == null)) {
                this.onGetCmdTypeIdFromComTypeNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCmdTypeIdFromComTypeNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetCmdTypeIdFromComTypeNameDelegate, new object[] {
                        vComTypeName}, this.onEndGetCmdTypeIdFromComTypeNameDelegate, this.onGetCmdTypeIdFromComTypeNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginSave(RENVAREX.Entities.Reference.GenCommons vGenvCommones, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenvCommones, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefCommonsService.svcCommons.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCommons vGenvCommones = ((RENVAREX.Entities.Reference.GenCommons)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginSave(vGenvCommones, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefCommonsService.svcCommons)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCommons vGenvCommones) {
            this.SaveAsync(vGenvCommones, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCommons vGenvCommones, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenvCommones}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RefCommonsService.svcCommons.BeginDelete(decimal vCommonsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCommonsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RefCommonsService.svcCommons.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCommonsId = ((decimal)(inValues[0]));
            return ((RefCommonsService.svcCommons)(this)).BeginDelete(vCommonsId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RefCommonsService.svcCommons)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vCommonsId) {
            this.DeleteAsync(vCommonsId, null);
        }
        
        public void DeleteAsync(decimal vCommonsId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vCommonsId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCommons>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCommons>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCommons>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCommons CreateChannel() {
            return new svcCommonsClientChannel(this);
        }
        
        private class svcCommonsClientChannel : System.ServiceModel.ClientBase<svcCommons>.ChannelBase<svcCommons>, svcCommons {
            public svcCommonsClientChannel(System.ServiceModel.ClientBase<svcCommons> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListCommons(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonTypeId;
                System.IAsyncResult _result = base.BeginInvoke("ListCommons", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListCommons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledGenCommonsFromArrIds(System.Collections.ObjectModel.ObservableCollection<decimal> vIdsArr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vIdsArr;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledGenCommonsFromArrIds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListEnabledGenCommonsFromArrIds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListEnabledGenCommonsFromArrIds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCommonsById(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonTypeId;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCommonsById", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListEnabledCommonsById(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListEnabledCommonsById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCommonsByName(string vCommonTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonTypeName;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCommonsByName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndListEnabledCommonsByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("ListEnabledCommonsByName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCommons(string vComTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCommons", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndGetRowOfCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("GetRowOfCommons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCmdTypeIdFromComTypeName(string vComTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetCmdTypeIdFromComTypeName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetCmdTypeIdFromComTypeName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetCmdTypeIdFromComTypeName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCommons vGenvCommones, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenvCommones;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vCommonsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonsId;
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

#pragma warning restore 1591

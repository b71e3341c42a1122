namespace RENVAREX.Silverlight.GenApprovedService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcGenApprovedClient : System.ServiceModel.ClientBase<svcGenApproved>, svcGenApproved {
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginGetAllGenApprovedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndGetAllGenApprovedDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllGenApprovedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginSaveGenApprovedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndSaveGenApprovedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenApprovedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginDeleteGenApprovedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndDeleteGenApprovedDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGenApprovedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginGetAllGenApprovedSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndGetAllGenApprovedSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllGenApprovedSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginSaveGenApprovedSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndSaveGenApprovedSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenApprovedSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginListVoucherInvApprovedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndListVoucherInvApprovedDelegate;
        
        private System.Threading.SendOrPostCallback onListVoucherInvApprovedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginDeleteGenApprovedSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndDeleteGenApprovedSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGenApprovedSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginGetAllGenApprovedSettingDDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndGetAllGenApprovedSettingDDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllGenApprovedSettingDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginSaveGenApprovedSettingDDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndSaveGenApprovedSettingDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenApprovedSettingDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginListVoucherInvApprovedDDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndListVoucherInvApprovedDDelegate;
        
        private System.Threading.SendOrPostCallback onListVoucherInvApprovedDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginDeleteGenApprovedSettingDDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndDeleteGenApprovedSettingDDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGenApprovedSettingDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginListApproved1Delegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndListApproved1Delegate;
        
        private System.Threading.SendOrPostCallback onListApproved1CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginLoadUserIdDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndLoadUserIdDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginListApproved2Delegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndListApproved2Delegate;
        
        private System.Threading.SendOrPostCallback onListApproved2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginListGenVoucherTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndListGenVoucherTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListGenVoucherTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginListGenApprovedTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndListGenApprovedTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListGenApprovedTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginSaveGenApprovedListDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndSaveGenApprovedListDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenApprovedListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginSaveGenApprovedList2Delegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndSaveGenApprovedList2Delegate;
        
        private System.Threading.SendOrPostCallback onSaveGenApprovedList2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcGenApprovedClient() {
        }
        
        /// <remarks/>
        public svcGenApprovedClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcGenApprovedClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcGenApprovedClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcGenApprovedClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        /// <remarks/>
        public event System.EventHandler<GetAllGenApprovedCompletedEventArgs> GetAllGenApprovedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveGenApprovedCompletedEventArgs> SaveGenApprovedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteGenApprovedCompletedEventArgs> DeleteGenApprovedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllGenApprovedSettingCompletedEventArgs> GetAllGenApprovedSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveGenApprovedSettingCompletedEventArgs> SaveGenApprovedSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListVoucherInvApprovedCompletedEventArgs> ListVoucherInvApprovedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteGenApprovedSettingCompletedEventArgs> DeleteGenApprovedSettingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllGenApprovedSettingDCompletedEventArgs> GetAllGenApprovedSettingDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveGenApprovedSettingDCompletedEventArgs> SaveGenApprovedSettingDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListVoucherInvApprovedDCompletedEventArgs> ListVoucherInvApprovedDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteGenApprovedSettingDCompletedEventArgs> DeleteGenApprovedSettingDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListApproved1CompletedEventArgs> ListApproved1Completed;
        
        /// <remarks/>
        public event System.EventHandler<LoadUserIdCompletedEventArgs> LoadUserIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListApproved2CompletedEventArgs> ListApproved2Completed;
        
        /// <remarks/>
        public event System.EventHandler<ListGenVoucherTypesCompletedEventArgs> ListGenVoucherTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListGenApprovedTypesCompletedEventArgs> ListGenApprovedTypesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveGenApprovedListCompletedEventArgs> SaveGenApprovedListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveGenApprovedList2CompletedEventArgs> SaveGenApprovedList2Completed;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginGetAllGenApproved(string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGenApproved(vWhere, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> svcGenApproved.EndGetAllGenApproved(System.IAsyncResult result) {
            return base.Channel.EndGetAllGenApproved(result);
        }
        
        private System.IAsyncResult OnBeginGetAllGenApproved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            return ((svcGenApproved)(this)).BeginGetAllGenApproved(vWhere, callback, asyncState);
        }
        
        private object[] OnEndGetAllGenApproved(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> retVal = ((svcGenApproved)(this)).EndGetAllGenApproved(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllGenApprovedCompleted(object state) {
            if ((this.GetAllGenApprovedCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllGenApprovedCompleted(this, new GetAllGenApprovedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllGenApprovedAsync(string vWhere) {
            this.GetAllGenApprovedAsync(vWhere, null);
        }
        
        /// <remarks/>
        public void GetAllGenApprovedAsync(string vWhere, object userState) {
            if ((this.onBeginGetAllGenApprovedDelegate == null)) {
                this.onBeginGetAllGenApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginGetAllGenApproved);
            }
            if ((this.onEndGetAllGenApprovedDelegate == null)) {
                this.onEndGetAllGenApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndGetAllGenApproved);
            }
            if ((this.onGetAllGenApprovedCompletedDelegate == null)) {
                this.onGetAllGenApprovedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllGenApprovedCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllGenApprovedDelegate, new object[] {
                        vWhere}, this.onEndGetAllGenApprovedDelegate, this.onGetAllGenApprovedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginSaveGenApproved(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenApproved(vGenApproved, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGenApproved.EndSaveGenApproved(System.IAsyncResult result) {
            return base.Channel.EndSaveGenApproved(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenApproved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved = ((RENVAREX.Entities.Setting.GenApprovedTypes)(inValues[0]));
            return ((svcGenApproved)(this)).BeginSaveGenApproved(vGenApproved, callback, asyncState);
        }
        
        private object[] OnEndSaveGenApproved(System.IAsyncResult result) {
            bool retVal = ((svcGenApproved)(this)).EndSaveGenApproved(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenApprovedCompleted(object state) {
            if ((this.SaveGenApprovedCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenApprovedCompleted(this, new SaveGenApprovedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGenApprovedAsync(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved) {
            this.SaveGenApprovedAsync(vGenApproved, null);
        }
        
        /// <remarks/>
        public void SaveGenApprovedAsync(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, object userState) {
            if ((this.onBeginSaveGenApprovedDelegate == null)) {
                this.onBeginSaveGenApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginSaveGenApproved);
            }
            if ((this.onEndSaveGenApprovedDelegate == null)) {
                this.onEndSaveGenApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndSaveGenApproved);
            }
            if ((this.onSaveGenApprovedCompletedDelegate == null)) {
                this.onSaveGenApprovedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenApprovedCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenApprovedDelegate, new object[] {
                        vGenApproved}, this.onEndSaveGenApprovedDelegate, this.onSaveGenApprovedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginDeleteGenApproved(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenApproved(vGenApproved, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGenApproved.EndDeleteGenApproved(System.IAsyncResult result) {
            return base.Channel.EndDeleteGenApproved(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGenApproved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved = ((RENVAREX.Entities.Setting.GenApprovedTypes)(inValues[0]));
            return ((svcGenApproved)(this)).BeginDeleteGenApproved(vGenApproved, callback, asyncState);
        }
        
        private object[] OnEndDeleteGenApproved(System.IAsyncResult result) {
            bool retVal = ((svcGenApproved)(this)).EndDeleteGenApproved(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteGenApprovedCompleted(object state) {
            if ((this.DeleteGenApprovedCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGenApprovedCompleted(this, new DeleteGenApprovedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteGenApprovedAsync(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved) {
            this.DeleteGenApprovedAsync(vGenApproved, null);
        }
        
        /// <remarks/>
        public void DeleteGenApprovedAsync(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, object userState) {
            if ((this.onBeginDeleteGenApprovedDelegate == null)) {
                this.onBeginDeleteGenApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginDeleteGenApproved);
            }
            if ((this.onEndDeleteGenApprovedDelegate == null)) {
                this.onEndDeleteGenApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndDeleteGenApproved);
            }
            if ((this.onDeleteGenApprovedCompletedDelegate == null)) {
                this.onDeleteGenApprovedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenApprovedCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGenApprovedDelegate, new object[] {
                        vGenApproved}, this.onEndDeleteGenApprovedDelegate, this.onDeleteGenApprovedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginGetAllGenApprovedSetting(string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGenApprovedSetting(vWhere, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSetting> svcGenApproved.EndGetAllGenApprovedSetting(System.IAsyncResult result) {
            return base.Channel.EndGetAllGenApprovedSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetAllGenApprovedSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            return ((svcGenApproved)(this)).BeginGetAllGenApprovedSetting(vWhere, callback, asyncState);
        }
        
        private object[] OnEndGetAllGenApprovedSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSetting> retVal = ((svcGenApproved)(this)).EndGetAllGenApprovedSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllGenApprovedSettingCompleted(object state) {
            if ((this.GetAllGenApprovedSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllGenApprovedSettingCompleted(this, new GetAllGenApprovedSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllGenApprovedSettingAsync(string vWhere) {
            this.GetAllGenApprovedSettingAsync(vWhere, null);
        }
        
        /// <remarks/>
        public void GetAllGenApprovedSettingAsync(string vWhere, object userState) {
            if ((this.onBeginGetAllGenApprovedSettingDelegate == null)) {
                this.onBeginGetAllGenApprovedSettingDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginGetAllGenApprovedSetting);
            }
            if ((this.onEndGetAllGenApprovedSettingDelegate == null)) {
                this.onEndGetAllGenApprovedSettingDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndGetAllGenApprovedSetting);
            }
            if ((this.onGetAllGenApprovedSettingCompletedDelegate == null)) {
                this.onGetAllGenApprovedSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllGenApprovedSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllGenApprovedSettingDelegate, new object[] {
                        vWhere}, this.onEndGetAllGenApprovedSettingDelegate, this.onGetAllGenApprovedSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginSaveGenApprovedSetting(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenApprovedSetting(vGenApproved, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGenApproved.EndSaveGenApprovedSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveGenApprovedSetting(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenApprovedSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved = ((RENVAREX.Entities.Setting.GenApprovedSetting)(inValues[0]));
            return ((svcGenApproved)(this)).BeginSaveGenApprovedSetting(vGenApproved, callback, asyncState);
        }
        
        private object[] OnEndSaveGenApprovedSetting(System.IAsyncResult result) {
            bool retVal = ((svcGenApproved)(this)).EndSaveGenApprovedSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenApprovedSettingCompleted(object state) {
            if ((this.SaveGenApprovedSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenApprovedSettingCompleted(this, new SaveGenApprovedSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGenApprovedSettingAsync(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved) {
            this.SaveGenApprovedSettingAsync(vGenApproved, null);
        }
        
        /// <remarks/>
        public void SaveGenApprovedSettingAsync(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, object userState) {
            if ((this.onBeginSaveGenApprovedSettingDelegate == null)) {
                this.onBeginSaveGenApprovedSettingDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginSaveGenApprovedSetting);
            }
            if ((this.onEndSaveGenApprovedSettingDelegate == null)) {
                this.onEndSaveGenApprovedSettingDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndSaveGenApprovedSetting);
            }
            if ((this.onSaveGenApprovedSettingCompletedDelegate == null)) {
                this.onSaveGenApprovedSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenApprovedSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenApprovedSettingDelegate, new object[] {
                        vGenApproved}, this.onEndSaveGenApprovedSettingDelegate, this.onSaveGenApprovedSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginListVoucherInvApproved(int vMode, decimal vApproveSettingType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVoucherInvApproved(vMode, vApproveSettingType, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcGenApproved.EndListVoucherInvApproved(System.IAsyncResult result) {
            return base.Channel.EndListVoucherInvApproved(result);
        }
        
        private System.IAsyncResult OnBeginListVoucherInvApproved(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vMode = ((int)(inValues[0]));
            decimal vApproveSettingType = ((decimal)(inValues[1]));
            return ((svcGenApproved)(this)).BeginListVoucherInvApproved(vMode, vApproveSettingType, callback, asyncState);
        }
        
        private object[] OnEndListVoucherInvApproved(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcGenApproved)(this)).EndListVoucherInvApproved(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListVoucherInvApprovedCompleted(object state) {
            if ((this.ListVoucherInvApprovedCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.ListVoucherInvApprovedCompleted(this, new ListVoucherInvApprovedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListVoucherInvApprovedAsync(int vMode, decimal vApproveSettingType) {
            this.ListVoucherInvApprovedAsync(vMode, vApproveSettingType, null);
        }
        
        /// <remarks/>
        public void ListVoucherInvApprovedAsync(int vMode, decimal vApproveSettingType, object userState) {
            if ((this.onBeginListVoucherInvApprovedDelegate == null)) {
                this.onBeginListVoucherInvApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginListVoucherInvApproved);
            }
            if ((this.onEndListVoucherInvApprovedDelegate == null)) {
                this.onEndListVoucherInvApprovedDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndListVoucherInvApproved);
            }
            if ((this.onListVoucherInvApprovedCompletedDelegate == null)) {
                this.onListVoucherInvApprovedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVoucherInvApprovedCompleted);
            }
            base.InvokeAsync(this.onBeginListVoucherInvApprovedDelegate, new object[] {
                        vMode,
                        vApproveSettingType}, this.onEndListVoucherInvApprovedDelegate, this.onListVoucherInvApprovedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginDeleteGenApprovedSetting(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenApprovedSetting(vGenApproved, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGenApproved.EndDeleteGenApprovedSetting(System.IAsyncResult result) {
            return base.Channel.EndDeleteGenApprovedSetting(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGenApprovedSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved = ((RENVAREX.Entities.Setting.GenApprovedSetting)(inValues[0]));
            return ((svcGenApproved)(this)).BeginDeleteGenApprovedSetting(vGenApproved, callback, asyncState);
        }
        
        private object[] OnEndDeleteGenApprovedSetting(System.IAsyncResult result) {
            bool retVal = ((svcGenApproved)(this)).EndDeleteGenApprovedSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteGenApprovedSettingCompleted(object state) {
            if ((this.DeleteGenApprovedSettingCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGenApprovedSettingCompleted(this, new DeleteGenApprovedSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteGenApprovedSettingAsync(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved) {
            this.DeleteGenApprovedSettingAsync(vGenApproved, null);
        }
        
        /// <remarks/>
        public void DeleteGenApprovedSettingAsync(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, object userState) {
            if ((this.onBeginDeleteGenApprovedSettingDelegate == null)) {
                this.onBeginDeleteGenApprovedSettingDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginDeleteGenApprovedSetting);
            }
            if ((this.onEndDeleteGenApprovedSettingDelegate == null)) {
                this.onEndDeleteGenApprovedSettingDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndDeleteGenApprovedSetting);
            }
            if ((this.onDeleteGenApprovedSettingCompletedDelegate == null)) {
                this.onDeleteGenApprovedSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenApprovedSettingCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGenApprovedSettingDelegate, new object[] {
                        vGenApproved}, this.onEndDeleteGenApprovedSettingDelegate, this.onDeleteGenApprovedSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginGetAllGenApprovedSettingD(decimal vApprocedSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGenApprovedSettingD(vApprocedSetId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSettingD> svcGenApproved.EndGetAllGenApprovedSettingD(System.IAsyncResult result) {
            return base.Channel.EndGetAllGenApprovedSettingD(result);
        }
        
        private System.IAsyncResult OnBeginGetAllGenApprovedSettingD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vApprocedSetId = ((decimal)(inValues[0]));
            return ((svcGenApproved)(this)).BeginGetAllGenApprovedSettingD(vApprocedSetId, callback, asyncState);
        }
        
        private object[] OnEndGetAllGenApprovedSettingD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSettingD> retVal = ((svcGenApproved)(this)).EndGetAllGenApprovedSettingD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllGenApprovedSettingDCompleted(object state) {
            if ((this.GetAllGenApprovedSettingDCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllGenApprovedSettingDCompleted(this, new GetAllGenApprovedSettingDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllGenApprovedSettingDAsync(decimal vApprocedSetId) {
            this.GetAllGenApprovedSettingDAsync(vApprocedSetId, null);
        }
        
        /// <remarks/>
        public void GetAllGenApprovedSettingDAsync(decimal vApprocedSetId, object userState) {
            if ((this.onBeginGetAllGenApprovedSettingDDelegate == null)) {
                this.onBeginGetAllGenApprovedSettingDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginGetAllGenApprovedSettingD);
            }
            if ((this.onEndGetAllGenApprovedSettingDDelegate == null)) {
                this.onEndGetAllGenApprovedSettingDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndGetAllGenApprovedSettingD);
            }
            if ((this.onGetAllGenApprovedSettingDCompletedDelegate == null)) {
                this.onGetAllGenApprovedSettingDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllGenApprovedSettingDCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllGenApprovedSettingDDelegate, new object[] {
                        vApprocedSetId}, this.onEndGetAllGenApprovedSettingDDelegate, this.onGetAllGenApprovedSettingDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginSaveGenApprovedSettingD(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenApprovedSettingD(vGenApprovedSetD, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGenApproved.EndSaveGenApprovedSettingD(System.IAsyncResult result) {
            return base.Channel.EndSaveGenApprovedSettingD(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenApprovedSettingD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD = ((RENVAREX.Entities.Setting.GenApprovedSettingD)(inValues[0]));
            return ((svcGenApproved)(this)).BeginSaveGenApprovedSettingD(vGenApprovedSetD, callback, asyncState);
        }
        
        private object[] OnEndSaveGenApprovedSettingD(System.IAsyncResult result) {
            bool retVal = ((svcGenApproved)(this)).EndSaveGenApprovedSettingD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenApprovedSettingDCompleted(object state) {
            if ((this.SaveGenApprovedSettingDCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenApprovedSettingDCompleted(this, new SaveGenApprovedSettingDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGenApprovedSettingDAsync(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD) {
            this.SaveGenApprovedSettingDAsync(vGenApprovedSetD, null);
        }
        
        /// <remarks/>
        public void SaveGenApprovedSettingDAsync(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, object userState) {
            if ((this.onBeginSaveGenApprovedSettingDDelegate == null)) {
                this.onBeginSaveGenApprovedSettingDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginSaveGenApprovedSettingD);
            }
            if ((this.onEndSaveGenApprovedSettingDDelegate == null)) {
                this.onEndSaveGenApprovedSettingDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndSaveGenApprovedSettingD);
            }
            if ((this.onSaveGenApprovedSettingDCompletedDelegate == null)) {
                this.onSaveGenApprovedSettingDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenApprovedSettingDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenApprovedSettingDDelegate, new object[] {
                        vGenApprovedSetD}, this.onEndSaveGenApprovedSettingDDelegate, this.onSaveGenApprovedSettingDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginListVoucherInvApprovedD(decimal vApproveSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListVoucherInvApprovedD(vApproveSetId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcGenApproved.EndListVoucherInvApprovedD(System.IAsyncResult result) {
            return base.Channel.EndListVoucherInvApprovedD(result);
        }
        
        private System.IAsyncResult OnBeginListVoucherInvApprovedD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vApproveSetId = ((decimal)(inValues[0]));
            return ((svcGenApproved)(this)).BeginListVoucherInvApprovedD(vApproveSetId, callback, asyncState);
        }
        
        private object[] OnEndListVoucherInvApprovedD(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcGenApproved)(this)).EndListVoucherInvApprovedD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListVoucherInvApprovedDCompleted(object state) {
            if ((this.ListVoucherInvApprovedDCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.ListVoucherInvApprovedDCompleted(this, new ListVoucherInvApprovedDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListVoucherInvApprovedDAsync(decimal vApproveSetId) {
            this.ListVoucherInvApprovedDAsync(vApproveSetId, null);
        }
        
        /// <remarks/>
        public void ListVoucherInvApprovedDAsync(decimal vApproveSetId, object userState) {
            if ((this.onBeginListVoucherInvApprovedDDelegate == null)) {
                this.onBeginListVoucherInvApprovedDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginListVoucherInvApprovedD);
            }
            if ((this.onEndListVoucherInvApprovedDDelegate == null)) {
                this.onEndListVoucherInvApprovedDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndListVoucherInvApprovedD);
            }
            if ((this.onListVoucherInvApprovedDCompletedDelegate == null)) {
                this.onListVoucherInvApprovedDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListVoucherInvApprovedDCompleted);
            }
            base.InvokeAsync(this.onBeginListVoucherInvApprovedDDelegate, new object[] {
                        vApproveSetId}, this.onEndListVoucherInvApprovedDDelegate, this.onListVoucherInvApprovedDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginDeleteGenApprovedSettingD(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenApprovedSettingD(vGenApprovedSetD, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGenApproved.EndDeleteGenApprovedSettingD(System.IAsyncResult result) {
            return base.Channel.EndDeleteGenApprovedSettingD(result);
        }
        
        private System.IAsyncResult OnBeginDeleteGenApprovedSettingD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD = ((RENVAREX.Entities.Setting.GenApprovedSettingD)(inValues[0]));
            return ((svcGenApproved)(this)).BeginDeleteGenApprovedSettingD(vGenApprovedSetD, callback, asyncState);
        }
        
        private object[] OnEndDeleteGenApprovedSettingD(System.IAsyncResult result) {
            bool retVal = ((svcGenApproved)(this)).EndDeleteGenApprovedSettingD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteGenApprovedSettingDCompleted(object state) {
            if ((this.DeleteGenApprovedSettingDCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGenApprovedSettingDCompleted(this, new DeleteGenApprovedSettingDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteGenApprovedSettingDAsync(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD) {
            this.DeleteGenApprovedSettingDAsync(vGenApprovedSetD, null);
        }
        
        /// <remarks/>
        public void DeleteGenApprovedSettingDAsync(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, object userState) {
            if ((this.onBeginDeleteGenApprovedSettingDDelegate == null)) {
                this.onBeginDeleteGenApprovedSettingDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginDeleteGenApprovedSettingD);
            }
            if ((this.onEndDeleteGenApprovedSettingDDelegate == null)) {
                this.onEndDeleteGenApprovedSettingDDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndDeleteGenApprovedSettingD);
            }
            if ((this.onDeleteGenApprovedSettingDCompletedDelegate == null)) {
                this.onDeleteGenApprovedSettingDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenApprovedSettingDCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteGenApprovedSettingDDelegate, new object[] {
                        vGenApprovedSetD}, this.onEndDeleteGenApprovedSettingDDelegate, this.onDeleteGenApprovedSettingDCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginListApproved1(decimal vId, decimal vTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListApproved1(vId, vTypeId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> svcGenApproved.EndListApproved1(System.IAsyncResult result) {
            return base.Channel.EndListApproved1(result);
        }
        
        private System.IAsyncResult OnBeginListApproved1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            decimal vTypeId = ((decimal)(inValues[1]));
            return ((svcGenApproved)(this)).BeginListApproved1(vId, vTypeId, callback, asyncState);
        }
        
        private object[] OnEndListApproved1(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> retVal = ((svcGenApproved)(this)).EndListApproved1(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListApproved1Completed(object state) {
            if ((this.ListApproved1Completed != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.ListApproved1Completed(this, new ListApproved1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListApproved1Async(decimal vId, decimal vTypeId) {
            this.ListApproved1Async(vId, vTypeId, null);
        }
        
        /// <remarks/>
        public void ListApproved1Async(decimal vId, decimal vTypeId, object userState) {
            if ((this.onBeginListApproved1Delegate == null)) {
                this.onBeginListApproved1Delegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginListApproved1);
            }
            if ((this.onEndListApproved1Delegate == null)) {
                this.onEndListApproved1Delegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndListApproved1);
            }
            if ((this.onListApproved1CompletedDelegate == null)) {
                this.onListApproved1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListApproved1Completed);
            }
            base.InvokeAsync(this.onBeginListApproved1Delegate, new object[] {
                        vId,
                        vTypeId}, this.onEndListApproved1Delegate, this.onListApproved1CompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginLoadUserId(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserId(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcGenApproved.EndLoadUserId(System.IAsyncResult result) {
            return base.Channel.EndLoadUserId(result);
        }
        
        private System.IAsyncResult OnBeginLoadUserId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcGenApproved)(this)).BeginLoadUserId(callback, asyncState);
        }
        
        private object[] OnEndLoadUserId(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcGenApproved)(this)).EndLoadUserId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadUserIdCompleted(object state) {
            if ((this.LoadUserIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserIdCompleted(this, new LoadUserIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LoadUserIdAsync() {
            this.LoadUserIdAsync(null);
        }
        
        /// <remarks/>
        public void LoadUserIdAsync(object userState) {
            if ((this.onBeginLoadUserIdDelegate == null)) {
                this.onBeginLoadUserIdDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginLoadUserId);
            }
            if ((this.onEndLoadUserIdDelegate == null)) {
                this.onEndLoadUserIdDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndLoadUserId);
            }
            if ((this.onLoadUserIdCompletedDelegate == null)) {
                this.onLoadUserIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserIdCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserIdDelegate, null, this.onEndLoadUserIdDelegate, this.onLoadUserIdCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginListApproved2(decimal vId, decimal vTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListApproved2(vId, vTypeId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> svcGenApproved.EndListApproved2(System.IAsyncResult result) {
            return base.Channel.EndListApproved2(result);
        }
        
        private System.IAsyncResult OnBeginListApproved2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            decimal vTypeId = ((decimal)(inValues[1]));
            return ((svcGenApproved)(this)).BeginListApproved2(vId, vTypeId, callback, asyncState);
        }
        
        private object[] OnEndListApproved2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> retVal = ((svcGenApproved)(this)).EndListApproved2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListApproved2Completed(object state) {
            if ((this.ListApproved2Completed != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.ListApproved2Completed(this, new ListApproved2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListApproved2Async(decimal vId, decimal vTypeId) {
            this.ListApproved2Async(vId, vTypeId, null);
        }
        
        /// <remarks/>
        public void ListApproved2Async(decimal vId, decimal vTypeId, object userState) {
            if ((this.onBeginListApproved2Delegate == null)) {
                this.onBeginListApproved2Delegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginListApproved2);
            }
            if ((this.onEndListApproved2Delegate == null)) {
                this.onEndListApproved2Delegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndListApproved2);
            }
            if ((this.onListApproved2CompletedDelegate == null)) {
                this.onListApproved2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListApproved2Completed);
            }
            base.InvokeAsync(this.onBeginListApproved2Delegate, new object[] {
                        vId,
                        vTypeId}, this.onEndListApproved2Delegate, this.onListApproved2CompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginListGenVoucherTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenVoucherTypes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> svcGenApproved.EndListGenVoucherTypes(System.IAsyncResult result) {
            return base.Channel.EndListGenVoucherTypes(result);
        }
        
        private System.IAsyncResult OnBeginListGenVoucherTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcGenApproved)(this)).BeginListGenVoucherTypes(callback, asyncState);
        }
        
        private object[] OnEndListGenVoucherTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> retVal = ((svcGenApproved)(this)).EndListGenVoucherTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenVoucherTypesCompleted(object state) {
            if ((this.ListGenVoucherTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenVoucherTypesCompleted(this, new ListGenVoucherTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListGenVoucherTypesAsync() {
            this.ListGenVoucherTypesAsync(null);
        }
        
        /// <remarks/>
        public void ListGenVoucherTypesAsync(object userState) {
            if ((this.onBeginListGenVoucherTypesDelegate == null)) {
                this.onBeginListGenVoucherTypesDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginListGenVoucherTypes);
            }
            if ((this.onEndListGenVoucherTypesDelegate == null)) {
                this.onEndListGenVoucherTypesDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndListGenVoucherTypes);
            }
            if ((this.onListGenVoucherTypesCompletedDelegate == null)) {
                this.onListGenVoucherTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenVoucherTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListGenVoucherTypesDelegate, null, this.onEndListGenVoucherTypesDelegate, this.onListGenVoucherTypesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginListGenApprovedTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenApprovedTypes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> svcGenApproved.EndListGenApprovedTypes(System.IAsyncResult result) {
            return base.Channel.EndListGenApprovedTypes(result);
        }
        
        private System.IAsyncResult OnBeginListGenApprovedTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcGenApproved)(this)).BeginListGenApprovedTypes(callback, asyncState);
        }
        
        private object[] OnEndListGenApprovedTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> retVal = ((svcGenApproved)(this)).EndListGenApprovedTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenApprovedTypesCompleted(object state) {
            if ((this.ListGenApprovedTypesCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenApprovedTypesCompleted(this, new ListGenApprovedTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListGenApprovedTypesAsync() {
            this.ListGenApprovedTypesAsync(null);
        }
        
        /// <remarks/>
        public void ListGenApprovedTypesAsync(object userState) {
            if ((this.onBeginListGenApprovedTypesDelegate == null)) {
                this.onBeginListGenApprovedTypesDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginListGenApprovedTypes);
            }
            if ((this.onEndListGenApprovedTypesDelegate == null)) {
                this.onEndListGenApprovedTypesDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndListGenApprovedTypes);
            }
            if ((this.onListGenApprovedTypesCompletedDelegate == null)) {
                this.onListGenApprovedTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenApprovedTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListGenApprovedTypesDelegate, null, this.onEndListGenApprovedTypesDelegate, this.onListGenApprovedTypesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginSaveGenApprovedList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenApprovedList(vListGenApproved, vTypeId, vUserId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcGenApproved.EndSaveGenApprovedList(System.IAsyncResult result) {
            return base.Channel.EndSaveGenApprovedList(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenApprovedList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList>)(inValues[0]));
            decimal vTypeId = ((decimal)(inValues[1]));
            decimal vUserId = ((decimal)(inValues[2]));
            return ((svcGenApproved)(this)).BeginSaveGenApprovedList(vListGenApproved, vTypeId, vUserId, callback, asyncState);
        }
        
        private object[] OnEndSaveGenApprovedList(System.IAsyncResult result) {
            string retVal = ((svcGenApproved)(this)).EndSaveGenApprovedList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenApprovedListCompleted(object state) {
            if ((this.SaveGenApprovedListCompleted != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenApprovedListCompleted(this, new SaveGenApprovedListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGenApprovedListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId) {
            this.SaveGenApprovedListAsync(vListGenApproved, vTypeId, vUserId, null);
        }
        
        /// <remarks/>
        public void SaveGenApprovedListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, object userState) {
            if ((this.onBeginSaveGenApprovedListDelegate == null)) {
                this.onBeginSaveGenApprovedListDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginSaveGenApprovedList);
            }
            if ((this.onEndSaveGenApprovedListDelegate == null)) {
                this.onEndSaveGenApprovedListDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndSaveGenApprovedList);
            }
            if ((this.onSaveGenApprovedListCompletedDelegate == null)) {
                this.onSaveGenApprovedListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenApprovedListCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenApprovedListDelegate, new object[] {
                        vListGenApproved,
                        vTypeId,
                        vUserId}, this.onEndSaveGenApprovedListDelegate, this.onSaveGenApprovedListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGenApproved.BeginSaveGenApprovedList2(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenApprovedList2(vListGenApproved, vTypeId, vUserId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcGenApproved.EndSaveGenApprovedList2(System.IAsyncResult result) {
            return base.Channel.EndSaveGenApprovedList2(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenApprovedList2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList>)(inValues[0]));
            decimal vTypeId = ((decimal)(inValues[1]));
            decimal vUserId = ((decimal)(inValues[2]));
            return ((svcGenApproved)(this)).BeginSaveGenApprovedList2(vListGenApproved, vTypeId, vUserId, callback, asyncState);
        }
        
        private object[] OnEndSaveGenApprovedList2(System.IAsyncResult result) {
            string retVal = ((svcGenApproved)(this)).EndSaveGenApprovedList2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenApprovedList2Completed(object state) {
            if ((this.SaveGenApprovedList2Completed != null)) {
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenApprovedList2Completed(this, new SaveGenApprovedList2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGenApprovedList2Async(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId) {
            this.SaveGenApprovedList2Async(vListGenApproved, vTypeId, vUserId, null);
        }
        
        /// <remarks/>
        public void SaveGenApprovedList2Async(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, object userState) {
            if ((this.onBeginSaveGenApprovedList2Delegate == null)) {
                this.onBeginSaveGenApprovedList2Delegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginSaveGenApprovedList2);
            }
            if ((this.onEndSaveGenApprovedList2Delegate == null)) {
                this.onEndSaveGenApprovedList2Delegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndSaveGenApprovedList2);
            }
            if ((this.onSaveGenApprovedList2CompletedDelegate == null)) {
                this.onSaveGenApprovedList2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenApprovedList2Completed);
            }
            base.InvokeAsync(this.onBeginSaveGenApprovedList2Delegate, new object[] {
                        vListGenApproved,
                        vTypeId,
                        vUserId}, this.onEndSaveGenApprovedList2Delegate, this.onSaveGenApprovedList2CompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcGenApproved>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcGenApproved>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <remarks/>
        protected override svcGenApproved CreateChannel() {
            return new svcGenApprovedClientChannel(this);
        }
        
        private class svcGenApprovedClientChannel : System.ServiceModel.ClientBase<svcGenApproved>.ChannelBase<svcGenApproved>, svcGenApproved {
            
            public svcGenApprovedClientChannel(System.ServiceModel.ClientBase<svcGenApproved> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllGenApproved(string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhere;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGenApproved", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> EndGetAllGenApproved(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes>)(base.EndInvoke("GetAllGenApproved", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenApproved(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApproved;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenApproved", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveGenApproved(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveGenApproved", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGenApproved(RENVAREX.Entities.Setting.GenApprovedTypes vGenApproved, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApproved;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGenApproved", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteGenApproved(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteGenApproved", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllGenApprovedSetting(string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhere;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGenApprovedSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSetting> EndGetAllGenApprovedSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSetting>)(base.EndInvoke("GetAllGenApprovedSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenApprovedSetting(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApproved;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenApprovedSetting", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveGenApprovedSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveGenApprovedSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListVoucherInvApproved(int vMode, decimal vApproveSettingType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMode;
                _args[1] = vApproveSettingType;
                System.IAsyncResult _result = base.BeginInvoke("ListVoucherInvApproved", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListVoucherInvApproved(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListVoucherInvApproved", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGenApprovedSetting(RENVAREX.Entities.Setting.GenApprovedSetting vGenApproved, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApproved;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGenApprovedSetting", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteGenApprovedSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteGenApprovedSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllGenApprovedSettingD(decimal vApprocedSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vApprocedSetId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGenApprovedSettingD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSettingD> EndGetAllGenApprovedSettingD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSettingD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedSettingD>)(base.EndInvoke("GetAllGenApprovedSettingD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenApprovedSettingD(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApprovedSetD;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenApprovedSettingD", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSaveGenApprovedSettingD(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SaveGenApprovedSettingD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListVoucherInvApprovedD(decimal vApproveSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vApproveSetId;
                System.IAsyncResult _result = base.BeginInvoke("ListVoucherInvApprovedD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndListVoucherInvApprovedD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("ListVoucherInvApprovedD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGenApprovedSettingD(RENVAREX.Entities.Setting.GenApprovedSettingD vGenApprovedSetD, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApprovedSetD;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGenApprovedSettingD", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteGenApprovedSettingD(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteGenApprovedSettingD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListApproved1(decimal vId, decimal vTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vId;
                _args[1] = vTypeId;
                System.IAsyncResult _result = base.BeginInvoke("ListApproved1", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> EndListApproved1(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList>)(base.EndInvoke("ListApproved1", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadUserId(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("LoadUserId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndLoadUserId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("LoadUserId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListApproved2(decimal vId, decimal vTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vId;
                _args[1] = vTypeId;
                System.IAsyncResult _result = base.BeginInvoke("ListApproved2", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> EndListApproved2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList>)(base.EndInvoke("ListApproved2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenVoucherTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenVoucherTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> EndListGenVoucherTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenVoucherTypes>)(base.EndInvoke("ListGenVoucherTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenApprovedTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenApprovedTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> EndListGenApprovedTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedTypes>)(base.EndInvoke("ListGenApprovedTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenApprovedList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vListGenApproved;
                _args[1] = vTypeId;
                _args[2] = vUserId;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenApprovedList", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGenApprovedList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGenApprovedList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenApprovedList2(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenApprovedList> vListGenApproved, decimal vTypeId, decimal vUserId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vListGenApproved;
                _args[1] = vTypeId;
                _args[2] = vUserId;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenApprovedList2", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGenApprovedList2(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGenApprovedList2", _args, result)));
                return _result;
            }
        }
    }
}

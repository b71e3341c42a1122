namespace RENVAREX.Silverlight.SettingPermissionSettingService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPermissionSettingClient : System.ServiceModel.ClientBase<svcPermissionSetting>, svcPermissionSetting {
        
        private BeginOperationDelegate onBeginGetAllWindowSettingDelegate;
        
        private EndOperationDelegate onEndGetAllWindowSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllWindowSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGet_GenScreenSetting_GpDelegate;
        
        private EndOperationDelegate onEndGet_GenScreenSetting_GpDelegate;
        
        private System.Threading.SendOrPostCallback onGet_GenScreenSetting_GpCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate;
        
        private EndOperationDelegate onEndGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllWindowsLanuagesAndScreenSettingAndSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLanuagesDelegate;
        
        private EndOperationDelegate onEndGetLanuagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLanuagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetScreenSettingDelegate;
        
        private EndOperationDelegate onEndGetScreenSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetScreenSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetScreenMnuSettingDelegate;
        
        private EndOperationDelegate onEndGetScreenMnuSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetScreenMnuSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveScreenSettingDelegate;
        
        private EndOperationDelegate onEndSaveScreenSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveScreenSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogPermSettingDelegate;
        
        private EndOperationDelegate onEndGetLogPermSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogPermSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogPermSettingNotInLpIdDelegate;
        
        private EndOperationDelegate onEndGetLogPermSettingNotInLpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogPermSettingNotInLpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogAddPermSettingDelegate;
        
        private EndOperationDelegate onEndGetLogAddPermSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogAddPermSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogPermSettingComDelegate;
        
        private EndOperationDelegate onEndGetLogPermSettingComDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogPermSettingComCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogPermSettingHitDelegate;
        
        private EndOperationDelegate onEndGetLogPermSettingHitDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogPermSettingHitCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogAddPermSettingMaxRowsDelegate;
        
        private EndOperationDelegate onEndGetLogAddPermSettingMaxRowsDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogAddPermSettingMaxRowsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogAddPermSettingMaxVersionDelegate;
        
        private EndOperationDelegate onEndGetLogAddPermSettingMaxVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogAddPermSettingMaxVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogPermSettingHitMaxVersionDelegate;
        
        private EndOperationDelegate onEndGetLogPermSettingHitMaxVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogPermSettingHitMaxVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPermissionValueDelegate;
        
        private EndOperationDelegate onEndGetPermissionValueDelegate;
        
        private System.Threading.SendOrPostCallback onGetPermissionValueCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPermissionValueMenuDelegate;
        
        private EndOperationDelegate onEndGetPermissionValueMenuDelegate;
        
        private System.Threading.SendOrPostCallback onGetPermissionValueMenuCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLogPermSettingComFromLpMainNameDelegate;
        
        private EndOperationDelegate onEndGetLogPermSettingComFromLpMainNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogPermSettingComFromLpMainNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHiddenPermSettingFromStartOfLpNameDelegate;
        
        private EndOperationDelegate onEndGetHiddenPermSettingFromStartOfLpNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetHiddenPermSettingFromStartOfLpNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveComDelegate;
        
        private EndOperationDelegate onEndSaveComDelegate;
        
        private System.Threading.SendOrPostCallback onSaveComCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPermissionSettingClient() {
        }
        
        public svcPermissionSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPermissionSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPermissionSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPermissionSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCoo" +
                            "kieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetAllWindowSettingCompletedEventArgs> GetAllWindowSettingCompleted;
        
        public event System.EventHandler<Get_GenScreenSetting_GpCompletedEventArgs> Get_GenScreenSetting_GpCompleted;
        
        public event System.EventHandler<GetAllWindowsLanuagesAndScreenSettingAndSettingCompletedEventArgs> GetAllWindowsLanuagesAndScreenSettingAndSettingCompleted;
        
        public event System.EventHandler<GetLanuagesCompletedEventArgs> GetLanuagesCompleted;
        
        public event System.EventHandler<GetScreenSettingCompletedEventArgs> GetScreenSettingCompleted;
        
        public event System.EventHandler<GetScreenMnuSettingCompletedEventArgs> GetScreenMnuSettingCompleted;
        
        public event System.EventHandler<SaveScreenSettingCompletedEventArgs> SaveScreenSettingCompleted;
        
        public event System.EventHandler<GetLogPermSettingCompletedEventArgs> GetLogPermSettingCompleted;
        
        public event System.EventHandler<GetLogPermSettingNotInLpIdCompletedEventArgs> GetLogPermSettingNotInLpIdCompleted;
        
        public event System.EventHandler<GetLogAddPermSettingCompletedEventArgs> GetLogAddPermSettingCompleted;
        
        public event System.EventHandler<GetLogPermSettingComCompletedEventArgs> GetLogPermSettingComCompleted;
        
        public event System.EventHandler<GetLogPermSettingHitCompletedEventArgs> GetLogPermSettingHitCompleted;
        
        public event System.EventHandler<GetLogAddPermSettingMaxRowsCompletedEventArgs> GetLogAddPermSettingMaxRowsCompleted;
        
        public event System.EventHandler<GetLogAddPermSettingMaxVersionCompletedEventArgs> GetLogAddPermSettingMaxVersionCompleted;
        
        public event System.EventHandler<GetLogPermSettingHitMaxVersionCompletedEventArgs> GetLogPermSettingHitMaxVersionCompleted;
        
        public event System.EventHandler<GetPermissionValueCompletedEventArgs> GetPermissionValueCompleted;
        
        public event System.EventHandler<GetPermissionValueMenuCompletedEventArgs> GetPermissionValueMenuCompleted;
        
        public event System.EventHandler<GetLogPermSettingComFromLpMainNameCompletedEventArgs> GetLogPermSettingComFromLpMainNameCompleted;
        
        public event System.EventHandler<GetHiddenPermSettingFromStartOfLpNameCompletedEventArgs> GetHiddenPermSettingFromStartOfLpNameCompleted;
        
        public event System.EventHandler<SaveComCompletedEventArgs> SaveComCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetAllWindowSetting(string vScreenName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllWindowSetting(vScreenName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.DtoModels.DtoPermissionSetting svcPermissionSetting.EndGetAllWindowSetting(System.IAsyncResult result) {
            return base.Channel.EndGetAllWindowSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetAllWindowSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vScreenName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetAllWindowSetting(vScreenName, callback, asyncState);
        }
        
        private object[] OnEndGetAllWindowSetting(System.IAsyncResult result) {
            RENVAREX.Entities.DtoModels.DtoPermissionSetting retVal = ((svcPermissionSetting)(this)).EndGetAllWindowSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllWindowSettingCompleted(object state) {
            if ((this.GetAllWindowSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllWindowSettingCompleted(this, new GetAllWindowSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllWindowSettingAsync(string vScreenName) {
            this.GetAllWindowSettingAsync(vScreenName, null);
        }
        
        public void GetAllWindowSettingAsync(string vScreenName, object userState) {
            if ((this.onBeginGetAllWindowSettingDelegate == null)) {
                this.onBeginGetAllWindowSettingDelegate = new BeginOperationDelegate(this.OnBeginGetAllWindowSetting);
            }
            if ((this.onEndGetAllWindowSettingDelegate == null)) {
                this.onEndGetAllWindowSettingDelegate = new EndOperationDelegate(this.OnEndGetAllWindowSetting);
            }
            if ((this.onGetAllWindowSettingCompletedDelegate == null)) {
                this.onGetAllWindowSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllWindowSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllWindowSettingDelegate, new object[] {
                        vScreenName}, this.onEndGetAllWindowSettingDelegate, this.onGetAllWindowSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGet_GenScreenSetting_Gp(string vScreenName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGet_GenScreenSetting_Gp(vScreenName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.DtoModels.DtoPermissionSetting svcPermissionSetting.EndGet_GenScreenSetting_Gp(System.IAsyncResult result) {
            return base.Channel.EndGet_GenScreenSetting_Gp(result);
        }
        
        private System.IAsyncResult OnBeginGet_GenScreenSetting_Gp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vScreenName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGet_GenScreenSetting_Gp(vScreenName, callback, asyncState);
        }
        
        private object[] OnEndGet_GenScreenSetting_Gp(System.IAsyncResult result) {
            RENVAREX.Entities.DtoModels.DtoPermissionSetting retVal = ((svcPermissionSetting)(this)).EndGet_GenScreenSetting_Gp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGet_GenScreenSetting_GpCompleted(object state) {
            if ((this.Get_GenScreenSetting_GpCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Get_GenScreenSetting_GpCompleted(this, new Get_GenScreenSetting_GpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Get_GenScreenSetting_GpAsync(string vScreenName) {
            this.Get_GenScreenSetting_GpAsync(vScreenName, null);
        }
        
        public void Get_GenScreenSetting_GpAsync(string vScreenName, object userState) {
            if ((this.onBeginGet_GenScreenSetting_GpDelegate == null)) {
                this.onBeginGet_GenScreenSetting_GpDelegate = new BeginOperationDelegate(this.OnBeginGet_GenScreenSetting_Gp);
            }
            if ((this.onEndGet_GenScreenSetting_GpDelegate == null)) {
                this.onEndGet_GenScreenSetting_GpDelegate = new EndOperationDelegate(this.OnEndGet_GenScreenSetting_Gp);
            }
            if ((this.onGet_GenScreenSetting_GpCompletedDelegate == null)) {
                this.onGet_GenScreenSetting_GpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGet_GenScreenSetting_GpCompleted);
            }
            base.InvokeAsync(this.onBeginGet_GenScreenSetting_GpDelegate, new object[] {
                        vScreenName}, this.onEndGet_GenScreenSetting_GpDelegate, this.onGet_GenScreenSetting_GpCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetAllWindowsLanuagesAndScreenSettingAndSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllWindowsLanuagesAndScreenSettingAndSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcPermissionSetting.EndGetAllWindowsLanuagesAndScreenSettingAndSetting(System.IAsyncResult result) {
            return base.Channel.EndGetAllWindowsLanuagesAndScreenSettingAndSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetAllWindowsLanuagesAndScreenSettingAndSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetAllWindowsLanuagesAndScreenSettingAndSetting(callback, asyncState);
        }
        
        private object[] OnEndGetAllWindowsLanuagesAndScreenSettingAndSetting(System.IAsyncResult result) {
            string retVal = ((svcPermissionSetting)(this)).EndGetAllWindowsLanuagesAndScreenSettingAndSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllWindowsLanuagesAndScreenSettingAndSettingCompleted(object state) {
            if ((this.GetAllWindowsLanuagesAndScreenSettingAndSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllWindowsLanuagesAndScreenSettingAndSettingCompleted(this, new GetAllWindowsLanuagesAndScreenSettingAndSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllWindowsLanuagesAndScreenSettingAndSettingAsync() {
            this.GetAllWindowsLanuagesAndScreenSettingAndSettingAsync(null);
        }
        
        public void GetAllWindowsLanuagesAndScreenSettingAndSettingAsync(object userState) {
            if ((this.onBeginGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate == null)) {
                this.onBeginGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate = new BeginOperationDelegate(this.OnBeginGetAllWindowsLanuagesAndScreenSettingAndSetting);
            }
            if ((this.onEndGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate == null)) {
                this.onEndGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate = new EndOperationDelegate(this.OnEndGetAllWindowsLanuagesAndScreenSettingAndSetting);
            }
            if ((this.onGetAllWindowsLanuagesAndScreenSettingAndSettingCompletedDelegate == null)) {
                this.onGetAllWindowsLanuagesAndScreenSettingAndSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllWindowsLanuagesAndScreenSettingAndSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate, null, this.onEndGetAllWindowsLanuagesAndScreenSettingAndSettingDelegate, this.onGetAllWindowsLanuagesAndScreenSettingAndSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLanuages(string vScreenName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLanuages(vScreenName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenLanguages> svcPermissionSetting.EndGetLanuages(System.IAsyncResult result) {
            return base.Channel.EndGetLanuages(result);
        }
        
        private System.IAsyncResult OnBeginGetLanuages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vScreenName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetLanuages(vScreenName, callback, asyncState);
        }
        
        private object[] OnEndGetLanuages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenLanguages> retVal = ((svcPermissionSetting)(this)).EndGetLanuages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLanuagesCompleted(object state) {
            if ((this.GetLanuagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLanuagesCompleted(this, new GetLanuagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLanuagesAsync(string vScreenName) {
            this.GetLanuagesAsync(vScreenName, null);
        }
        
        public void GetLanuagesAsync(string vScreenName, object userState) {
            if ((this.onBeginGetLanuagesDelegate == null)) {
                this.onBeginGetLanuagesDelegate = new BeginOperationDelegate(this.OnBeginGetLanuages);
            }
            if ((this.onEndGetLanuagesDelegate == null)) {
                this.onEndGetLanuagesDelegate = new EndOperationDelegate(this.OnEndGetLanuages);
            }
            if ((this.onGetLanuagesCompletedDelegate == null)) {
                this.onGetLanuagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLanuagesCompleted);
            }
            base.InvokeAsync(this.onBeginGetLanuagesDelegate, new object[] {
                        vScreenName}, this.onEndGetLanuagesDelegate, this.onGetLanuagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetScreenSetting(string vScreenName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScreenSetting(vScreenName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> svcPermissionSetting.EndGetScreenSetting(System.IAsyncResult result) {
            return base.Channel.EndGetScreenSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetScreenSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vScreenName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetScreenSetting(vScreenName, callback, asyncState);
        }
        
        private object[] OnEndGetScreenSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> retVal = ((svcPermissionSetting)(this)).EndGetScreenSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetScreenSettingCompleted(object state) {
            if ((this.GetScreenSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetScreenSettingCompleted(this, new GetScreenSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetScreenSettingAsync(string vScreenName) {
            this.GetScreenSettingAsync(vScreenName, null);
        }
        
        public void GetScreenSettingAsync(string vScreenName, object userState) {
            if ((this.onBeginGetScreenSettingDelegate == null)) {
                this.onBeginGetScreenSettingDelegate = new BeginOperationDelegate(this.OnBeginGetScreenSetting);
            }
            if ((this.onEndGetScreenSettingDelegate == null)) {
                this.onEndGetScreenSettingDelegate = new EndOperationDelegate(this.OnEndGetScreenSetting);
            }
            if ((this.onGetScreenSettingCompletedDelegate == null)) {
                this.onGetScreenSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScreenSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetScreenSettingDelegate, new object[] {
                        vScreenName}, this.onEndGetScreenSettingDelegate, this.onGetScreenSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetScreenMnuSetting(string vScreenName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScreenMnuSetting(vScreenName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> svcPermissionSetting.EndGetScreenMnuSetting(System.IAsyncResult result) {
            return base.Channel.EndGetScreenMnuSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetScreenMnuSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vScreenName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetScreenMnuSetting(vScreenName, callback, asyncState);
        }
        
        private object[] OnEndGetScreenMnuSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> retVal = ((svcPermissionSetting)(this)).EndGetScreenMnuSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetScreenMnuSettingCompleted(object state) {
            if ((this.GetScreenMnuSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetScreenMnuSettingCompleted(this, new GetScreenMnuSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetScreenMnuSettingAsync(string vScreenName) {
            this.GetScreenMnuSettingAsync(vScreenName, null);
        }
        
        public void GetScreenMnuSettingAsync(string vScreenName, object userState) {
            if ((this.onBeginGetScreenMnuSettingDelegate == null)) {
                this.onBeginGetScreenMnuSettingDelegate = new BeginOperationDelegate(this.OnBeginGetScreenMnuSetting);
            }
            if ((this.onEndGetScreenMnuSettingDelegate == null)) {
                this.onEndGetScreenMnuSettingDelegate = new EndOperationDelegate(this.OnEndGetScreenMnuSetting);
            }
            if ((this.onGetScreenMnuSettingCompletedDelegate == null)) {
                this.onGetScreenMnuSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScreenMnuSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetScreenMnuSettingDelegate, new object[] {
                        vScreenName}, this.onEndGetScreenMnuSettingDelegate, this.onGetScreenMnuSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginSaveScreenSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> vGenScreenSettingRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveScreenSetting(vGenScreenSettingRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcPermissionSetting.EndSaveScreenSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveScreenSetting(result);
        }
        
        private System.IAsyncResult OnBeginSaveScreenSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> vGenScreenSettingRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting>)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginSaveScreenSetting(vGenScreenSettingRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveScreenSetting(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPermissionSetting)(this)).EndSaveScreenSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveScreenSettingCompleted(object state) {
            if ((this.SaveScreenSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveScreenSettingCompleted(this, new SaveScreenSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveScreenSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> vGenScreenSettingRecords) {
            this.SaveScreenSettingAsync(vGenScreenSettingRecords, null);
        }
        
        public void SaveScreenSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> vGenScreenSettingRecords, object userState) {
            if ((this.onBeginSaveScreenSettingDelegate == null)) {
                this.onBeginSaveScreenSettingDelegate = new BeginOperationDelegate(this.OnBeginSaveScreenSetting);
            }
            if ((this.onEndSaveScreenSettingDelegate == null)) {
                this.onEndSaveScreenSettingDelegate = new EndOperationDelegate(this.OnEndSaveScreenSetting);
            }
            if ((this.onSaveScreenSettingCompletedDelegate == null)) {
                this.onSaveScreenSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveScreenSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveScreenSettingDelegate, new object[] {
                        vGenScreenSettingRecords}, this.onEndSaveScreenSettingDelegate, this.onSaveScreenSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogPermSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogPermSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> svcPermissionSetting.EndGetLogPermSetting(System.IAsyncResult result) {
            return base.Channel.EndGetLogPermSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetLogPermSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetLogPermSetting(callback, asyncState);
        }
        
        private object[] OnEndGetLogPermSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> retVal = ((svcPermissionSetting)(this)).EndGetLogPermSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogPermSettingCompleted(object state) {
            if ((this.GetLogPermSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogPermSettingCompleted(this, new GetLogPermSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogPermSettingAsync() {
            this.GetLogPermSettingAsync(null);
        }
        
        public void GetLogPermSettingAsync(object userState) {
            if ((this.onBeginGetLogPermSettingDelegate == null)) {
                this.onBeginGetLogPermSettingDelegate = new BeginOperationDelegate(this.OnBeginGetLogPermSetting);
            }
            if ((this.onEndGetLogPermSettingDelegate == null)) {
                this.onEndGetLogPermSettingDelegate = new EndOperationDelegate(this.OnEndGetLogPermSetting);
            }
            if ((this.onGetLogPermSettingCompletedDelegate == null)) {
                this.onGetLogPermSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogPermSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogPermSettingDelegate, null, this.onEndGetLogPermSettingDelegate, this.onGetLogPermSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogPermSettingNotInLpId(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogPermSettingNotInLpId(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> svcPermissionSetting.EndGetLogPermSettingNotInLpId(System.IAsyncResult result) {
            return base.Channel.EndGetLogPermSettingNotInLpId(result);
        }
        
        private System.IAsyncResult OnBeginGetLogPermSettingNotInLpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetLogPermSettingNotInLpId(callback, asyncState);
        }
        
        private object[] OnEndGetLogPermSettingNotInLpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> retVal = ((svcPermissionSetting)(this)).EndGetLogPermSettingNotInLpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogPermSettingNotInLpIdCompleted(object state) {
            if ((this.GetLogPermSettingNotInLpIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogPermSettingNotInLpIdCompleted(this, new GetLogPermSettingNotInLpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogPermSettingNotInLpIdAsync() {
            this.GetLogPermSettingNotInLpIdAsync(null);
        }
        
        public void GetLogPermSettingNotInLpIdAsync(object userState) {
            if ((this.onBeginGetLogPermSettingNotInLpIdDelegate == null)) {
                this.onBeginGetLogPermSettingNotInLpIdDelegate = new BeginOperationDelegate(this.OnBeginGetLogPermSettingNotInLpId);
            }
            if ((this.onEndGetLogPermSettingNotInLpIdDelegate == null)) {
                this.onEndGetLogPermSettingNotInLpIdDelegate = new EndOperationDelegate(this.OnEndGetLogPermSettingNotInLpId);
            }
            if ((this.onGetLogPermSettingNotInLpIdCompletedDelegate == null)) {
                this.onGetLogPermSettingNotInLpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogPermSettingNotInLpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogPermSettingNotInLpIdDelegate, null, this.onEndGetLogPermSettingNotInLpIdDelegate, this.onGetLogPermSettingNotInLpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogAddPermSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogAddPermSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> svcPermissionSetting.EndGetLogAddPermSetting(System.IAsyncResult result) {
            return base.Channel.EndGetLogAddPermSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetLogAddPermSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetLogAddPermSetting(callback, asyncState);
        }
        
        private object[] OnEndGetLogAddPermSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> retVal = ((svcPermissionSetting)(this)).EndGetLogAddPermSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogAddPermSettingCompleted(object state) {
            if ((this.GetLogAddPermSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogAddPermSettingCompleted(this, new GetLogAddPermSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogAddPermSettingAsync() {
            this.GetLogAddPermSettingAsync(null);
        }
        
        public void GetLogAddPermSettingAsync(object userState) {
            if ((this.onBeginGetLogAddPermSettingDelegate == null)) {
                this.onBeginGetLogAddPermSettingDelegate = new BeginOperationDelegate(this.OnBeginGetLogAddPermSetting);
            }
            if ((this.onEndGetLogAddPermSettingDelegate == null)) {
                this.onEndGetLogAddPermSettingDelegate = new EndOperationDelegate(this.OnEndGetLogAddPermSetting);
            }
            if ((this.onGetLogAddPermSettingCompletedDelegate == null)) {
                this.onGetLogAddPermSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogAddPermSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogAddPermSettingDelegate, null, this.onEndGetLogAddPermSettingDelegate, this.onGetLogAddPermSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogPermSettingCom(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogPermSettingCom(vLogGroupComId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingCom> svcPermissionSetting.EndGetLogPermSettingCom(System.IAsyncResult result) {
            return base.Channel.EndGetLogPermSettingCom(result);
        }
        
        private System.IAsyncResult OnBeginGetLogPermSettingCom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLogGroupComId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetLogPermSettingCom(vLogGroupComId, callback, asyncState);
        }
        
        private object[] OnEndGetLogPermSettingCom(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingCom> retVal = ((svcPermissionSetting)(this)).EndGetLogPermSettingCom(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogPermSettingComCompleted(object state) {
            if ((this.GetLogPermSettingComCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogPermSettingComCompleted(this, new GetLogPermSettingComCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogPermSettingComAsync(System.Nullable<decimal> vLogGroupComId) {
            this.GetLogPermSettingComAsync(vLogGroupComId, null);
        }
        
        public void GetLogPermSettingComAsync(System.Nullable<decimal> vLogGroupComId, object userState) {
            if ((this.onBeginGetLogPermSettingComDelegate == null)) {
                this.onBeginGetLogPermSettingComDelegate = new BeginOperationDelegate(this.OnBeginGetLogPermSettingCom);
            }
            if ((this.onEndGetLogPermSettingComDelegate == null)) {
                this.onEndGetLogPermSettingComDelegate = new EndOperationDelegate(this.OnEndGetLogPermSettingCom);
            }
            if ((this.onGetLogPermSettingComCompletedDelegate == null)) {
                this.onGetLogPermSettingComCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogPermSettingComCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogPermSettingComDelegate, new object[] {
                        vLogGroupComId}, this.onEndGetLogPermSettingComDelegate, this.onGetLogPermSettingComCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogPermSettingHit(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogPermSettingHit(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingHit> svcPermissionSetting.EndGetLogPermSettingHit(System.IAsyncResult result) {
            return base.Channel.EndGetLogPermSettingHit(result);
        }
        
        private System.IAsyncResult OnBeginGetLogPermSettingHit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetLogPermSettingHit(callback, asyncState);
        }
        
        private object[] OnEndGetLogPermSettingHit(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingHit> retVal = ((svcPermissionSetting)(this)).EndGetLogPermSettingHit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogPermSettingHitCompleted(object state) {
            if ((this.GetLogPermSettingHitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogPermSettingHitCompleted(this, new GetLogPermSettingHitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogPermSettingHitAsync() {
            this.GetLogPermSettingHitAsync(null);
        }
        
        public void GetLogPermSettingHitAsync(object userState) {
            if ((this.onBeginGetLogPermSettingHitDelegate == null)) {
                this.onBeginGetLogPermSettingHitDelegate = new BeginOperationDelegate(this.OnBeginGetLogPermSettingHit);
            }
            if ((this.onEndGetLogPermSettingHitDelegate == null)) {
                this.onEndGetLogPermSettingHitDelegate = new EndOperationDelegate(this.OnEndGetLogPermSettingHit);
            }
            if ((this.onGetLogPermSettingHitCompletedDelegate == null)) {
                this.onGetLogPermSettingHitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogPermSettingHitCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogPermSettingHitDelegate, null, this.onEndGetLogPermSettingHitDelegate, this.onGetLogPermSettingHitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogAddPermSettingMaxRows(int vLpAddVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogAddPermSettingMaxRows(vLpAddVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> svcPermissionSetting.EndGetLogAddPermSettingMaxRows(System.IAsyncResult result) {
            return base.Channel.EndGetLogAddPermSettingMaxRows(result);
        }
        
        private System.IAsyncResult OnBeginGetLogAddPermSettingMaxRows(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vLpAddVersion = ((int)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetLogAddPermSettingMaxRows(vLpAddVersion, callback, asyncState);
        }
        
        private object[] OnEndGetLogAddPermSettingMaxRows(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> retVal = ((svcPermissionSetting)(this)).EndGetLogAddPermSettingMaxRows(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogAddPermSettingMaxRowsCompleted(object state) {
            if ((this.GetLogAddPermSettingMaxRowsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogAddPermSettingMaxRowsCompleted(this, new GetLogAddPermSettingMaxRowsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogAddPermSettingMaxRowsAsync(int vLpAddVersion) {
            this.GetLogAddPermSettingMaxRowsAsync(vLpAddVersion, null);
        }
        
        public void GetLogAddPermSettingMaxRowsAsync(int vLpAddVersion, object userState) {
            if ((this.onBeginGetLogAddPermSettingMaxRowsDelegate == null)) {
                this.onBeginGetLogAddPermSettingMaxRowsDelegate = new BeginOperationDelegate(this.OnBeginGetLogAddPermSettingMaxRows);
            }
            if ((this.onEndGetLogAddPermSettingMaxRowsDelegate == null)) {
                this.onEndGetLogAddPermSettingMaxRowsDelegate = new EndOperationDelegate(this.OnEndGetLogAddPermSettingMaxRows);
            }
            if ((this.onGetLogAddPermSettingMaxRowsCompletedDelegate == null)) {
                this.onGetLogAddPermSettingMaxRowsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogAddPermSettingMaxRowsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogAddPermSettingMaxRowsDelegate, new object[] {
                        vLpAddVersion}, this.onEndGetLogAddPermSettingMaxRowsDelegate, this.onGetLogAddPermSettingMaxRowsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogAddPermSettingMaxVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogAddPermSettingMaxVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcPermissionSetting.EndGetLogAddPermSettingMaxVersion(System.IAsyncResult result) {
            return base.Channel.EndGetLogAddPermSettingMaxVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetLogAddPermSettingMaxVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetLogAddPermSettingMaxVersion(callback, asyncState);
        }
        
        private object[] OnEndGetLogAddPermSettingMaxVersion(System.IAsyncResult result) {
            int retVal = ((svcPermissionSetting)(this)).EndGetLogAddPermSettingMaxVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogAddPermSettingMaxVersionCompleted(object state) {
            if ((this.GetLogAddPermSettingMaxVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogAddPermSettingMaxVersionCompleted(this, new GetLogAddPermSettingMaxVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogAddPermSettingMaxVersionAsync() {
            this.GetLogAddPermSettingMaxVersionAsync(null);
        }
        
        public void GetLogAddPermSettingMaxVersionAsync(object userState) {
            if ((this.onBeginGetLogAddPermSettingMaxVersionDelegate == null)) {
                this.onBeginGetLogAddPermSettingMaxVersionDelegate = new BeginOperationDelegate(this.OnBeginGetLogAddPermSettingMaxVersion);
            }
            if ((this.onEndGetLogAddPermSettingMaxVersionDelegate == null)) {
                this.onEndGetLogAddPermSettingMaxVersionDelegate = new EndOperationDelegate(this.OnEndGetLogAddPermSettingMaxVersion);
            }
            if ((this.onGetLogAddPermSettingMaxVersionCompletedDelegate == null)) {
                this.onGetLogAddPermSettingMaxVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogAddPermSettingMaxVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogAddPermSettingMaxVersionDelegate, null, this.onEndGetLogAddPermSettingMaxVersionDelegate, this.onGetLogAddPermSettingMaxVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogPermSettingHitMaxVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogPermSettingHitMaxVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcPermissionSetting.EndGetLogPermSettingHitMaxVersion(System.IAsyncResult result) {
            return base.Channel.EndGetLogPermSettingHitMaxVersion(result);
        }
        
        private System.IAsyncResult OnBeginGetLogPermSettingHitMaxVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPermissionSetting)(this)).BeginGetLogPermSettingHitMaxVersion(callback, asyncState);
        }
        
        private object[] OnEndGetLogPermSettingHitMaxVersion(System.IAsyncResult result) {
            int retVal = ((svcPermissionSetting)(this)).EndGetLogPermSettingHitMaxVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogPermSettingHitMaxVersionCompleted(object state) {
            if ((this.GetLogPermSettingHitMaxVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogPermSettingHitMaxVersionCompleted(this, new GetLogPermSettingHitMaxVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogPermSettingHitMaxVersionAsync() {
            this.GetLogPermSettingHitMaxVersionAsync(null);
        }
        
        public void GetLogPermSettingHitMaxVersionAsync(object userState) {
            if ((this.onBeginGetLogPermSettingHitMaxVersionDelegate == null)) {
                this.onBeginGetLogPermSettingHitMaxVersionDelegate = new BeginOperationDelegate(this.OnBeginGetLogPermSettingHitMaxVersion);
            }
            if ((this.onEndGetLogPermSettingHitMaxVersionDelegate == null)) {
                this.onEndGetLogPermSettingHitMaxVersionDelegate = new EndOperationDelegate(this.OnEndGetLogPermSettingHitMaxVersion);
            }
            if ((this.onGetLogPermSettingHitMaxVersionCompletedDelegate == null)) {
                this.onGetLogPermSettingHitMaxVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogPermSettingHitMaxVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogPermSettingHitMaxVersionDelegate, null, this.onEndGetLogPermSettingHitMaxVersionDelegate, this.onGetLogPermSettingHitMaxVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetPermissionValue(string vMainName, string vName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPermissionValue(vMainName, vName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcPermissionSetting.EndGetPermissionValue(System.IAsyncResult result) {
            return base.Channel.EndGetPermissionValue(result);
        }
        
        private System.IAsyncResult OnBeginGetPermissionValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMainName = ((string)(inValues[0]));
            string vName = ((string)(inValues[1]));
            return ((svcPermissionSetting)(this)).BeginGetPermissionValue(vMainName, vName, callback, asyncState);
        }
        
        private object[] OnEndGetPermissionValue(System.IAsyncResult result) {
            string retVal = ((svcPermissionSetting)(this)).EndGetPermissionValue(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPermissionValueCompleted(object state) {
            if ((this.GetPermissionValueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPermissionValueCompleted(this, new GetPermissionValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPermissionValueAsync(string vMainName, string vName) {
            this.GetPermissionValueAsync(vMainName, vName, null);
        }
        
        public void GetPermissionValueAsync(string vMainName, string vName, object userState) {
            if ((this.onBeginGetPermissionValueDelegate == null)) {
                this.onBeginGetPermissionValueDelegate = new BeginOperationDelegate(this.OnBeginGetPermissionValue);
            }
            if ((this.onEndGetPermissionValueDelegate == null)) {
                this.onEndGetPermissionValueDelegate = new EndOperationDelegate(this.OnEndGetPermissionValue);
            }
            if ((this.onGetPermissionValueCompletedDelegate == null)) {
                this.onGetPermissionValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPermissionValueCompleted);
            }
            base.InvokeAsync(this.onBeginGetPermissionValueDelegate, new object[] {
                        vMainName,
                        vName}, this.onEndGetPermissionValueDelegate, this.onGetPermissionValueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetPermissionValueMenu(string vName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPermissionValueMenu(vName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcPermissionSetting.EndGetPermissionValueMenu(System.IAsyncResult result) {
            return base.Channel.EndGetPermissionValueMenu(result);
        }
        
        private System.IAsyncResult OnBeginGetPermissionValueMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetPermissionValueMenu(vName, callback, asyncState);
        }
        
        private object[] OnEndGetPermissionValueMenu(System.IAsyncResult result) {
            string retVal = ((svcPermissionSetting)(this)).EndGetPermissionValueMenu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPermissionValueMenuCompleted(object state) {
            if ((this.GetPermissionValueMenuCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPermissionValueMenuCompleted(this, new GetPermissionValueMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPermissionValueMenuAsync(string vName) {
            this.GetPermissionValueMenuAsync(vName, null);
        }
        
        public void GetPermissionValueMenuAsync(string vName, object userState) {
            if ((this.onBeginGetPermissionValueMenuDelegate == null)) {
                this.onBeginGetPermissionValueMenuDelegate = new BeginOperationDelegate(this.OnBeginGetPermissionValueMenu);
            }
            if ((this.onEndGetPermissionValueMenuDelegate == null)) {
                this.onEndGetPermissionValueMenuDelegate = new EndOperationDelegate(this.OnEndGetPermissionValueMenu);
            }
            if ((this.onGetPermissionValueMenuCompletedDelegate == null)) {
                this.onGetPermissionValueMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPermissionValueMenuCompleted);
            }
            base.InvokeAsync(this.onBeginGetPermissionValueMenuDelegate, new object[] {
                        vName}, this.onEndGetPermissionValueMenuDelegate, this.onGetPermissionValueMenuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetLogPermSettingComFromLpMainName(string vLpMainName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogPermSettingComFromLpMainName(vLpMainName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> svcPermissionSetting.EndGetLogPermSettingComFromLpMainName(System.IAsyncResult result) {
            return base.Channel.EndGetLogPermSettingComFromLpMainName(result);
        }
        
        private System.IAsyncResult OnBeginGetLogPermSettingComFromLpMainName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vLpMainName = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetLogPermSettingComFromLpMainName(vLpMainName, callback, asyncState);
        }
        
        private object[] OnEndGetLogPermSettingComFromLpMainName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> retVal = ((svcPermissionSetting)(this)).EndGetLogPermSettingComFromLpMainName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogPermSettingComFromLpMainNameCompleted(object state) {
            if ((this.GetLogPermSettingComFromLpMainNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogPermSettingComFromLpMainNameCompleted(this, new GetLogPermSettingComFromLpMainNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogPermSettingComFromLpMainNameAsync(string vLpMainName) {
            this.GetLogPermSettingComFromLpMainNameAsync(vLpMainName, null);
        }
        
        public void GetLogPermSettingComFromLpMainNameAsync(string vLpMainName, object userState) {
            if ((this.onBeginGetLogPermSettingComFromLpMainNameDelegate == null)) {
                this.onBeginGetLogPermSettingComFromLpMainNameDelegate = new BeginOperationDelegate(this.OnBeginGetLogPermSettingComFromLpMainName);
            }
            if ((this.onEndGetLogPermSettingComFromLpMainNameDelegate == null)) {
                this.onEndGetLogPermSettingComFromLpMainNameDelegate = new EndOperationDelegate(this.OnEndGetLogPermSettingComFromLpMainName);
            }
            if ((this.onGetLogPermSettingComFromLpMainNameCompletedDelegate == null)) {
                this.onGetLogPermSettingComFromLpMainNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogPermSettingComFromLpMainNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogPermSettingComFromLpMainNameDelegate, new object[] {
                        vLpMainName}, this.onEndGetLogPermSettingComFromLpMainNameDelegate, this.onGetLogPermSettingComFromLpMainNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginGetHiddenPermSettingFromStartOfLpName(string vLpNameStartedWith, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHiddenPermSettingFromStartOfLpName(vLpNameStartedWith, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> svcPermissionSetting.EndGetHiddenPermSettingFromStartOfLpName(System.IAsyncResult result) {
            return base.Channel.EndGetHiddenPermSettingFromStartOfLpName(result);
        }
        
        private System.IAsyncResult OnBeginGetHiddenPermSettingFromStartOfLpName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vLpNameStartedWith = ((string)(inValues[0]));
            return ((svcPermissionSetting)(this)).BeginGetHiddenPermSettingFromStartOfLpName(vLpNameStartedWith, callback, asyncState);
        }
        
        private object[] OnEndGetHiddenPermSettingFromStartOfLpName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> retVal = ((svcPermissionSetting)(this)).EndGetHiddenPermSettingFromStartOfLpName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHiddenPermSettingFromStartOfLpNameCompleted(object state) {
            if ((this.GetHiddenPermSettingFromStartOfLpNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHiddenPermSettingFromStartOfLpNameCompleted(this, new GetHiddenPermSettingFromStartOfLpNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHiddenPermSettingFromStartOfLpNameAsync(string vLpNameStartedWith) {
            this.GetHiddenPermSettingFromStartOfLpNameAsync(vLpNameStartedWith, null);
        }
        
        public void GetHiddenPermSettingFromStartOfLpNameAsync(string vLpNameStartedWith, object userState) {
            if ((this.onBeginGetHiddenPermSettingFromStartOfLpNameDelegate == null)) {
                this.onBeginGetHiddenPermSettingFromStartOfLpNameDelegate = new BeginOperationDelegate(this.OnBeginGetHiddenPermSettingFromStartOfLpName);
            }
            if ((this.onEndGetHiddenPermSettingFromStartOfLpNameDelegate == null)) {
                this.onEndGetHiddenPermSettingFromStartOfLpNameDelegate = new EndOperationDelegate(this.OnEndGetHiddenPermSettingFromStartOfLpName);
            }
            if ((this.onGetHiddenPermSettingFromStartOfLpNameCompletedDelegate == null)) {
                this.onGetHiddenPermSettingFromStartOfLpNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHiddenPermSettingFromStartOfLpNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetHiddenPermSettingFromStartOfLpNameDelegate, new object[] {
                        vLpNameStartedWith}, this.onEndGetHiddenPermSettingFromStartOfLpNameDelegate, this.onGetHiddenPermSettingFromStartOfLpNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcPermissionSetting.BeginSaveCom(string IdH, string IdR, System.Nullable<decimal> vLogGroupComId, string admin1, string admin2, string admin3, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCom(IdH, IdR, vLogGroupComId, admin1, admin2, admin3, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcPermissionSetting.EndSaveCom(System.IAsyncResult result) {
            return base.Channel.EndSaveCom(result);
        }
        
        private System.IAsyncResult OnBeginSaveCom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string IdH = ((string)(inValues[0]));
            string IdR = ((string)(inValues[1]));
            System.Nullable<decimal> vLogGroupComId = ((System.Nullable<decimal>)(inValues[2]));
            string admin1 = ((string)(inValues[3]));
            string admin2 = ((string)(inValues[4]));
            string admin3 = ((string)(inValues[5]));
            return ((svcPermissionSetting)(this)).BeginSaveCom(IdH, IdR, vLogGroupComId, admin1, admin2, admin3, callback, asyncState);
        }
        
        private object[] OnEndSaveCom(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPermissionSetting)(this)).EndSaveCom(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveComCompleted(object state) {
            if ((this.SaveComCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveComCompleted(this, new SaveComCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveComAsync(string IdH, string IdR, System.Nullable<decimal> vLogGroupComId, string admin1, string admin2, string admin3) {
            this.SaveComAsync(IdH, IdR, vLogGroupComId, admin1, admin2, admin3, null);
        }
        
        public void SaveComAsync(string IdH, string IdR, System.Nullable<decimal> vLogGroupComId, string admin1, string admin2, string admin3, object userState) {
            if ((this.onBeginSaveComDelegate == null)) {
                this.onBeginSaveComDelegate = new BeginOperationDelegate(this.OnBeginSaveCom);
            }
            if ((this.onEndSaveComDelegate == null)) {
                this.onEndSaveComDelegate = new EndOperationDelegate(this.OnEndSaveCom);
            }
            if ((this.onSaveComCompletedDelegate == null)) {
                this.onSaveComCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveComCompleted);
            }
            base.InvokeAsync(this.onBeginSaveComDelegate, new object[] {
                        IdH,
                        IdR,
                        vLogGroupComId,
                        admin1,
                        admin2,
                        admin3}, this.onEndSaveComDelegate, this.onSaveComCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcPermissionSetting CreateChannel() {
            return new svcPermissionSettingClientChannel(this);
        }
        
        private class svcPermissionSettingClientChannel : ChannelBase<svcPermissionSetting>, svcPermissionSetting {
            
            public svcPermissionSettingClientChannel(System.ServiceModel.ClientBase<svcPermissionSetting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllWindowSetting(string vScreenName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vScreenName;
                System.IAsyncResult _result = base.BeginInvoke("GetAllWindowSetting", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.DtoModels.DtoPermissionSetting EndGetAllWindowSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.DtoModels.DtoPermissionSetting _result = ((RENVAREX.Entities.DtoModels.DtoPermissionSetting)(base.EndInvoke("GetAllWindowSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGet_GenScreenSetting_Gp(string vScreenName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vScreenName;
                System.IAsyncResult _result = base.BeginInvoke("Get_GenScreenSetting_Gp", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.DtoModels.DtoPermissionSetting EndGet_GenScreenSetting_Gp(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.DtoModels.DtoPermissionSetting _result = ((RENVAREX.Entities.DtoModels.DtoPermissionSetting)(base.EndInvoke("Get_GenScreenSetting_Gp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllWindowsLanuagesAndScreenSettingAndSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllWindowsLanuagesAndScreenSettingAndSetting", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAllWindowsLanuagesAndScreenSettingAndSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAllWindowsLanuagesAndScreenSettingAndSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLanuages(string vScreenName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vScreenName;
                System.IAsyncResult _result = base.BeginInvoke("GetLanuages", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenLanguages> EndGetLanuages(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenLanguages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenLanguages>)(base.EndInvoke("GetLanuages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetScreenSetting(string vScreenName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vScreenName;
                System.IAsyncResult _result = base.BeginInvoke("GetScreenSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> EndGetScreenSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting>)(base.EndInvoke("GetScreenSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetScreenMnuSetting(string vScreenName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vScreenName;
                System.IAsyncResult _result = base.BeginInvoke("GetScreenMnuSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> EndGetScreenMnuSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting>)(base.EndInvoke("GetScreenMnuSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveScreenSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.GenScreenSetting> vGenScreenSettingRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenScreenSettingRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveScreenSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveScreenSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveScreenSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogPermSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogPermSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> EndGetLogPermSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting>)(base.EndInvoke("GetLogPermSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogPermSettingNotInLpId(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogPermSettingNotInLpId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> EndGetLogPermSettingNotInLpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSetting>)(base.EndInvoke("GetLogPermSettingNotInLpId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogAddPermSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogAddPermSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> EndGetLogAddPermSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting>)(base.EndInvoke("GetLogAddPermSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogPermSettingCom(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupComId;
                System.IAsyncResult _result = base.BeginInvoke("GetLogPermSettingCom", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingCom> EndGetLogPermSettingCom(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingCom> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingCom>)(base.EndInvoke("GetLogPermSettingCom", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogPermSettingHit(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogPermSettingHit", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingHit> EndGetLogPermSettingHit(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingHit> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogPermSettingHit>)(base.EndInvoke("GetLogPermSettingHit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogAddPermSettingMaxRows(int vLpAddVersion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLpAddVersion;
                System.IAsyncResult _result = base.BeginInvoke("GetLogAddPermSettingMaxRows", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> EndGetLogAddPermSettingMaxRows(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogAddPermSetting>)(base.EndInvoke("GetLogAddPermSettingMaxRows", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogAddPermSettingMaxVersion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogAddPermSettingMaxVersion", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetLogAddPermSettingMaxVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetLogAddPermSettingMaxVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogPermSettingHitMaxVersion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLogPermSettingHitMaxVersion", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetLogPermSettingHitMaxVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetLogPermSettingHitMaxVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPermissionValue(string vMainName, string vName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vMainName;
                _args[1] = vName;
                System.IAsyncResult _result = base.BeginInvoke("GetPermissionValue", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetPermissionValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPermissionValue", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPermissionValueMenu(string vName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vName;
                System.IAsyncResult _result = base.BeginInvoke("GetPermissionValueMenu", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetPermissionValueMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetPermissionValueMenu", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLogPermSettingComFromLpMainName(string vLpMainName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLpMainName;
                System.IAsyncResult _result = base.BeginInvoke("GetLogPermSettingComFromLpMainName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> EndGetLogPermSettingComFromLpMainName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP>)(base.EndInvoke("GetLogPermSettingComFromLpMainName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHiddenPermSettingFromStartOfLpName(string vLpNameStartedWith, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLpNameStartedWith;
                System.IAsyncResult _result = base.BeginInvoke("GetHiddenPermSettingFromStartOfLpName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> EndGetHiddenPermSettingFromStartOfLpName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GP>)(base.EndInvoke("GetHiddenPermSettingFromStartOfLpName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCom(string IdH, string IdR, System.Nullable<decimal> vLogGroupComId, string admin1, string admin2, string admin3, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = IdH;
                _args[1] = IdR;
                _args[2] = vLogGroupComId;
                _args[3] = admin1;
                _args[4] = admin2;
                _args[5] = admin3;
                System.IAsyncResult _result = base.BeginInvoke("SaveCom", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveCom(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCom", _args, result)));
                return _result;
            }
        }
    }
}

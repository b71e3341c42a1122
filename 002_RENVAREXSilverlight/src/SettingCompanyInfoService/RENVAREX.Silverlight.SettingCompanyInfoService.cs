namespace RENVAREX.Silverlight.SettingCompanyInfoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCompanyInfoClient : System.ServiceModel.ClientBase<svcCompanyInfo>, svcCompanyInfo {
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginGetCompanyInfoDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndGetCompanyInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompanyInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginGetCompanyLogoDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndGetCompanyLogoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompanyLogoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginGetWidthAndLengthDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndGetWidthAndLengthDelegate;
        
        private System.Threading.SendOrPostCallback onGetWidthAndLengthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginSaveLogoDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndSaveLogoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLogoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginDeleteLogoDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndDeleteLogoDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLogoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginSaveWidthAndLengthDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndSaveWidthAndLengthDelegate;
        
        private System.Threading.SendOrPostCallback onSaveWidthAndLengthCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginSaveLogUsersEntersDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndSaveLogUsersEntersDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLogUsersEntersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCompanyInfoClient() {
        }
        
        public svcCompanyInfoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCompanyInfoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCompanyInfoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCompanyInfoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Net.CookieContainer"/>.
        /// </summary>
        /// <returns>
        /// CookieContainer object.
        /// </returns>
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
        
        /// <summary>
        /// Occurs when the GetCompanyInfo operation completes.
        /// </summary>
        public event System.EventHandler<GetCompanyInfoCompletedEventArgs> GetCompanyInfoCompleted;
        
        /// <summary>
        /// Occurs when the GetCompanyLogo operation completes.
        /// </summary>
        public event System.EventHandler<GetCompanyLogoCompletedEventArgs> GetCompanyLogoCompleted;
        
        /// <summary>
        /// Occurs when the GetWidthAndLength operation completes.
        /// </summary>
        public event System.EventHandler<GetWidthAndLengthCompletedEventArgs> GetWidthAndLengthCompleted;
        
        /// <summary>
        /// Occurs when the SaveLogo operation completes.
        /// </summary>
        public event System.EventHandler<SaveLogoCompletedEventArgs> SaveLogoCompleted;
        
        /// <summary>
        /// Occurs when the DeleteLogo operation completes.
        /// </summary>
        public event System.EventHandler<DeleteLogoCompletedEventArgs> DeleteLogoCompleted;
        
        /// <summary>
        /// Occurs when the Save operation completes.
        /// </summary>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <summary>
        /// Occurs when the SaveWidthAndLength operation completes.
        /// </summary>
        public event System.EventHandler<SaveWidthAndLengthCompletedEventArgs> SaveWidthAndLengthCompleted;
        
        /// <summary>
        /// Occurs when the SaveLogUsersEnters operation completes.
        /// </summary>
        public event System.EventHandler<SaveLogUsersEntersCompletedEventArgs> SaveLogUsersEntersCompleted;
        
        /// <summary>
        /// Occurs when the Open operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Occurs when the Close operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginGetCompanyInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.Companies RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndGetCompanyInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCompanyInfo(result);
        }

        private System.IAsyncResult OnBeginGetCompanyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCompanyInfo)(this)).BeginGetCompanyInfo(callback, asyncState);
        }

        private object[] OnEndGetCompanyInfo(System.IAsyncResult result) {
            RENVAREX.Entities.Setting.Companies retVal = ((svcCompanyInfo)(this)).EndGetCompanyInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCompanyInfoCompleted(object state) {
            if ((this.GetCompanyInfoCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanyInfoCompleted(this, new GetCompanyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompanyInfoAsync() {
            this.GetCompanyInfoAsync(null);
        }
        
        public void GetCompanyInfoAsync(object userState) {
            if ((this.onBeginGetCompanyInfoDelegate == null)) {
                this.onBeginGetCompanyInfoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginGetCompanyInfo);
            }
            if ((this.onEndGetCompanyInfoDelegate == null)) {
                this.onEndGetCompanyInfoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndGetCompanyInfo);
            }
            if ((this.onGetCompanyInfoCompletedDelegate == null)) {
                this.onGetCompanyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanyInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompanyInfoDelegate, null, this.onEndGetCompanyInfoDelegate, this.onGetCompanyInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginGetCompanyLogo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanyLogo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndGetCompanyLogo(System.IAsyncResult result) {
            return base.Channel.EndGetCompanyLogo(result);
        }

        private System.IAsyncResult OnBeginGetCompanyLogo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCompanyInfo)(this)).BeginGetCompanyLogo(callback, asyncState);
        }

        private object[] OnEndGetCompanyLogo(System.IAsyncResult result) {
            byte[] retVal = ((svcCompanyInfo)(this)).EndGetCompanyLogo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCompanyLogoCompleted(object state) {
            if ((this.GetCompanyLogoCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanyLogoCompleted(this, new GetCompanyLogoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompanyLogoAsync() {
            this.GetCompanyLogoAsync(null);
        }
        
        public void GetCompanyLogoAsync(object userState) {
            if ((this.onBeginGetCompanyLogoDelegate == null)) {
                this.onBeginGetCompanyLogoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginGetCompanyLogo);
            }
            if ((this.onEndGetCompanyLogoDelegate == null)) {
                this.onEndGetCompanyLogoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndGetCompanyLogo);
            }
            if ((this.onGetCompanyLogoCompletedDelegate == null)) {
                this.onGetCompanyLogoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanyLogoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompanyLogoDelegate, null, this.onEndGetCompanyLogoDelegate, this.onGetCompanyLogoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginGetWidthAndLength(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWidthAndLength(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<int> RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndGetWidthAndLength(System.IAsyncResult result) {
            return base.Channel.EndGetWidthAndLength(result);
        }

        private System.IAsyncResult OnBeginGetWidthAndLength(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCompanyInfo)(this)).BeginGetWidthAndLength(callback, asyncState);
        }

        private object[] OnEndGetWidthAndLength(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<int> retVal = ((svcCompanyInfo)(this)).EndGetWidthAndLength(result);
            return new object[] {
                    retVal};
        }

        private void OnGetWidthAndLengthCompleted(object state) {
            if ((this.GetWidthAndLengthCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWidthAndLengthCompleted(this, new GetWidthAndLengthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWidthAndLengthAsync() {
            this.GetWidthAndLengthAsync(null);
        }
        
        public void GetWidthAndLengthAsync(object userState) {
            if ((this.onBeginGetWidthAndLengthDelegate == null)) {
                this.onBeginGetWidthAndLengthDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginGetWidthAndLength);
            }
            if ((this.onEndGetWidthAndLengthDelegate == null)) {
                this.onEndGetWidthAndLengthDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndGetWidthAndLength);
            }
            if ((this.onGetWidthAndLengthCompletedDelegate == null)) {
                this.onGetWidthAndLengthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWidthAndLengthCompleted);
            }
            base.InvokeAsync(this.onBeginGetWidthAndLengthDelegate, null, this.onEndGetWidthAndLengthDelegate, this.onGetWidthAndLengthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginSaveLogo(string vFileName, int vImgWidth, int vImgHight, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLogo(vFileName, vImgWidth, vImgHight, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndSaveLogo(System.IAsyncResult result) {
            return base.Channel.EndSaveLogo(result);
        }

        private System.IAsyncResult OnBeginSaveLogo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFileName = ((string)(inValues[0]));
            int vImgWidth = ((int)(inValues[1]));
            int vImgHight = ((int)(inValues[2]));
            return ((svcCompanyInfo)(this)).BeginSaveLogo(vFileName, vImgWidth, vImgHight, callback, asyncState);
        }

        private object[] OnEndSaveLogo(System.IAsyncResult result) {
            int retVal = ((svcCompanyInfo)(this)).EndSaveLogo(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveLogoCompleted(object state) {
            if ((this.SaveLogoCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLogoCompleted(this, new SaveLogoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLogoAsync(string vFileName, int vImgWidth, int vImgHight) {
            this.SaveLogoAsync(vFileName, vImgWidth, vImgHight, null);
        }
        
        public void SaveLogoAsync(string vFileName, int vImgWidth, int vImgHight, object userState) {
            if ((this.onBeginSaveLogoDelegate == null)) {
                this.onBeginSaveLogoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginSaveLogo);
            }
            if ((this.onEndSaveLogoDelegate == null)) {
                this.onEndSaveLogoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndSaveLogo);
            }
            if ((this.onSaveLogoCompletedDelegate == null)) {
                this.onSaveLogoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLogoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLogoDelegate, new object[] {
                        vFileName,
                        vImgWidth,
                        vImgHight}, this.onEndSaveLogoDelegate, this.onSaveLogoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginDeleteLogo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLogo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndDeleteLogo(System.IAsyncResult result) {
            return base.Channel.EndDeleteLogo(result);
        }

        private System.IAsyncResult OnBeginDeleteLogo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCompanyInfo)(this)).BeginDeleteLogo(callback, asyncState);
        }

        private object[] OnEndDeleteLogo(System.IAsyncResult result) {
            int retVal = ((svcCompanyInfo)(this)).EndDeleteLogo(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteLogoCompleted(object state) {
            if ((this.DeleteLogoCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLogoCompleted(this, new DeleteLogoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLogoAsync() {
            this.DeleteLogoAsync(null);
        }
        
        public void DeleteLogoAsync(object userState) {
            if ((this.onBeginDeleteLogoDelegate == null)) {
                this.onBeginDeleteLogoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginDeleteLogo);
            }
            if ((this.onEndDeleteLogoDelegate == null)) {
                this.onEndDeleteLogoDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndDeleteLogo);
            }
            if ((this.onDeleteLogoCompletedDelegate == null)) {
                this.onDeleteLogoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLogoCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLogoDelegate, null, this.onEndDeleteLogoDelegate, this.onDeleteLogoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginSave(RENVAREX.Entities.Setting.Companies vCompaniesRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vCompaniesRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }

        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.Companies vCompaniesRecord = ((RENVAREX.Entities.Setting.Companies)(inValues[0]));
            return ((svcCompanyInfo)(this)).BeginSave(vCompaniesRecord, callback, asyncState);
        }

        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCompanyInfo)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Setting.Companies vCompaniesRecord) {
            this.SaveAsync(vCompaniesRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Setting.Companies vCompaniesRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vCompaniesRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginSaveWidthAndLength(int vImgWidth, int vImgHight, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveWidthAndLength(vImgWidth, vImgHight, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndSaveWidthAndLength(System.IAsyncResult result) {
            return base.Channel.EndSaveWidthAndLength(result);
        }

        private System.IAsyncResult OnBeginSaveWidthAndLength(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vImgWidth = ((int)(inValues[0]));
            int vImgHight = ((int)(inValues[1]));
            return ((svcCompanyInfo)(this)).BeginSaveWidthAndLength(vImgWidth, vImgHight, callback, asyncState);
        }

        private object[] OnEndSaveWidthAndLength(System.IAsyncResult result) {
            int retVal = ((svcCompanyInfo)(this)).EndSaveWidthAndLength(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveWidthAndLengthCompleted(object state) {
            if ((this.SaveWidthAndLengthCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveWidthAndLengthCompleted(this, new SaveWidthAndLengthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveWidthAndLengthAsync(int vImgWidth, int vImgHight) {
            this.SaveWidthAndLengthAsync(vImgWidth, vImgHight, null);
        }
        
        public void SaveWidthAndLengthAsync(int vImgWidth, int vImgHight, object userState) {
            if ((this.onBeginSaveWidthAndLengthDelegate == null)) {
                this.onBeginSaveWidthAndLengthDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginSaveWidthAndLength);
            }
            if ((this.onEndSaveWidthAndLengthDelegate == null)) {
                this.onEndSaveWidthAndLengthDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndSaveWidthAndLength);
            }
            if ((this.onSaveWidthAndLengthCompletedDelegate == null)) {
                this.onSaveWidthAndLengthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveWidthAndLengthCompleted);
            }
            base.InvokeAsync(this.onBeginSaveWidthAndLengthDelegate, new object[] {
                        vImgWidth,
                        vImgHight}, this.onEndSaveWidthAndLengthDelegate, this.onSaveWidthAndLengthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.BeginSaveLogUsersEnters(RENVAREX.Entities.Setting.LogUsersEnters vLogUsersEnters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLogUsersEnters(vLogUsersEnters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.SettingCompanyInfoService.svcCompanyInfo.EndSaveLogUsersEnters(System.IAsyncResult result) {
            return base.Channel.EndSaveLogUsersEnters(result);
        }

        private System.IAsyncResult OnBeginSaveLogUsersEnters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.LogUsersEnters vLogUsersEnters = ((RENVAREX.Entities.Setting.LogUsersEnters)(inValues[0]));
            return ((svcCompanyInfo)(this)).BeginSaveLogUsersEnters(vLogUsersEnters, callback, asyncState);
        }

        private object[] OnEndSaveLogUsersEnters(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCompanyInfo)(this)).EndSaveLogUsersEnters(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveLogUsersEntersCompleted(object state) {
            if ((this.SaveLogUsersEntersCompleted != null)) {
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLogUsersEntersCompleted(this, new SaveLogUsersEntersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLogUsersEntersAsync(RENVAREX.Entities.Setting.LogUsersEnters vLogUsersEnters) {
            this.SaveLogUsersEntersAsync(vLogUsersEnters, null);
        }
        
        public void SaveLogUsersEntersAsync(RENVAREX.Entities.Setting.LogUsersEnters vLogUsersEnters, object userState) {
            if ((this.onBeginSaveLogUsersEntersDelegate == null)) {
                this.onBeginSaveLogUsersEntersDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginSaveLogUsersEnters);
            }
            if ((this.onEndSaveLogUsersEntersDelegate == null)) {
                this.onEndSaveLogUsersEntersDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndSaveLogUsersEnters);
            }
            if ((this.onSaveLogUsersEntersCompletedDelegate == null)) {
                this.onSaveLogUsersEntersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLogUsersEntersCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLogUsersEntersDelegate, new object[] {
                        vLogUsersEnters}, this.onEndSaveLogUsersEntersDelegate, this.onSaveLogUsersEntersCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCompanyInfo>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCompanyInfo>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCompanyInfo CreateChannel() {
            return new svcCompanyInfoClientChannel(this);
        }
        
        private class svcCompanyInfoClientChannel : System.ServiceModel.ClientBase<svcCompanyInfo>.ChannelBase<svcCompanyInfo>, svcCompanyInfo {
            
            public svcCompanyInfoClientChannel(System.ServiceModel.ClientBase<svcCompanyInfo> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetCompanyInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetCompanyInfo", _args, callback, asyncState);
            }
            
            public RENVAREX.Entities.Setting.Companies EndGetCompanyInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RENVAREX.Entities.Setting.Companies)(base.EndInvoke("GetCompanyInfo", _args, result)));
            }
            
            public System.IAsyncResult BeginGetCompanyLogo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetCompanyLogo", _args, callback, asyncState);
            }
            
            public byte[] EndGetCompanyLogo(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((byte[])(base.EndInvoke("GetCompanyLogo", _args, result)));
            }
            
            public System.IAsyncResult BeginGetWidthAndLength(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("GetWidthAndLength", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<int> EndGetWidthAndLength(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<int>)(base.EndInvoke("GetWidthAndLength", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveLogo(string vFileName, int vImgWidth, int vImgHight, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFileName;
                _args[1] = vImgWidth;
                _args[2] = vImgHight;
                return base.BeginInvoke("SaveLogo", _args, callback, asyncState);
            }
            
            public int EndSaveLogo(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("SaveLogo", _args, result)));
            }
            
            public System.IAsyncResult BeginDeleteLogo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("DeleteLogo", _args, callback, asyncState);
            }
            
            public int EndDeleteLogo(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("DeleteLogo", _args, result)));
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Setting.Companies vCompaniesRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCompaniesRecord;
                return base.BeginInvoke("Save", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveWidthAndLength(int vImgWidth, int vImgHight, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vImgWidth;
                _args[1] = vImgHight;
                return base.BeginInvoke("SaveWidthAndLength", _args, callback, asyncState);
            }
            
            public int EndSaveWidthAndLength(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("SaveWidthAndLength", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveLogUsersEnters(RENVAREX.Entities.Setting.LogUsersEnters vLogUsersEnters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogUsersEnters;
                return base.BeginInvoke("SaveLogUsersEnters", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveLogUsersEnters(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveLogUsersEnters", _args, result)));
            }
        }
    }
}

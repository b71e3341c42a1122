namespace RENVAREX.Silverlight.RefGenImages {
    using System.Threading;
    using System.Collections.ObjectModel;
    using System;
    
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveGenImagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveGenImagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadGenImagesToArrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadGenImagesToArrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadGenImagesToArrDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadGenImagesToArrDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadCompanyInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadCompanyInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.Setting.Companies Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Setting.Companies)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Load1GenImageToArrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public Load1GenImageToArrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.Reference.GenImages Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Reference.GenImages)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SavePicsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SavePicsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAllImagesSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllImagesSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.Dictionary<string, string> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.Dictionary<string, string>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetListLostImagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetListLostImagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcGenImagesChannel : RENVAREX.Silverlight.RefGenImages.svcGenImages, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcGenImagesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefGenImages.svcGenImages>, RENVAREX.Silverlight.RefGenImages.svcGenImages {
        
        private BeginOperationDelegate onBeginSaveGenImagesDelegate;
        
        private EndOperationDelegate onEndSaveGenImagesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenImagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadGenImagesToArrDelegate;
        
        private EndOperationDelegate onEndLoadGenImagesToArrDelegate;
        
        private System.Threading.SendOrPostCallback onLoadGenImagesToArrCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadGenImagesToArrDBDelegate;
        
        private EndOperationDelegate onEndLoadGenImagesToArrDBDelegate;
        
        private System.Threading.SendOrPostCallback onLoadGenImagesToArrDBCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadCompanyInfoDelegate;
        
        private EndOperationDelegate onEndLoadCompanyInfoDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCompanyInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoad1GenImageToArrDelegate;
        
        private EndOperationDelegate onEndLoad1GenImageToArrDelegate;
        
        private System.Threading.SendOrPostCallback onLoad1GenImageToArrCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePicsDelegate;
        
        private EndOperationDelegate onEndSavePicsDelegate;
        
        private System.Threading.SendOrPostCallback onSavePicsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllImagesSizeDelegate;
        
        private EndOperationDelegate onEndGetAllImagesSizeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllImagesSizeCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveGenImagesFinalDelegate;
        
        private EndOperationDelegate onEndSaveGenImagesFinalDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenImagesFinalCompletedDelegate;
        
        private BeginOperationDelegate onBeginListLostImagesDelegate;
        
        private EndOperationDelegate onEndListLostImagesDelegate;
        
        private System.Threading.SendOrPostCallback onListLostImagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListLostImagesDelegate;
        
        private EndOperationDelegate onEndGetListLostImagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetListLostImagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcGenImagesClient() {
        }
        
        public svcGenImagesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcGenImagesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGenImagesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGenImagesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container for the HTTP cookies.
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<SaveGenImagesCompletedEventArgs> SaveGenImagesCompleted;
        
        public event System.EventHandler<LoadGenImagesToArrCompletedEventArgs> LoadGenImagesToArrCompleted;
        
        public event System.EventHandler<LoadGenImagesToArrDBCompletedEventArgs> LoadGenImagesToArrDBCompleted;
        
        public event System.EventHandler<LoadCompanyInfoCompletedEventArgs> LoadCompanyInfoCompleted;
        
        public event System.EventHandler<Load1GenImageToArrCompletedEventArgs> Load1GenImageToArrCompleted;
        
        public event System.EventHandler<SavePicsCompletedEventArgs> SavePicsCompleted;
        
        public event System.EventHandler<GetAllImagesSizeCompletedEventArgs> GetAllImagesSizeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveGenImagesFinalCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ListLostImagesCompleted;
        
        public event System.EventHandler<GetListLostImagesCompletedEventArgs> GetListLostImagesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginSaveGenImages(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenImages(xArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> RENVAREX.Silverlight.RefGenImages.svcGenImages.EndSaveGenImages(System.IAsyncResult result) {
            return base.Channel.EndSaveGenImages(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgImage xArg = ((RENVAREX.Entities.OtherEntities.Others.ArgImage)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginSaveGenImages(xArg, callback, asyncState);
        }
        
        private object[] OnEndSaveGenImages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndSaveGenImages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveGenImagesCompleted(object state) {
            if ((this.SaveGenImagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenImagesCompleted(this, new SaveGenImagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveGenImagesAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg) {
            this.SaveGenImagesAsync(xArg, null);
        }
        
        public void SaveGenImagesAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, object userState) {
            if ((this.onBeginSaveGenImagesDelegate == null)) {
                this.onBeginSaveGenImagesDelegate = new BeginOperationDelegate(this.OnBeginSaveGenImages);
            }
            if ((this.onEndSaveGenImagesDelegate == null)) {
                this.onEndSaveGenImagesDelegate = new EndOperationDelegate(this.OnEndSaveGenImages);
            }
            if ((this.onSaveGenImagesCompletedDelegate == null)) {
                this.onSaveGenImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenImagesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenImagesDelegate, new object[] {
                        xArg}, this.onEndSaveGenImagesDelegate, this.onSaveGenImagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginLoadGenImagesToArr(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadGenImagesToArr(xArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> RENVAREX.Silverlight.RefGenImages.svcGenImages.EndLoadGenImagesToArr(System.IAsyncResult result) {
            return base.Channel.EndLoadGenImagesToArr(result);
        }
        
        private System.IAsyncResult OnBeginLoadGenImagesToArr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgImage xArg = ((RENVAREX.Entities.OtherEntities.Others.ArgImage)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginLoadGenImagesToArr(xArg, callback, asyncState);
        }
        
        private object[] OnEndLoadGenImagesToArr(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndLoadGenImagesToArr(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadGenImagesToArrCompleted(object state) {
            if ((this.LoadGenImagesToArrCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadGenImagesToArrCompleted(this, new LoadGenImagesToArrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadGenImagesToArrAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg) {
            this.LoadGenImagesToArrAsync(xArg, null);
        }
        
        public void LoadGenImagesToArrAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, object userState) {
            if ((this.onBeginLoadGenImagesToArrDelegate == null)) {
                this.onBeginLoadGenImagesToArrDelegate = new BeginOperationDelegate(this.OnBeginLoadGenImagesToArr);
            }
            if ((this.onEndLoadGenImagesToArrDelegate == null)) {
                this.onEndLoadGenImagesToArrDelegate = new EndOperationDelegate(this.OnEndLoadGenImagesToArr);
            }
            if ((this.onLoadGenImagesToArrCompletedDelegate == null)) {
                this.onLoadGenImagesToArrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadGenImagesToArrCompleted);
            }
            base.InvokeAsync(this.onBeginLoadGenImagesToArrDelegate, new object[] {
                        xArg}, this.onEndLoadGenImagesToArrDelegate, this.onLoadGenImagesToArrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginLoadGenImagesToArrDB(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadGenImagesToArrDB(xArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefGenImages.svcGenImages.EndLoadGenImagesToArrDB(System.IAsyncResult result) {
            return base.Channel.EndLoadGenImagesToArrDB(result);
        }
        
        private System.IAsyncResult OnBeginLoadGenImagesToArrDB(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgImage xArg = ((RENVAREX.Entities.OtherEntities.Others.ArgImage)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginLoadGenImagesToArrDB(xArg, callback, asyncState);
        }
        
        private object[] OnEndLoadGenImagesToArrDB(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndLoadGenImagesToArrDB(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadGenImagesToArrDBCompleted(object state) {
            if ((this.LoadGenImagesToArrDBCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadGenImagesToArrDBCompleted(this, new LoadGenImagesToArrDBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadGenImagesToArrDBAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg) {
            this.LoadGenImagesToArrDBAsync(xArg, null);
        }
        
        public void LoadGenImagesToArrDBAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, object userState) {
            if ((this.onBeginLoadGenImagesToArrDBDelegate == null)) {
                this.onBeginLoadGenImagesToArrDBDelegate = new BeginOperationDelegate(this.OnBeginLoadGenImagesToArrDB);
            }
            if ((this.onEndLoadGenImagesToArrDBDelegate == null)) {
                this.onEndLoadGenImagesToArrDBDelegate = new EndOperationDelegate(this.OnEndLoadGenImagesToArrDB);
            }
            if ((this.onLoadGenImagesToArrDBCompletedDelegate == null)) {
                this.onLoadGenImagesToArrDBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadGenImagesToArrDBCompleted);
            }
            base.InvokeAsync(this.onBeginLoadGenImagesToArrDBDelegate, new object[] {
                        xArg}, this.onEndLoadGenImagesToArrDBDelegate, this.onLoadGenImagesToArrDBCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginLoadCompanyInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCompanyInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.Companies RENVAREX.Silverlight.RefGenImages.svcGenImages.EndLoadCompanyInfo(System.IAsyncResult result) {
            return base.Channel.EndLoadCompanyInfo(result);
        }
        
        private System.IAsyncResult OnBeginLoadCompanyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginLoadCompanyInfo(callback, asyncState);
        }
        
        private object[] OnEndLoadCompanyInfo(System.IAsyncResult result) {
            RENVAREX.Entities.Setting.Companies retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndLoadCompanyInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadCompanyInfoCompleted(object state) {
            if ((this.LoadCompanyInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadCompanyInfoCompleted(this, new LoadCompanyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCompanyInfoAsync() {
            this.LoadCompanyInfoAsync(null);
        }
        
        public void LoadCompanyInfoAsync(object userState) {
            if ((this.onBeginLoadCompanyInfoDelegate == null)) {
                this.onBeginLoadCompanyInfoDelegate = new BeginOperationDelegate(this.OnBeginLoadCompanyInfo);
            }
            if ((this.onEndLoadCompanyInfoDelegate == null)) {
                this.onEndLoadCompanyInfoDelegate = new EndOperationDelegate(this.OnEndLoadCompanyInfo);
            }
            if ((this.onLoadCompanyInfoCompletedDelegate == null)) {
                this.onLoadCompanyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCompanyInfoCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCompanyInfoDelegate, null, this.onEndLoadCompanyInfoDelegate, this.onLoadCompanyInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginLoad1GenImageToArr(RENVAREX.Entities.Reference.GenImages vImg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoad1GenImageToArr(vImg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenImages RENVAREX.Silverlight.RefGenImages.svcGenImages.EndLoad1GenImageToArr(System.IAsyncResult result) {
            return base.Channel.EndLoad1GenImageToArr(result);
        }
        
        private System.IAsyncResult OnBeginLoad1GenImageToArr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenImages vImg = ((RENVAREX.Entities.Reference.GenImages)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginLoad1GenImageToArr(vImg, callback, asyncState);
        }
        
        private object[] OnEndLoad1GenImageToArr(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenImages retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndLoad1GenImageToArr(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoad1GenImageToArrCompleted(object state) {
            if ((this.Load1GenImageToArrCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Load1GenImageToArrCompleted(this, new Load1GenImageToArrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Load1GenImageToArrAsync(RENVAREX.Entities.Reference.GenImages vImg) {
            this.Load1GenImageToArrAsync(vImg, null);
        }
        
        public void Load1GenImageToArrAsync(RENVAREX.Entities.Reference.GenImages vImg, object userState) {
            if ((this.onBeginLoad1GenImageToArrDelegate == null)) {
                this.onBeginLoad1GenImageToArrDelegate = new BeginOperationDelegate(this.OnBeginLoad1GenImageToArr);
            }
            if ((this.onEndLoad1GenImageToArrDelegate == null)) {
                this.onEndLoad1GenImageToArrDelegate = new EndOperationDelegate(this.OnEndLoad1GenImageToArr);
            }
            if ((this.onLoad1GenImageToArrCompletedDelegate == null)) {
                this.onLoad1GenImageToArrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoad1GenImageToArrCompleted);
            }
            base.InvokeAsync(this.onBeginLoad1GenImageToArrDelegate, new object[] {
                        vImg}, this.onEndLoad1GenImageToArrDelegate, this.onLoad1GenImageToArrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginSavePics(RENVAREX.Entities.OtherEntities.Others.ArgImage vArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePics(vArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> RENVAREX.Silverlight.RefGenImages.svcGenImages.EndSavePics(System.IAsyncResult result) {
            return base.Channel.EndSavePics(result);
        }
        
        private System.IAsyncResult OnBeginSavePics(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgImage vArg = ((RENVAREX.Entities.OtherEntities.Others.ArgImage)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginSavePics(vArg, callback, asyncState);
        }
        
        private object[] OnEndSavePics(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndSavePics(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePicsCompleted(object state) {
            if ((this.SavePicsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePicsCompleted(this, new SavePicsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePicsAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage vArg) {
            this.SavePicsAsync(vArg, null);
        }
        
        public void SavePicsAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage vArg, object userState) {
            if ((this.onBeginSavePicsDelegate == null)) {
                this.onBeginSavePicsDelegate = new BeginOperationDelegate(this.OnBeginSavePics);
            }
            if ((this.onEndSavePicsDelegate == null)) {
                this.onEndSavePicsDelegate = new EndOperationDelegate(this.OnEndSavePics);
            }
            if ((this.onSavePicsCompletedDelegate == null)) {
                this.onSavePicsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePicsCompleted);
            }
            base.InvokeAsync(this.onBeginSavePicsDelegate, new object[] {
                        vArg}, this.onEndSavePicsDelegate, this.onSavePicsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginGetAllImagesSize(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllImagesSize(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> RENVAREX.Silverlight.RefGenImages.svcGenImages.EndGetAllImagesSize(System.IAsyncResult result) {
            return base.Channel.EndGetAllImagesSize(result);
        }
        
        private System.IAsyncResult OnBeginGetAllImagesSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginGetAllImagesSize(callback, asyncState);
        }
        
        private object[] OnEndGetAllImagesSize(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndGetAllImagesSize(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllImagesSizeCompleted(object state) {
            if ((this.GetAllImagesSizeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllImagesSizeCompleted(this, new GetAllImagesSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllImagesSizeAsync() {
            this.GetAllImagesSizeAsync(null);
        }
        
        public void GetAllImagesSizeAsync(object userState) {
            if ((this.onBeginGetAllImagesSizeDelegate == null)) {
                this.onBeginGetAllImagesSizeDelegate = new BeginOperationDelegate(this.OnBeginGetAllImagesSize);
            }
            if ((this.onEndGetAllImagesSizeDelegate == null)) {
                this.onEndGetAllImagesSizeDelegate = new EndOperationDelegate(this.OnEndGetAllImagesSize);
            }
            if ((this.onGetAllImagesSizeCompletedDelegate == null)) {
                this.onGetAllImagesSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllImagesSizeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllImagesSizeDelegate, null, this.onEndGetAllImagesSizeDelegate, this.onGetAllImagesSizeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginSaveGenImagesFinal(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> vListGenImage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGenImagesFinal(vListGenImage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefGenImages.svcGenImages.EndSaveGenImagesFinal(System.IAsyncResult result) {
            base.Channel.EndSaveGenImagesFinal(result);
        }
        
        private System.IAsyncResult OnBeginSaveGenImagesFinal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> vListGenImage = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginSaveGenImagesFinal(vListGenImage, callback, asyncState);
        }
        
        private object[] OnEndSaveGenImagesFinal(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndSaveGenImagesFinal(result);
            return null;
        }
        
        private void OnSaveGenImagesFinalCompleted(object state) {
            if ((this.SaveGenImagesFinalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveGenImagesFinalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveGenImagesFinalAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> vListGenImage) {
            this.SaveGenImagesFinalAsync(vListGenImage, null);
        }
        
        public void SaveGenImagesFinalAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> vListGenImage, object userState) {
            if ((this.onBeginSaveGenImagesFinalDelegate == null)) {
                this.onBeginSaveGenImagesFinalDelegate = new BeginOperationDelegate(this.OnBeginSaveGenImagesFinal);
            }
            if ((this.onEndSaveGenImagesFinalDelegate == null)) {
                this.onEndSaveGenImagesFinalDelegate = new EndOperationDelegate(this.OnEndSaveGenImagesFinal);
            }
            if ((this.onSaveGenImagesFinalCompletedDelegate == null)) {
                this.onSaveGenImagesFinalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGenImagesFinalCompleted);
            }
            base.InvokeAsync(this.onBeginSaveGenImagesFinalDelegate, new object[] {
                        vListGenImage}, this.onEndSaveGenImagesFinalDelegate, this.onSaveGenImagesFinalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginListLostImages(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListLostImages(xArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefGenImages.svcGenImages.EndListLostImages(System.IAsyncResult result) {
            base.Channel.EndListLostImages(result);
        }
        
        private System.IAsyncResult OnBeginListLostImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgImage xArg = ((RENVAREX.Entities.OtherEntities.Others.ArgImage)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginListLostImages(xArg, callback, asyncState);
        }
        
        private object[] OnEndListLostImages(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndListLostImages(result);
            return null;
        }
        
        private void OnListLostImagesCompleted(object state) {
            if ((this.ListLostImagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListLostImagesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListLostImagesAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg) {
            this.ListLostImagesAsync(xArg, null);
        }
        
        public void ListLostImagesAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, object userState) {
            if ((this.onBeginListLostImagesDelegate == null)) {
                this.onBeginListLostImagesDelegate = new BeginOperationDelegate(this.OnBeginListLostImages);
            }
            if ((this.onEndListLostImagesDelegate == null)) {
                this.onEndListLostImagesDelegate = new EndOperationDelegate(this.OnEndListLostImages);
            }
            if ((this.onListLostImagesCompletedDelegate == null)) {
                this.onListLostImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListLostImagesCompleted);
            }
            base.InvokeAsync(this.onBeginListLostImagesDelegate, new object[] {
                        xArg}, this.onEndListLostImagesDelegate, this.onListLostImagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenImages.svcGenImages.BeginGetListLostImages(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListLostImages(xArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> RENVAREX.Silverlight.RefGenImages.svcGenImages.EndGetListLostImages(System.IAsyncResult result) {
            return base.Channel.EndGetListLostImages(result);
        }
        
        private System.IAsyncResult OnBeginGetListLostImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.Others.ArgImage xArg = ((RENVAREX.Entities.OtherEntities.Others.ArgImage)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).BeginGetListLostImages(xArg, callback, asyncState);
        }
        
        private object[] OnEndGetListLostImages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> retVal = ((RENVAREX.Silverlight.RefGenImages.svcGenImages)(this)).EndGetListLostImages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListLostImagesCompleted(object state) {
            if ((this.GetListLostImagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetListLostImagesCompleted(this, new GetListLostImagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListLostImagesAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg) {
            this.GetListLostImagesAsync(xArg, null);
        }
        
        public void GetListLostImagesAsync(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, object userState) {
            if ((this.onBeginGetListLostImagesDelegate == null)) {
                this.onBeginGetListLostImagesDelegate = new BeginOperationDelegate(this.OnBeginGetListLostImages);
            }
            if ((this.onEndGetListLostImagesDelegate == null)) {
                this.onEndGetListLostImagesDelegate = new EndOperationDelegate(this.OnEndGetListLostImages);
            }
            if ((this.onGetListLostImagesCompletedDelegate == null)) {
                this.onGetListLostImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListLostImagesCompleted);
            }
            base.InvokeAsync(this.onBeginGetListLostImagesDelegate, new object[] {
                        xArg}, this.onEndGetListLostImagesDelegate, this.onGetListLostImagesCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefGenImages.svcGenImages CreateChannel() {
            return new svcGenImagesClientChannel(this);
        }
        
        private class svcGenImagesClientChannel : ChannelBase<RENVAREX.Silverlight.RefGenImages.svcGenImages>, RENVAREX.Silverlight.RefGenImages.svcGenImages {
            
            public svcGenImagesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefGenImages.svcGenImages> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSaveGenImages(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xArg;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenImages", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> EndSaveGenImages(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(base.EndInvoke("SaveGenImages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadGenImagesToArr(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xArg;
                System.IAsyncResult _result = base.BeginInvoke("LoadGenImagesToArr", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> EndLoadGenImagesToArr(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(base.EndInvoke("LoadGenImagesToArr", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadGenImagesToArrDB(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xArg;
                System.IAsyncResult _result = base.BeginInvoke("LoadGenImagesToArrDB", _args, callback, asyncState);
                return _result;
            }
            
            public string EndLoadGenImagesToArrDB(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("LoadGenImagesToArrDB", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadCompanyInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("LoadCompanyInfo", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Setting.Companies EndLoadCompanyInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Setting.Companies _result = ((RENVAREX.Entities.Setting.Companies)(base.EndInvoke("LoadCompanyInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoad1GenImageToArr(RENVAREX.Entities.Reference.GenImages vImg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vImg;
                System.IAsyncResult _result = base.BeginInvoke("Load1GenImageToArr", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenImages EndLoad1GenImageToArr(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenImages _result = ((RENVAREX.Entities.Reference.GenImages)(base.EndInvoke("Load1GenImageToArr", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePics(RENVAREX.Entities.OtherEntities.Others.ArgImage vArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vArg;
                System.IAsyncResult _result = base.BeginInvoke("SavePics", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> EndSavePics(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(base.EndInvoke("SavePics", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllImagesSize(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllImagesSize", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetAllImagesSize(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetAllImagesSize", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGenImagesFinal(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> vListGenImage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vListGenImage;
                System.IAsyncResult _result = base.BeginInvoke("SaveGenImagesFinal", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveGenImagesFinal(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveGenImagesFinal", _args, result);
            }
            
            public System.IAsyncResult BeginListLostImages(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xArg;
                System.IAsyncResult _result = base.BeginInvoke("ListLostImages", _args, callback, asyncState);
                return _result;
            }
            
            public void EndListLostImages(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ListLostImages", _args, result);
            }
            
            public System.IAsyncResult BeginGetListLostImages(RENVAREX.Entities.OtherEntities.Others.ArgImage xArg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = xArg;
                System.IAsyncResult _result = base.BeginInvoke("GetListLostImages", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> EndGetListLostImages(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenImages>)(base.EndInvoke("GetListLostImages", _args, result)));
                return _result;
            }
        }
    }
}

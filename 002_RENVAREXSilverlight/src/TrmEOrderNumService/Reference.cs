namespace RENVAREX.Silverlight.TrmEOrderNumService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetEOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetEOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckNonImagePsgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckNonImagePsgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEOrderNumClient : System.ServiceModel.ClientBase<svcEOrderNum>, svcEOrderNum {
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginLoadOmraDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndLoadOmraDelegate;
        
        private System.Threading.SendOrPostCallback onLoadOmraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginLoginOmraDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndLoginOmraDelegate;
        
        private System.Threading.SendOrPostCallback onLoginOmraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginGetEOrderDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndGetEOrderDelegate;
        
        private System.Threading.SendOrPostCallback onGetEOrderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginCheckNonImagePsgDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndCheckNonImagePsgDelegate;
        
        private System.Threading.SendOrPostCallback onCheckNonImagePsgCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginSignoutOmraDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndSignoutOmraDelegate;
        
        private System.Threading.SendOrPostCallback onSignoutOmraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEOrderNum>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEOrderNumClient() {
        }
        
        public svcEOrderNumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEOrderNumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEOrderNumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEOrderNumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<LoadOmraCompletedEventArgs> LoadOmraCompleted;
        
        public event System.EventHandler<LoginOmraCompletedEventArgs> LoginOmraCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetEOrderCompletedEventArgs> GetEOrderCompleted;
        
        public event System.EventHandler<CheckNonImagePsgCompletedEventArgs> CheckNonImagePsgCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SignoutOmraCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.BeginLoadOmra(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadOmra(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.EndLoadOmra(System.IAsyncResult result) {
            return base.Channel.EndLoadOmra(result);
        }
        
        private System.IAsyncResult OnBeginLoadOmra(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEOrderNum)(this)).BeginLoadOmra(callback, asyncState);
        }
        
        private object[] OnEndLoadOmra(System.IAsyncResult result) {
            string retVal = ((svcEOrderNum)(this)).EndLoadOmra(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadOmraCompleted(object state) {
            if ((this.LoadOmraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadOmraCompleted(this, new LoadOmraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadOmraAsync() {
            this.LoadOmraAsync(null);
        }
        
        public void LoadOmraAsync(object userState) {
            if ((this.onBeginLoadOmraDelegate == null)) {
                this.onBeginLoadOmraDelegate = new BeginOperationDelegate(this.OnBeginLoadOmra);
            }
            if ((this.onEndLoadOmraDelegate == null)) {
                this.onEndLoadOmraDelegate = new EndOperationDelegate(this.OnEndLoadOmra);
            }
            if ((this.onLoadOmraCompletedDelegate == null)) {
                this.onLoadOmraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadOmraCompleted);
            }
            base.InvokeAsync(this.onBeginLoadOmraDelegate, null, this.onEndLoadOmraDelegate, this.onLoadOmraCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.BeginLoginOmra(string vUid, string vPwd, string vCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginOmra(vUid, vPwd, vCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.EndLoginOmra(System.IAsyncResult result) {
            return base.Channel.EndLoginOmra(result);
        }
        
        private System.IAsyncResult OnBeginLoginOmra(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUid = ((string)(inValues[0]));
            string vPwd = ((string)(inValues[1]));
            string vCode = ((string)(inValues[2]));
            return ((svcEOrderNum)(this)).BeginLoginOmra(vUid, vPwd, vCode, callback, asyncState);
        }
        
        private object[] OnEndLoginOmra(System.IAsyncResult result) {
            int retVal = ((svcEOrderNum)(this)).EndLoginOmra(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginOmraCompleted(object state) {
            if ((this.LoginOmraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginOmraCompleted(this, new LoginOmraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginOmraAsync(string vUid, string vPwd, string vCode) {
            this.LoginOmraAsync(vUid, vPwd, vCode, null);
        }
        
        public void LoginOmraAsync(string vUid, string vPwd, string vCode, object userState) {
            if ((this.onBeginLoginOmraDelegate == null)) {
                this.onBeginLoginOmraDelegate = new BeginOperationDelegate(this.OnBeginLoginOmra);
            }
            if ((this.onEndLoginOmraDelegate == null)) {
                this.onEndLoginOmraDelegate = new EndOperationDelegate(this.OnEndLoginOmra);
            }
            if ((this.onLoginOmraCompletedDelegate == null)) {
                this.onLoginOmraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginOmraCompleted);
            }
            base.InvokeAsync(this.onBeginLoginOmraDelegate, new object[] {
                        vUid,
                        vPwd,
                        vCode}, this.onEndLoginOmraDelegate, this.onLoginOmraCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEOrderNum)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcEOrderNum)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.BeginGetEOrder(string vPsg_Ids, string vEmbbasyCode, string vComingThrough, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEOrder(vPsg_Ids, vEmbbasyCode, vComingThrough, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.EndGetEOrder(System.IAsyncResult result) {
            return base.Channel.EndGetEOrder(result);
        }
        
        private System.IAsyncResult OnBeginGetEOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPsg_Ids = ((string)(inValues[0]));
            string vEmbbasyCode = ((string)(inValues[1]));
            string vComingThrough = ((string)(inValues[2]));
            return ((svcEOrderNum)(this)).BeginGetEOrder(vPsg_Ids, vEmbbasyCode, vComingThrough, callback, asyncState);
        }
        
        private object[] OnEndGetEOrder(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> retVal = ((svcEOrderNum)(this)).EndGetEOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEOrderCompleted(object state) {
            if ((this.GetEOrderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEOrderCompleted(this, new GetEOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEOrderAsync(string vPsg_Ids, string vEmbbasyCode, string vComingThrough) {
            this.GetEOrderAsync(vPsg_Ids, vEmbbasyCode, vComingThrough, null);
        }
        
        public void GetEOrderAsync(string vPsg_Ids, string vEmbbasyCode, string vComingThrough, object userState) {
            if ((this.onBeginGetEOrderDelegate == null)) {
                this.onBeginGetEOrderDelegate = new BeginOperationDelegate(this.OnBeginGetEOrder);
            }
            if ((this.onEndGetEOrderDelegate == null)) {
                this.onEndGetEOrderDelegate = new EndOperationDelegate(this.OnEndGetEOrder);
            }
            if ((this.onGetEOrderCompletedDelegate == null)) {
                this.onGetEOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEOrderCompleted);
            }
            base.InvokeAsync(this.onBeginGetEOrderDelegate, new object[] {
                        vPsg_Ids,
                        vEmbbasyCode,
                        vComingThrough}, this.onEndGetEOrderDelegate, this.onGetEOrderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.BeginCheckNonImagePsg(string vPsg_Ids, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckNonImagePsg(vPsg_Ids, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.EndCheckNonImagePsg(System.IAsyncResult result) {
            return base.Channel.EndCheckNonImagePsg(result);
        }
        
        private System.IAsyncResult OnBeginCheckNonImagePsg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPsg_Ids = ((string)(inValues[0]));
            return ((svcEOrderNum)(this)).BeginCheckNonImagePsg(vPsg_Ids, callback, asyncState);
        }
        
        private object[] OnEndCheckNonImagePsg(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> retVal = ((svcEOrderNum)(this)).EndCheckNonImagePsg(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckNonImagePsgCompleted(object state) {
            if ((this.CheckNonImagePsgCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckNonImagePsgCompleted(this, new CheckNonImagePsgCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckNonImagePsgAsync(string vPsg_Ids) {
            this.CheckNonImagePsgAsync(vPsg_Ids, null);
        }
        
        public void CheckNonImagePsgAsync(string vPsg_Ids, object userState) {
            if ((this.onBeginCheckNonImagePsgDelegate == null)) {
                this.onBeginCheckNonImagePsgDelegate = new BeginOperationDelegate(this.OnBeginCheckNonImagePsg);
            }
            if ((this.onEndCheckNonImagePsgDelegate == null)) {
                this.onEndCheckNonImagePsgDelegate = new EndOperationDelegate(this.OnEndCheckNonImagePsg);
            }
            if ((this.onCheckNonImagePsgCompletedDelegate == null)) {
                this.onCheckNonImagePsgCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckNonImagePsgCompleted);
            }
            base.InvokeAsync(this.onBeginCheckNonImagePsgDelegate, new object[] {
                        vPsg_Ids}, this.onEndCheckNonImagePsgDelegate, this.onCheckNonImagePsgCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.BeginSignoutOmra(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSignoutOmra(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.TrmEOrderNumService.svcEOrderNum.EndSignoutOmra(System.IAsyncResult result) {
            base.Channel.EndSignoutOmra(result);
        }
        
        private System.IAsyncResult OnBeginSignoutOmra(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEOrderNum)(this)).BeginSignoutOmra(callback, asyncState);
        }
        
        private object[] OnEndSignoutOmra(System.IAsyncResult result) {
            ((svcEOrderNum)(this)).EndSignoutOmra(result);
            return null;
        }
        
        private void OnSignoutOmraCompleted(object state) {
            if ((this.SignoutOmraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SignoutOmraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SignoutOmraAsync() {
            this.SignoutOmraAsync(null);
        }
        
        public void SignoutOmraAsync(object userState) {
            if ((this.onBeginSignoutOmraDelegate == null)) {
                this.onBeginSignoutOmraDelegate = new BeginOperationDelegate(this.OnBeginSignoutOmra);
            }
            if ((this.onEndSignoutOmraDelegate == null)) {
                this.onEndSignoutOmraDelegate = new EndOperationDelegate(this.OnEndSignoutOmra);
            }
            if ((this.onSignoutOmraCompletedDelegate == null)) {
                this.onSignoutOmraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSignoutOmraCompleted);
            }
            base.InvokeAsync(this.onBeginSignoutOmraDelegate, null, this.onEndSignoutOmraDelegate, this.onSignoutOmraCompletedDelegate, userState);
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
        
        protected override svcEOrderNum CreateChannel() {
            return new svcEOrderNumClientChannel(this);
        }
        
        private class svcEOrderNumClientChannel : ChannelBase<svcEOrderNum>, svcEOrderNum {
            
            public svcEOrderNumClientChannel(System.ServiceModel.ClientBase<svcEOrderNum> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLoadOmra(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("LoadOmra", _args, callback, asyncState);
                return _result;
            }
            
            public string EndLoadOmra(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("LoadOmra", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginOmra(string vUid, string vPwd, string vCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vUid;
                _args[1] = vPwd;
                _args[2] = vCode;
                System.IAsyncResult _result = base.BeginInvoke("LoginOmra", _args, callback, asyncState);
                return _result;
            }
            
            public int EndLoginOmra(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("LoginOmra", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEOrder(string vPsg_Ids, string vEmbbasyCode, string vComingThrough, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vPsg_Ids;
                _args[1] = vEmbbasyCode;
                _args[2] = vComingThrough;
                System.IAsyncResult _result = base.BeginInvoke("GetEOrder", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> EndGetEOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem>)(base.EndInvoke("GetEOrder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckNonImagePsg(string vPsg_Ids, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPsg_Ids;
                System.IAsyncResult _result = base.BeginInvoke("CheckNonImagePsg", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> EndCheckNonImagePsg(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.TrmEOrderNumService.EOrderItem>)(base.EndInvoke("CheckNonImagePsg", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSignoutOmra(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("SignoutOmra", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSignoutOmra(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SignoutOmra", _args, result);
            }
        }
    }
}

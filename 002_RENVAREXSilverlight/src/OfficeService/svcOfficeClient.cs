namespace RENVAREX.Silverlight.OfficeService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcOfficeClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>, RENVAREX.Silverlight.OfficeService.svcOffice {
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginGetOffBookDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndGetOffBookDelegate;
        
        private System.Threading.SendOrPostCallback onGetOffBookCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginGetOffBookTransDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndGetOffBookTransDelegate;
        
        private System.Threading.SendOrPostCallback onGetOffBookTransCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginSaveOffBookDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndSaveOffBookDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOffBookCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginFindOffBookByNumDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndFindOffBookByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindOffBookByNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginCheckOffBookDateDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndCheckOffBookDateDelegate;
        
        private System.Threading.SendOrPostCallback onCheckOffBookDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginGetOffFirmDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndGetOffFirmDelegate;
        
        private System.Threading.SendOrPostCallback onGetOffFirmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginSaveOffFirmDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndSaveOffFirmDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOffFirmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginGetListOffFirmDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndGetListOffFirmDelegate;
        
        private System.Threading.SendOrPostCallback onGetListOffFirmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginFindOffFirmByNumDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndFindOffFirmByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindOffFirmByNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginDeleteOffFirmDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndDeleteOffFirmDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteOffFirmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginGetOffProcedureDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndGetOffProcedureDelegate;
        
        private System.Threading.SendOrPostCallback onGetOffProcedureCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginSaveOffProcedureDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndSaveOffProcedureDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOffProcedureCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginDeleteOffProcedureDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndDeleteOffProcedureDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteOffProcedureCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginFindOffProcedureByNumDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndFindOffProcedureByNumDelegate;
        
        private System.Threading.SendOrPostCallback onFindOffProcedureByNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginGetListOffProcedureDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndGetListOffProcedureDelegate;
        
        private System.Threading.SendOrPostCallback onGetListOffProcedureCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcOffice>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcOfficeClient() {
        }
        
        public svcOfficeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcOfficeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcOfficeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcOfficeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.GetOffBookCompletedEventArgs> GetOffBookCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.GetOffBookTransCompletedEventArgs> GetOffBookTransCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.SaveOffBookCompletedEventArgs> SaveOffBookCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.FindOffBookByNumCompletedEventArgs> FindOffBookByNumCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.CheckOffBookDateCompletedEventArgs> CheckOffBookDateCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.GetOffFirmCompletedEventArgs> GetOffFirmCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.SaveOffFirmCompletedEventArgs> SaveOffFirmCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.GetListOffFirmCompletedEventArgs> GetListOffFirmCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.FindOffFirmByNumCompletedEventArgs> FindOffFirmByNumCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.DeleteOffFirmCompletedEventArgs> DeleteOffFirmCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.GetOffProcedureCompletedEventArgs> GetOffProcedureCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.SaveOffProcedureCompletedEventArgs> SaveOffProcedureCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.DeleteOffProcedureCompletedEventArgs> DeleteOffProcedureCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.FindOffProcedureByNumCompletedEventArgs> FindOffProcedureByNumCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.OfficeService.GetListOffProcedureCompletedEventArgs> GetListOffProcedureCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginGetOffBook(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOffBook(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffBooks RENVAREX.Silverlight.OfficeService.svcOffice.EndGetOffBook(System.IAsyncResult result) {
            return base.Channel.EndGetOffBook(result);
        }
        
        private System.IAsyncResult OnBeginGetOffBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginGetOffBook(vId, callback, asyncState);
        }
        
        private object[] OnEndGetOffBook(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffBooks retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndGetOffBook(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOffBookCompleted(object state) {
            if ((this.GetOffBookCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOffBookCompleted(this, new RENVAREX.Silverlight.OfficeService.GetOffBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOffBookAsync(decimal vId) {
            this.GetOffBookAsync(vId, null);
        }
        
        public void GetOffBookAsync(decimal vId, object userState) {
            if ((this.onBeginGetOffBookDelegate == null)) {
                this.onBeginGetOffBookDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginGetOffBook);
            }
            if ((this.onEndGetOffBookDelegate == null)) {
                this.onEndGetOffBookDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndGetOffBook);
            }
            if ((this.onGetOffBookCompletedDelegate == null)) {
                this.onGetOffBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOffBookCompleted);
            }
            base.InvokeAsync(this.onBeginGetOffBookDelegate, new object[] {
                        vId}, this.onEndGetOffBookDelegate, this.onGetOffBookCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginGetOffBookTrans(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOffBookTrans(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffBooksTrans> RENVAREX.Silverlight.OfficeService.svcOffice.EndGetOffBookTrans(System.IAsyncResult result) {
            return base.Channel.EndGetOffBookTrans(result);
        }
        
        private System.IAsyncResult OnBeginGetOffBookTrans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginGetOffBookTrans(vId, callback, asyncState);
        }
        
        private object[] OnEndGetOffBookTrans(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffBooksTrans> retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndGetOffBookTrans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOffBookTransCompleted(object state) {
            if ((this.GetOffBookTransCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOffBookTransCompleted(this, new RENVAREX.Silverlight.OfficeService.GetOffBookTransCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOffBookTransAsync(decimal vId) {
            this.GetOffBookTransAsync(vId, null);
        }
        
        public void GetOffBookTransAsync(decimal vId, object userState) {
            if ((this.onBeginGetOffBookTransDelegate == null)) {
                this.onBeginGetOffBookTransDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginGetOffBookTrans);
            }
            if ((this.onEndGetOffBookTransDelegate == null)) {
                this.onEndGetOffBookTransDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndGetOffBookTrans);
            }
            if ((this.onGetOffBookTransCompletedDelegate == null)) {
                this.onGetOffBookTransCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOffBookTransCompleted);
            }
            base.InvokeAsync(this.onBeginGetOffBookTransDelegate, new object[] {
                        vId}, this.onEndGetOffBookTransDelegate, this.onGetOffBookTransCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginSaveOffBook(RENVAREX.Entities.OFF.OffBooks vOffBook, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOffBook(vOffBook, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.OfficeService.svcOffice.EndSaveOffBook(System.IAsyncResult result) {
            return base.Channel.EndSaveOffBook(result);
        }
        
        private System.IAsyncResult OnBeginSaveOffBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OFF.OffBooks vOffBook = ((RENVAREX.Entities.OFF.OffBooks)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginSaveOffBook(vOffBook, callback, asyncState);
        }
        
        private object[] OnEndSaveOffBook(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndSaveOffBook(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOffBookCompleted(object state) {
            if ((this.SaveOffBookCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOffBookCompleted(this, new RENVAREX.Silverlight.OfficeService.SaveOffBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOffBookAsync(RENVAREX.Entities.OFF.OffBooks vOffBook) {
            this.SaveOffBookAsync(vOffBook, null);
        }
        
        public void SaveOffBookAsync(RENVAREX.Entities.OFF.OffBooks vOffBook, object userState) {
            if ((this.onBeginSaveOffBookDelegate == null)) {
                this.onBeginSaveOffBookDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginSaveOffBook);
            }
            if ((this.onEndSaveOffBookDelegate == null)) {
                this.onEndSaveOffBookDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndSaveOffBook);
            }
            if ((this.onSaveOffBookCompletedDelegate == null)) {
                this.onSaveOffBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOffBookCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOffBookDelegate, new object[] {
                        vOffBook}, this.onEndSaveOffBookDelegate, this.onSaveOffBookCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginFindOffBookByNum(string vBookNum, decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindOffBookByNum(vBookNum, vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffBooks RENVAREX.Silverlight.OfficeService.svcOffice.EndFindOffBookByNum(System.IAsyncResult result) {
            return base.Channel.EndFindOffBookByNum(result);
        }
        
        private System.IAsyncResult OnBeginFindOffBookByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vBookNum = ((string)(inValues[0]));
            decimal vId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginFindOffBookByNum(vBookNum, vId, callback, asyncState);
        }
        
        private object[] OnEndFindOffBookByNum(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffBooks retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndFindOffBookByNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindOffBookByNumCompleted(object state) {
            if ((this.FindOffBookByNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.FindOffBookByNumCompleted(this, new RENVAREX.Silverlight.OfficeService.FindOffBookByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindOffBookByNumAsync(string vBookNum, decimal vId) {
            this.FindOffBookByNumAsync(vBookNum, vId, null);
        }
        
        public void FindOffBookByNumAsync(string vBookNum, decimal vId, object userState) {
            if ((this.onBeginFindOffBookByNumDelegate == null)) {
                this.onBeginFindOffBookByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginFindOffBookByNum);
            }
            if ((this.onEndFindOffBookByNumDelegate == null)) {
                this.onEndFindOffBookByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndFindOffBookByNum);
            }
            if ((this.onFindOffBookByNumCompletedDelegate == null)) {
                this.onFindOffBookByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindOffBookByNumCompleted);
            }
            base.InvokeAsync(this.onBeginFindOffBookByNumDelegate, new object[] {
                        vBookNum,
                        vId}, this.onEndFindOffBookByNumDelegate, this.onFindOffBookByNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginCheckOffBookDate(string vBookDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckOffBookDate(vBookDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffBooks RENVAREX.Silverlight.OfficeService.svcOffice.EndCheckOffBookDate(System.IAsyncResult result) {
            return base.Channel.EndCheckOffBookDate(result);
        }
        
        private System.IAsyncResult OnBeginCheckOffBookDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vBookDate = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginCheckOffBookDate(vBookDate, callback, asyncState);
        }
        
        private object[] OnEndCheckOffBookDate(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffBooks retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndCheckOffBookDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckOffBookDateCompleted(object state) {
            if ((this.CheckOffBookDateCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckOffBookDateCompleted(this, new RENVAREX.Silverlight.OfficeService.CheckOffBookDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckOffBookDateAsync(string vBookDate) {
            this.CheckOffBookDateAsync(vBookDate, null);
        }
        
        public void CheckOffBookDateAsync(string vBookDate, object userState) {
            if ((this.onBeginCheckOffBookDateDelegate == null)) {
                this.onBeginCheckOffBookDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginCheckOffBookDate);
            }
            if ((this.onEndCheckOffBookDateDelegate == null)) {
                this.onEndCheckOffBookDateDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndCheckOffBookDate);
            }
            if ((this.onCheckOffBookDateCompletedDelegate == null)) {
                this.onCheckOffBookDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckOffBookDateCompleted);
            }
            base.InvokeAsync(this.onBeginCheckOffBookDateDelegate, new object[] {
                        vBookDate}, this.onEndCheckOffBookDateDelegate, this.onCheckOffBookDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginGetOffFirm(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOffFirm(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffFirms RENVAREX.Silverlight.OfficeService.svcOffice.EndGetOffFirm(System.IAsyncResult result) {
            return base.Channel.EndGetOffFirm(result);
        }
        
        private System.IAsyncResult OnBeginGetOffFirm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginGetOffFirm(vId, callback, asyncState);
        }
        
        private object[] OnEndGetOffFirm(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffFirms retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndGetOffFirm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOffFirmCompleted(object state) {
            if ((this.GetOffFirmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOffFirmCompleted(this, new RENVAREX.Silverlight.OfficeService.GetOffFirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOffFirmAsync(decimal vId) {
            this.GetOffFirmAsync(vId, null);
        }
        
        public void GetOffFirmAsync(decimal vId, object userState) {
            if ((this.onBeginGetOffFirmDelegate == null)) {
                this.onBeginGetOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginGetOffFirm);
            }
            if ((this.onEndGetOffFirmDelegate == null)) {
                this.onEndGetOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndGetOffFirm);
            }
            if ((this.onGetOffFirmCompletedDelegate == null)) {
                this.onGetOffFirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOffFirmCompleted);
            }
            base.InvokeAsync(this.onBeginGetOffFirmDelegate, new object[] {
                        vId}, this.onEndGetOffFirmDelegate, this.onGetOffFirmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginSaveOffFirm(RENVAREX.Entities.OFF.OffFirms vOffFirm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOffFirm(vOffFirm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.OfficeService.svcOffice.EndSaveOffFirm(System.IAsyncResult result) {
            return base.Channel.EndSaveOffFirm(result);
        }
        
        private System.IAsyncResult OnBeginSaveOffFirm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OFF.OffFirms vOffFirm = ((RENVAREX.Entities.OFF.OffFirms)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginSaveOffFirm(vOffFirm, callback, asyncState);
        }
        
        private object[] OnEndSaveOffFirm(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndSaveOffFirm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOffFirmCompleted(object state) {
            if ((this.SaveOffFirmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOffFirmCompleted(this, new RENVAREX.Silverlight.OfficeService.SaveOffFirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOffFirmAsync(RENVAREX.Entities.OFF.OffFirms vOffFirm) {
            this.SaveOffFirmAsync(vOffFirm, null);
        }
        
        public void SaveOffFirmAsync(RENVAREX.Entities.OFF.OffFirms vOffFirm, object userState) {
            if ((this.onBeginSaveOffFirmDelegate == null)) {
                this.onBeginSaveOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginSaveOffFirm);
            }
            if ((this.onEndSaveOffFirmDelegate == null)) {
                this.onEndSaveOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndSaveOffFirm);
            }
            if ((this.onSaveOffFirmCompletedDelegate == null)) {
                this.onSaveOffFirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOffFirmCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOffFirmDelegate, new object[] {
                        vOffFirm}, this.onEndSaveOffFirmDelegate, this.onSaveOffFirmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginGetListOffFirm(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListOffFirm(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffFirms> RENVAREX.Silverlight.OfficeService.svcOffice.EndGetListOffFirm(System.IAsyncResult result) {
            return base.Channel.EndGetListOffFirm(result);
        }
        
        private System.IAsyncResult OnBeginGetListOffFirm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginGetListOffFirm(callback, asyncState);
        }
        
        private object[] OnEndGetListOffFirm(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffFirms> retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndGetListOffFirm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListOffFirmCompleted(object state) {
            if ((this.GetListOffFirmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListOffFirmCompleted(this, new RENVAREX.Silverlight.OfficeService.GetListOffFirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListOffFirmAsync() {
            this.GetListOffFirmAsync(null);
        }
        
        public void GetListOffFirmAsync(object userState) {
            if ((this.onBeginGetListOffFirmDelegate == null)) {
                this.onBeginGetListOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginGetListOffFirm);
            }
            if ((this.onEndGetListOffFirmDelegate == null)) {
                this.onEndGetListOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndGetListOffFirm);
            }
            if ((this.onGetListOffFirmCompletedDelegate == null)) {
                this.onGetListOffFirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListOffFirmCompleted);
            }
            base.InvokeAsync(this.onBeginGetListOffFirmDelegate, null, this.onEndGetListOffFirmDelegate, this.onGetListOffFirmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginFindOffFirmByNum(string vFirmNum, System.Nullable<decimal> vFirmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindOffFirmByNum(vFirmNum, vFirmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffFirms RENVAREX.Silverlight.OfficeService.svcOffice.EndFindOffFirmByNum(System.IAsyncResult result) {
            return base.Channel.EndFindOffFirmByNum(result);
        }
        
        private System.IAsyncResult OnBeginFindOffFirmByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFirmNum = ((string)(inValues[0]));
            System.Nullable<decimal> vFirmId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginFindOffFirmByNum(vFirmNum, vFirmId, callback, asyncState);
        }
        
        private object[] OnEndFindOffFirmByNum(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffFirms retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndFindOffFirmByNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindOffFirmByNumCompleted(object state) {
            if ((this.FindOffFirmByNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.FindOffFirmByNumCompleted(this, new RENVAREX.Silverlight.OfficeService.FindOffFirmByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindOffFirmByNumAsync(string vFirmNum, System.Nullable<decimal> vFirmId) {
            this.FindOffFirmByNumAsync(vFirmNum, vFirmId, null);
        }
        
        public void FindOffFirmByNumAsync(string vFirmNum, System.Nullable<decimal> vFirmId, object userState) {
            if ((this.onBeginFindOffFirmByNumDelegate == null)) {
                this.onBeginFindOffFirmByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginFindOffFirmByNum);
            }
            if ((this.onEndFindOffFirmByNumDelegate == null)) {
                this.onEndFindOffFirmByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndFindOffFirmByNum);
            }
            if ((this.onFindOffFirmByNumCompletedDelegate == null)) {
                this.onFindOffFirmByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindOffFirmByNumCompleted);
            }
            base.InvokeAsync(this.onBeginFindOffFirmByNumDelegate, new object[] {
                        vFirmNum,
                        vFirmId}, this.onEndFindOffFirmByNumDelegate, this.onFindOffFirmByNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginDeleteOffFirm(RENVAREX.Entities.OFF.OffFirms vOffFirm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteOffFirm(vOffFirm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.OfficeService.svcOffice.EndDeleteOffFirm(System.IAsyncResult result) {
            return base.Channel.EndDeleteOffFirm(result);
        }
        
        private System.IAsyncResult OnBeginDeleteOffFirm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OFF.OffFirms vOffFirm = ((RENVAREX.Entities.OFF.OffFirms)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginDeleteOffFirm(vOffFirm, callback, asyncState);
        }
        
        private object[] OnEndDeleteOffFirm(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndDeleteOffFirm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteOffFirmCompleted(object state) {
            if ((this.DeleteOffFirmCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteOffFirmCompleted(this, new RENVAREX.Silverlight.OfficeService.DeleteOffFirmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteOffFirmAsync(RENVAREX.Entities.OFF.OffFirms vOffFirm) {
            this.DeleteOffFirmAsync(vOffFirm, null);
        }
        
        public void DeleteOffFirmAsync(RENVAREX.Entities.OFF.OffFirms vOffFirm, object userState) {
            if ((this.onBeginDeleteOffFirmDelegate == null)) {
                this.onBeginDeleteOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginDeleteOffFirm);
            }
            if ((this.onEndDeleteOffFirmDelegate == null)) {
                this.onEndDeleteOffFirmDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndDeleteOffFirm);
            }
            if ((this.onDeleteOffFirmCompletedDelegate == null)) {
                this.onDeleteOffFirmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteOffFirmCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteOffFirmDelegate, new object[] {
                        vOffFirm}, this.onEndDeleteOffFirmDelegate, this.onDeleteOffFirmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginGetOffProcedure(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOffProcedure(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffProcedures RENVAREX.Silverlight.OfficeService.svcOffice.EndGetOffProcedure(System.IAsyncResult result) {
            return base.Channel.EndGetOffProcedure(result);
        }
        
        private System.IAsyncResult OnBeginGetOffProcedure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginGetOffProcedure(vId, callback, asyncState);
        }
        
        private object[] OnEndGetOffProcedure(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffProcedures retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndGetOffProcedure(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOffProcedureCompleted(object state) {
            if ((this.GetOffProcedureCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOffProcedureCompleted(this, new RENVAREX.Silverlight.OfficeService.GetOffProcedureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOffProcedureAsync(decimal vId) {
            this.GetOffProcedureAsync(vId, null);
        }
        
        public void GetOffProcedureAsync(decimal vId, object userState) {
            if ((this.onBeginGetOffProcedureDelegate == null)) {
                this.onBeginGetOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginGetOffProcedure);
            }
            if ((this.onEndGetOffProcedureDelegate == null)) {
                this.onEndGetOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndGetOffProcedure);
            }
            if ((this.onGetOffProcedureCompletedDelegate == null)) {
                this.onGetOffProcedureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOffProcedureCompleted);
            }
            base.InvokeAsync(this.onBeginGetOffProcedureDelegate, new object[] {
                        vId}, this.onEndGetOffProcedureDelegate, this.onGetOffProcedureCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginSaveOffProcedure(RENVAREX.Entities.OFF.OffProcedures vOffProcedure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOffProcedure(vOffProcedure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.OfficeService.svcOffice.EndSaveOffProcedure(System.IAsyncResult result) {
            return base.Channel.EndSaveOffProcedure(result);
        }
        
        private System.IAsyncResult OnBeginSaveOffProcedure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OFF.OffProcedures vOffProcedure = ((RENVAREX.Entities.OFF.OffProcedures)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginSaveOffProcedure(vOffProcedure, callback, asyncState);
        }
        
        private object[] OnEndSaveOffProcedure(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndSaveOffProcedure(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOffProcedureCompleted(object state) {
            if ((this.SaveOffProcedureCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveOffProcedureCompleted(this, new RENVAREX.Silverlight.OfficeService.SaveOffProcedureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOffProcedureAsync(RENVAREX.Entities.OFF.OffProcedures vOffProcedure) {
            this.SaveOffProcedureAsync(vOffProcedure, null);
        }
        
        public void SaveOffProcedureAsync(RENVAREX.Entities.OFF.OffProcedures vOffProcedure, object userState) {
            if ((this.onBeginSaveOffProcedureDelegate == null)) {
                this.onBeginSaveOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginSaveOffProcedure);
            }
            if ((this.onEndSaveOffProcedureDelegate == null)) {
                this.onEndSaveOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndSaveOffProcedure);
            }
            if ((this.onSaveOffProcedureCompletedDelegate == null)) {
                this.onSaveOffProcedureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOffProcedureCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOffProcedureDelegate, new object[] {
                        vOffProcedure}, this.onEndSaveOffProcedureDelegate, this.onSaveOffProcedureCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginDeleteOffProcedure(RENVAREX.Entities.OFF.OffProcedures vOffProcedure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteOffProcedure(vOffProcedure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool RENVAREX.Silverlight.OfficeService.svcOffice.EndDeleteOffProcedure(System.IAsyncResult result) {
            return base.Channel.EndDeleteOffProcedure(result);
        }
        
        private System.IAsyncResult OnBeginDeleteOffProcedure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OFF.OffProcedures vOffProcedure = ((RENVAREX.Entities.OFF.OffProcedures)(inValues[0]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginDeleteOffProcedure(vOffProcedure, callback, asyncState);
        }
        
        private object[] OnEndDeleteOffProcedure(System.IAsyncResult result) {
            bool retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndDeleteOffProcedure(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteOffProcedureCompleted(object state) {
            if ((this.DeleteOffProcedureCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteOffProcedureCompleted(this, new RENVAREX.Silverlight.OfficeService.DeleteOffProcedureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteOffProcedureAsync(RENVAREX.Entities.OFF.OffProcedures vOffProcedure) {
            this.DeleteOffProcedureAsync(vOffProcedure, null);
        }
        
        public void DeleteOffProcedureAsync(RENVAREX.Entities.OFF.OffProcedures vOffProcedure, object userState) {
            if ((this.onBeginDeleteOffProcedureDelegate == null)) {
                this.onBeginDeleteOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginDeleteOffProcedure);
            }
            if ((this.onEndDeleteOffProcedureDelegate == null)) {
                this.onEndDeleteOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndDeleteOffProcedure);
            }
            if ((this.onDeleteOffProcedureCompletedDelegate == null)) {
                this.onDeleteOffProcedureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteOffProcedureCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteOffProcedureDelegate, new object[] {
                        vOffProcedure}, this.onEndDeleteOffProcedureDelegate, this.onDeleteOffProcedureCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginFindOffProcedureByNum(string vProcedureNum, System.Nullable<decimal> vProcedureId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindOffProcedureByNum(vProcedureNum, vProcedureId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OFF.OffProcedures RENVAREX.Silverlight.OfficeService.svcOffice.EndFindOffProcedureByNum(System.IAsyncResult result) {
            return base.Channel.EndFindOffProcedureByNum(result);
        }
        
        private System.IAsyncResult OnBeginFindOffProcedureByNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcedureNum = ((string)(inValues[0]));
            System.Nullable<decimal> vProcedureId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginFindOffProcedureByNum(vProcedureNum, vProcedureId, callback, asyncState);
        }
        
        private object[] OnEndFindOffProcedureByNum(System.IAsyncResult result) {
            RENVAREX.Entities.OFF.OffProcedures retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndFindOffProcedureByNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindOffProcedureByNumCompleted(object state) {
            if ((this.FindOffProcedureByNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.FindOffProcedureByNumCompleted(this, new RENVAREX.Silverlight.OfficeService.FindOffProcedureByNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindOffProcedureByNumAsync(string vProcedureNum, System.Nullable<decimal> vProcedureId) {
            this.FindOffProcedureByNumAsync(vProcedureNum, vProcedureId, null);
        }
        
        public void FindOffProcedureByNumAsync(string vProcedureNum, System.Nullable<decimal> vProcedureId, object userState) {
            if ((this.onBeginFindOffProcedureByNumDelegate == null)) {
                this.onBeginFindOffProcedureByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginFindOffProcedureByNum);
            }
            if ((this.onEndFindOffProcedureByNumDelegate == null)) {
                this.onEndFindOffProcedureByNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndFindOffProcedureByNum);
            }
            if ((this.onFindOffProcedureByNumCompletedDelegate == null)) {
                this.onFindOffProcedureByNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindOffProcedureByNumCompleted);
            }
            base.InvokeAsync(this.onBeginFindOffProcedureByNumDelegate, new object[] {
                        vProcedureNum,
                        vProcedureId}, this.onEndFindOffProcedureByNumDelegate, this.onFindOffProcedureByNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.OfficeService.svcOffice.BeginGetListOffProcedure(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListOffProcedure(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffProcedures> RENVAREX.Silverlight.OfficeService.svcOffice.EndGetListOffProcedure(System.IAsyncResult result) {
            return base.Channel.EndGetListOffProcedure(result);
        }
        
        private System.IAsyncResult OnBeginGetListOffProcedure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).BeginGetListOffProcedure(callback, asyncState);
        }
        
        private object[] OnEndGetListOffProcedure(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffProcedures> retVal = ((RENVAREX.Silverlight.OfficeService.svcOffice)(this)).EndGetListOffProcedure(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListOffProcedureCompleted(object state) {
            if ((this.GetListOffProcedureCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListOffProcedureCompleted(this, new RENVAREX.Silverlight.OfficeService.GetListOffProcedureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListOffProcedureAsync() {
            this.GetListOffProcedureAsync(null);
        }
        
        public void GetListOffProcedureAsync(object userState) {
            if ((this.onBeginGetListOffProcedureDelegate == null)) {
                this.onBeginGetListOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginGetListOffProcedure);
            }
            if ((this.onEndGetListOffProcedureDelegate == null)) {
                this.onEndGetListOffProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndGetListOffProcedure);
            }
            if ((this.onGetListOffProcedureCompletedDelegate == null)) {
                this.onGetListOffProcedureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListOffProcedureCompleted);
            }
            base.InvokeAsync(this.onBeginGetListOffProcedureDelegate, null, this.onEndGetListOffProcedureDelegate, this.onGetListOffProcedureCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.OfficeService.svcOffice CreateChannel() {
            return new svcOfficeClientChannel(this);
        }
        
        private class svcOfficeClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice>.ChannelBase<RENVAREX.Silverlight.OfficeService.svcOffice>, RENVAREX.Silverlight.OfficeService.svcOffice {
            
            public svcOfficeClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.OfficeService.svcOffice> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetOffBook(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetOffBook", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffBooks EndGetOffBook(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffBooks _result = ((RENVAREX.Entities.OFF.OffBooks)(base.EndInvoke("GetOffBook", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOffBookTrans(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetOffBookTrans", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffBooksTrans> EndGetOffBookTrans(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffBooksTrans> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffBooksTrans>)(base.EndInvoke("GetOffBookTrans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveOffBook(RENVAREX.Entities.OFF.OffBooks vOffBook, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vOffBook;
                System.IAsyncResult _result = base.BeginInvoke("SaveOffBook", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveOffBook(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveOffBook", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindOffBookByNum(string vBookNum, decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vBookNum;
                _args[1] = vId;
                System.IAsyncResult _result = base.BeginInvoke("FindOffBookByNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffBooks EndFindOffBookByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffBooks _result = ((RENVAREX.Entities.OFF.OffBooks)(base.EndInvoke("FindOffBookByNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckOffBookDate(string vBookDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBookDate;
                System.IAsyncResult _result = base.BeginInvoke("CheckOffBookDate", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffBooks EndCheckOffBookDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffBooks _result = ((RENVAREX.Entities.OFF.OffBooks)(base.EndInvoke("CheckOffBookDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOffFirm(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetOffFirm", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffFirms EndGetOffFirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffFirms _result = ((RENVAREX.Entities.OFF.OffFirms)(base.EndInvoke("GetOffFirm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveOffFirm(RENVAREX.Entities.OFF.OffFirms vOffFirm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vOffFirm;
                System.IAsyncResult _result = base.BeginInvoke("SaveOffFirm", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveOffFirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveOffFirm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListOffFirm(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListOffFirm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffFirms> EndGetListOffFirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffFirms> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffFirms>)(base.EndInvoke("GetListOffFirm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindOffFirmByNum(string vFirmNum, System.Nullable<decimal> vFirmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFirmNum;
                _args[1] = vFirmId;
                System.IAsyncResult _result = base.BeginInvoke("FindOffFirmByNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffFirms EndFindOffFirmByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffFirms _result = ((RENVAREX.Entities.OFF.OffFirms)(base.EndInvoke("FindOffFirmByNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteOffFirm(RENVAREX.Entities.OFF.OffFirms vOffFirm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vOffFirm;
                System.IAsyncResult _result = base.BeginInvoke("DeleteOffFirm", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteOffFirm(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteOffFirm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOffProcedure(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("GetOffProcedure", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffProcedures EndGetOffProcedure(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffProcedures _result = ((RENVAREX.Entities.OFF.OffProcedures)(base.EndInvoke("GetOffProcedure", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveOffProcedure(RENVAREX.Entities.OFF.OffProcedures vOffProcedure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vOffProcedure;
                System.IAsyncResult _result = base.BeginInvoke("SaveOffProcedure", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveOffProcedure(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveOffProcedure", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteOffProcedure(RENVAREX.Entities.OFF.OffProcedures vOffProcedure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vOffProcedure;
                System.IAsyncResult _result = base.BeginInvoke("DeleteOffProcedure", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteOffProcedure(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteOffProcedure", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindOffProcedureByNum(string vProcedureNum, System.Nullable<decimal> vProcedureId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vProcedureNum;
                _args[1] = vProcedureId;
                System.IAsyncResult _result = base.BeginInvoke("FindOffProcedureByNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OFF.OffProcedures EndFindOffProcedureByNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OFF.OffProcedures _result = ((RENVAREX.Entities.OFF.OffProcedures)(base.EndInvoke("FindOffProcedureByNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListOffProcedure(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetListOffProcedure", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffProcedures> EndGetListOffProcedure(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OFF.OffProcedures>)(base.EndInvoke("GetListOffProcedure", _args, result)));
                return _result;
            }
        }
    }
}

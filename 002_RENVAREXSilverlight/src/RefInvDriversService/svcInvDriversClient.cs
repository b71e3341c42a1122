namespace RENVAREX.Silverlight.RefInvDriversService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcInvDriversClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>, RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginListInvDriversDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndListInvDriversDelegate;
        
        private System.Threading.SendOrPostCallback onListInvDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginListEnabledInvDriversDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndListEnabledInvDriversDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledInvDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginGetRowOfDriversDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndGetRowOfDriversDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfDriversCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginGetMaxDriversNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndGetMaxDriversNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDriversNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcInvDriversClient() {
        }
        
        public svcInvDriversClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcInvDriversClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvDriversClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvDriversClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Htt" +
                            "pCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<ListInvDriversCompletedEventArgs> ListInvDriversCompleted;
        
        public event System.EventHandler<ListEnabledInvDriversCompletedEventArgs> ListEnabledInvDriversCompleted;
        
        public event System.EventHandler<GetRowOfDriversCompletedEventArgs> GetRowOfDriversCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxDriversNumCompletedEventArgs> GetMaxDriversNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginListInvDrivers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvDrivers(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndListInvDrivers(System.IAsyncResult result) {
            return base.Channel.EndListInvDrivers(result);
        }
        
        private System.IAsyncResult OnBeginListInvDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginListInvDrivers(callback, asyncState);
        }
        
        private object[] OnEndListInvDrivers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> retVal = ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndListInvDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvDriversCompleted(object state) {
            if ((this.ListInvDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvDriversCompleted(this, new ListInvDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvDriversAsync() {
            this.ListInvDriversAsync(null);
        }
        
        public void ListInvDriversAsync(object userState) {
            if ((this.onBeginListInvDriversDelegate == null)) {
                this.onBeginListInvDriversDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginListInvDrivers);
            }
            if ((this.onEndListInvDriversDelegate == null)) {
                this.onEndListInvDriversDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndListInvDrivers);
            }
            if ((this.onListInvDriversCompletedDelegate == null)) {
                this.onListInvDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvDriversCompleted);
            }
            base.InvokeAsync(this.onBeginListInvDriversDelegate, null, this.onEndListInvDriversDelegate, this.onListInvDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginListEnabledInvDrivers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledInvDrivers(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndListEnabledInvDrivers(System.IAsyncResult result) {
            return base.Channel.EndListEnabledInvDrivers(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledInvDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginListEnabledInvDrivers(callback, asyncState);
        }
        
        private object[] OnEndListEnabledInvDrivers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> retVal = ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndListEnabledInvDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledInvDriversCompleted(object state) {
            if ((this.ListEnabledInvDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledInvDriversCompleted(this, new ListEnabledInvDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledInvDriversAsync() {
            this.ListEnabledInvDriversAsync(null);
        }
        
        public void ListEnabledInvDriversAsync(object userState) {
            if ((this.onBeginListEnabledInvDriversDelegate == null)) {
                this.onBeginListEnabledInvDriversDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginListEnabledInvDrivers);
            }
            if ((this.onEndListEnabledInvDriversDelegate == null)) {
                this.onEndListEnabledInvDriversDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndListEnabledInvDrivers);
            }
            if ((this.onListEnabledInvDriversCompletedDelegate == null)) {
                this.onListEnabledInvDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledInvDriversCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledInvDriversDelegate, null, this.onEndListEnabledInvDriversDelegate, this.onListEnabledInvDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginGetRowOfDrivers(decimal driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfDrivers(driverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndGetRowOfDrivers(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfDrivers(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal driverId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginGetRowOfDrivers(driverId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfDrivers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> retVal = ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndGetRowOfDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfDriversCompleted(object state) {
            if ((this.GetRowOfDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfDriversCompleted(this, new GetRowOfDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfDriversAsync(decimal driverId) {
            this.GetRowOfDriversAsync(driverId, null);
        }
        
        public void GetRowOfDriversAsync(decimal driverId, object userState) {
            if ((this.onBeginGetRowOfDriversDelegate == null)) {
                this.onBeginGetRowOfDriversDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginGetRowOfDrivers);
            }
            if ((this.onEndGetRowOfDriversDelegate == null)) {
                this.onEndGetRowOfDriversDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndGetRowOfDrivers);
            }
            if ((this.onGetRowOfDriversCompletedDelegate == null)) {
                this.onGetRowOfDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfDriversCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfDriversDelegate, new object[] {
                        driverId}, this.onEndGetRowOfDriversDelegate, this.onGetRowOfDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginSave(RENVAREX.Entities.Reference.GenInvDrivers invDriversRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(invDriversRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenInvDrivers invDriversRecord = ((RENVAREX.Entities.Reference.GenInvDrivers)(inValues[0]));
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginSave(invDriversRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenInvDrivers invDriversRecord) {
            this.SaveAsync(invDriversRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenInvDrivers invDriversRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        invDriversRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginDelete(decimal invDriverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(invDriverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal invDriverId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginDelete(invDriverId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal invDriverId) {
            this.DeleteAsync(invDriverId, null);
        }
        
        public void DeleteAsync(decimal invDriverId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        invDriverId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.BeginGetMaxDriversNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDriversNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers.EndGetMaxDriversNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDriversNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxDriversNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).BeginGetMaxDriversNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxDriversNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers)(this)).EndGetMaxDriversNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxDriversNumCompleted(object state) {
            if ((this.GetMaxDriversNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDriversNumCompleted(this, new GetMaxDriversNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxDriversNumAsync() {
            this.GetMaxDriversNumAsync(null);
        }
        
        public void GetMaxDriversNumAsync(object userState) {
            if ((this.onBeginGetMaxDriversNumDelegate == null)) {
                this.onBeginGetMaxDriversNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginGetMaxDriversNum);
            }
            if ((this.onEndGetMaxDriversNumDelegate == null)) {
                this.onEndGetMaxDriversNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndGetMaxDriversNum);
            }
            if ((this.onGetMaxDriversNumCompletedDelegate == null)) {
                this.onGetMaxDriversNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDriversNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxDriversNumDelegate, null, this.onEndGetMaxDriversNumDelegate, this.onGetMaxDriversNumCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers CreateChannel() {
            return new svcInvDriversClientChannel(this);
        }
        
        private class svcInvDriversClientChannel : ChannelBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers>, RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers {
            
            public svcInvDriversClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefInvDriversService.svcInvDrivers> client) : 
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
            
            public System.IAsyncResult BeginListInvDrivers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListInvDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> EndListInvDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers>)(base.EndInvoke("ListInvDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledInvDrivers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledInvDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> EndListEnabledInvDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers>)(base.EndInvoke("ListEnabledInvDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfDrivers(decimal driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> EndGetRowOfDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenInvDrivers>)(base.EndInvoke("GetRowOfDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenInvDrivers invDriversRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invDriversRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal invDriverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invDriverId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxDriversNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDriversNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxDriversNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxDriversNum", _args, result)));
                return _result;
            }
        }
    }
}

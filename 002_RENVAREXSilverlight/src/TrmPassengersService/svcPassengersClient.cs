namespace RENVAREX.Silverlight.TrmPassengersService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPassengersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>, RENVAREX.Silverlight.TrmPassengersService.svcPassengers {
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginFillComboesDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndFillComboesDelegate;
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPsgIdLstFromWhereStatementDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPsgIdLstFromWhereStatementDelegate;
        private System.Threading.SendOrPostCallback onGetPsgIdLstFromWhereStatementCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPassengerFromPsgIdDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPassengerFromPsgIdDelegate;
        private System.Threading.SendOrPostCallback onGetPassengerFromPsgIdCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPassengerFromNameDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPassengerFromNameDelegate;
        private System.Threading.SendOrPostCallback onGetPassengerFromNameCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPassengersAttachFromPsgIdDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPassengersAttachFromPsgIdDelegate;
        private System.Threading.SendOrPostCallback onGetPassengersAttachFromPsgIdCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginDeleteDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndDeleteDelegate;
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginSaveDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndSaveDelegate;
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPsgAttachedCountDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPsgAttachedCountDelegate;
        private System.Threading.SendOrPostCallback onGetPsgAttachedCountCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPsgEOrderNumCountDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPsgEOrderNumCountDelegate;
        private System.Threading.SendOrPostCallback onGetPsgEOrderNumCountCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPsgPassportNumCountDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPsgPassportNumCountDelegate;
        private System.Threading.SendOrPostCallback onGetPsgPassportNumCountCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginNavigationDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndNavigationDelegate;
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginUpdateApprovalOrderNumDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndUpdateApprovalOrderNumDelegate;
        private System.Threading.SendOrPostCallback onUpdateApprovalOrderNumCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginUpdatePsgVisaOrderNumDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndUpdatePsgVisaOrderNumDelegate;
        private System.Threading.SendOrPostCallback onUpdatePsgVisaOrderNumCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginCheckPsgUnmarriageableDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndCheckPsgUnmarriageableDelegate;
        private System.Threading.SendOrPostCallback onCheckPsgUnmarriageableCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPassengerImageDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPassengerImageDelegate;
        private System.Threading.SendOrPostCallback onGetPassengerImageCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginSaveImageDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndSaveImageDelegate;
        private System.Threading.SendOrPostCallback onSaveImageCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetMaxPsgNumDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetMaxPsgNumDelegate;
        private System.Threading.SendOrPostCallback onGetMaxPsgNumCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPsgIdFromPsgNumDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPsgIdFromPsgNumDelegate;
        private System.Threading.SendOrPostCallback onGetPsgIdFromPsgNumCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginGetPsgNumFromPsgIdDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndGetPsgNumFromPsgIdDelegate;
        private System.Threading.SendOrPostCallback onGetPsgNumFromPsgIdCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        public svcPassengersClient() {
        }
        
        public svcPassengersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPassengersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPassengersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetPsgIdLstFromWhereStatementCompletedEventArgs> GetPsgIdLstFromWhereStatementCompleted;
        
        public event System.EventHandler<GetPassengerFromPsgIdCompletedEventArgs> GetPassengerFromPsgIdCompleted;
        
        public event System.EventHandler<GetPassengerFromNameCompletedEventArgs> GetPassengerFromNameCompleted;
        
        public event System.EventHandler<GetPassengersAttachFromPsgIdCompletedEventArgs> GetPassengersAttachFromPsgIdCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetPsgAttachedCountCompletedEventArgs> GetPsgAttachedCountCompleted;
        
        public event System.EventHandler<GetPsgEOrderNumCountCompletedEventArgs> GetPsgEOrderNumCountCompleted;
        
        public event System.EventHandler<GetPsgPassportNumCountCompletedEventArgs> GetPsgPassportNumCountCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<UpdateApprovalOrderNumCompletedEventArgs> UpdateApprovalOrderNumCompleted;
        
        public event System.EventHandler<UpdatePsgVisaOrderNumCompletedEventArgs> UpdatePsgVisaOrderNumCompleted;
        
        public event System.EventHandler<CheckPsgUnmarriageableCompletedEventArgs> CheckPsgUnmarriageableCompleted;
        
        public event System.EventHandler<GetPassengerImageCompletedEventArgs> GetPassengerImageCompleted;
        
        public event System.EventHandler<SaveImageCompletedEventArgs> SaveImageCompleted;
        
        public event System.EventHandler<GetMaxPsgNumCompletedEventArgs> GetMaxPsgNumCompleted;
        
        public event System.EventHandler<GetPsgIdFromPsgNumCompletedEventArgs> GetPsgIdFromPsgNumCompleted;
        
        public event System.EventHandler<GetPsgNumFromPsgIdCompletedEventArgs> GetPsgNumFromPsgIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPsgIdLstFromWhereStatement(string vWhereStatement, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPsgIdLstFromWhereStatement(vWhereStatement, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPsgIdLstFromWhereStatement(System.IAsyncResult result) {
            return base.Channel.EndGetPsgIdLstFromWhereStatement(result);
        }
        
        private System.IAsyncResult OnBeginGetPsgIdLstFromWhereStatement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhereStatement = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPsgIdLstFromWhereStatement(vWhereStatement, callback, asyncState);
        }
        
        private object[] OnEndGetPsgIdLstFromWhereStatement(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPsgIdLstFromWhereStatement(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPsgIdLstFromWhereStatementCompleted(object state) {
            if ((this.GetPsgIdLstFromWhereStatementCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPsgIdLstFromWhereStatementCompleted(this, new GetPsgIdLstFromWhereStatementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPsgIdLstFromWhereStatementAsync(string vWhereStatement) {
            this.GetPsgIdLstFromWhereStatementAsync(vWhereStatement, null);
        }
        
        public void GetPsgIdLstFromWhereStatementAsync(string vWhereStatement, object userState) {
            if ((this.onBeginGetPsgIdLstFromWhereStatementDelegate == null)) {
                this.onBeginGetPsgIdLstFromWhereStatementDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPsgIdLstFromWhereStatement);
            }
            if ((this.onEndGetPsgIdLstFromWhereStatementDelegate == null)) {
                this.onEndGetPsgIdLstFromWhereStatementDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPsgIdLstFromWhereStatement);
            }
            if ((this.onGetPsgIdLstFromWhereStatementCompletedDelegate == null)) {
                this.onGetPsgIdLstFromWhereStatementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPsgIdLstFromWhereStatementCompleted);
            }
            base.InvokeAsync(this.onBeginGetPsgIdLstFromWhereStatementDelegate, new object[] {
                        vWhereStatement}, this.onEndGetPsgIdLstFromWhereStatementDelegate, this.onGetPsgIdLstFromWhereStatementCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPassengerFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPassengerFromPsgId(vPsgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengers> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPassengerFromPsgId(System.IAsyncResult result) {
            return base.Channel.EndGetPassengerFromPsgId(result);
        }
        
        private System.IAsyncResult OnBeginGetPassengerFromPsgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPsgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPassengerFromPsgId(vPsgId, callback, asyncState);
        }
        
        private object[] OnEndGetPassengerFromPsgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengers> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPassengerFromPsgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPassengerFromPsgIdCompleted(object state) {
            if ((this.GetPassengerFromPsgIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPassengerFromPsgIdCompleted(this, new GetPassengerFromPsgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPassengerFromPsgIdAsync(System.Nullable<decimal> vPsgId) {
            this.GetPassengerFromPsgIdAsync(vPsgId, null);
        }
        
        public void GetPassengerFromPsgIdAsync(System.Nullable<decimal> vPsgId, object userState) {
            if ((this.onBeginGetPassengerFromPsgIdDelegate == null)) {
                this.onBeginGetPassengerFromPsgIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPassengerFromPsgId);
            }
            if ((this.onEndGetPassengerFromPsgIdDelegate == null)) {
                this.onEndGetPassengerFromPsgIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPassengerFromPsgId);
            }
            if ((this.onGetPassengerFromPsgIdCompletedDelegate == null)) {
                this.onGetPassengerFromPsgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassengerFromPsgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPassengerFromPsgIdDelegate, new object[] {
                        vPsgId}, this.onEndGetPassengerFromPsgIdDelegate, this.onGetPassengerFromPsgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPassengerFromName(int vPsgEnterDate, string vName1, string vName2, string vName3, string vName4, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPassengerFromName(vPsgEnterDate, vName1, vName2, vName3, vName4, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPassengerFromName(System.IAsyncResult result) {
            return base.Channel.EndGetPassengerFromName(result);
        }
        
        private System.IAsyncResult OnBeginGetPassengerFromName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vPsgEnterDate = ((int)(inValues[0]));
            string vName1 = ((string)(inValues[1]));
            string vName2 = ((string)(inValues[2]));
            string vName3 = ((string)(inValues[3]));
            string vName4 = ((string)(inValues[4]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPassengerFromName(vPsgEnterDate, vName1, vName2, vName3, vName4, callback, asyncState);
        }
        
        private object[] OnEndGetPassengerFromName(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPassengerFromName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPassengerFromNameCompleted(object state) {
            if ((this.GetPassengerFromNameCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPassengerFromNameCompleted(this, new GetPassengerFromNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPassengerFromNameAsync(int vPsgEnterDate, string vName1, string vName2, string vName3, string vName4) {
            this.GetPassengerFromNameAsync(vPsgEnterDate, vName1, vName2, vName3, vName4, null);
        }
        
        public void GetPassengerFromNameAsync(int vPsgEnterDate, string vName1, string vName2, string vName3, string vName4, object userState) {
            if ((this.onBeginGetPassengerFromNameDelegate == null)) {
                this.onBeginGetPassengerFromNameDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPassengerFromName);
            }
            if ((this.onEndGetPassengerFromNameDelegate == null)) {
                this.onEndGetPassengerFromNameDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPassengerFromName);
            }
            if ((this.onGetPassengerFromNameCompletedDelegate == null)) {
                this.onGetPassengerFromNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassengerFromNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetPassengerFromNameDelegate, new object[] {
                        vPsgEnterDate,
                        vName1,
                        vName2,
                        vName3,
                        vName4}, this.onEndGetPassengerFromNameDelegate, this.onGetPassengerFromNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPassengersAttachFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPassengersAttachFromPsgId(vPsgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPassengersAttachFromPsgId(System.IAsyncResult result) {
            return base.Channel.EndGetPassengersAttachFromPsgId(result);
        }
        
        private System.IAsyncResult OnBeginGetPassengersAttachFromPsgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPsgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPassengersAttachFromPsgId(vPsgId, callback, asyncState);
        }
        
        private object[] OnEndGetPassengersAttachFromPsgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPassengersAttachFromPsgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPassengersAttachFromPsgIdCompleted(object state) {
            if ((this.GetPassengersAttachFromPsgIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPassengersAttachFromPsgIdCompleted(this, new GetPassengersAttachFromPsgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPassengersAttachFromPsgIdAsync(System.Nullable<decimal> vPsgId) {
            this.GetPassengersAttachFromPsgIdAsync(vPsgId, null);
        }
        
        public void GetPassengersAttachFromPsgIdAsync(System.Nullable<decimal> vPsgId, object userState) {
            if ((this.onBeginGetPassengersAttachFromPsgIdDelegate == null)) {
                this.onBeginGetPassengersAttachFromPsgIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPassengersAttachFromPsgId);
            }
            if ((this.onEndGetPassengersAttachFromPsgIdDelegate == null)) {
                this.onEndGetPassengersAttachFromPsgIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPassengersAttachFromPsgId);
            }
            if ((this.onGetPassengersAttachFromPsgIdCompletedDelegate == null)) {
                this.onGetPassengersAttachFromPsgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassengersAttachFromPsgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPassengersAttachFromPsgIdDelegate, new object[] {
                        vPsgId}, this.onEndGetPassengersAttachFromPsgIdDelegate, this.onGetPassengersAttachFromPsgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginSave(RENVAREX.Entities.TRM.TrmPassengers vTrmPassengersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> vTrmPassengersAttachRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmPassengersRecord, vTrmPassengersAttachRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRM.TrmPassengers vTrmPassengersRecord = ((RENVAREX.Entities.TRM.TrmPassengers)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> vTrmPassengersAttachRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginSave(vTrmPassengersRecord, vTrmPassengersAttachRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.TRM.TrmPassengers vTrmPassengersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> vTrmPassengersAttachRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveAsync(vTrmPassengersRecord, vTrmPassengersAttachRecords, vDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.TRM.TrmPassengers vTrmPassengersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> vTrmPassengersAttachRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmPassengersRecord,
                        vTrmPassengersAttachRecords,
                        vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPsgAttachedCount(string vWhereStatment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPsgAttachedCount(vWhereStatment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPsgAttachedCount(System.IAsyncResult result) {
            return base.Channel.EndGetPsgAttachedCount(result);
        }
        
        private System.IAsyncResult OnBeginGetPsgAttachedCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhereStatment = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPsgAttachedCount(vWhereStatment, callback, asyncState);
        }
        
        private object[] OnEndGetPsgAttachedCount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPsgAttachedCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPsgAttachedCountCompleted(object state) {
            if ((this.GetPsgAttachedCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPsgAttachedCountCompleted(this, new GetPsgAttachedCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPsgAttachedCountAsync(string vWhereStatment) {
            this.GetPsgAttachedCountAsync(vWhereStatment, null);
        }
        
        public void GetPsgAttachedCountAsync(string vWhereStatment, object userState) {
            if ((this.onBeginGetPsgAttachedCountDelegate == null)) {
                this.onBeginGetPsgAttachedCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPsgAttachedCount);
            }
            if ((this.onEndGetPsgAttachedCountDelegate == null)) {
                this.onEndGetPsgAttachedCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPsgAttachedCount);
            }
            if ((this.onGetPsgAttachedCountCompletedDelegate == null)) {
                this.onGetPsgAttachedCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPsgAttachedCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetPsgAttachedCountDelegate, new object[] {
                        vWhereStatment}, this.onEndGetPsgAttachedCountDelegate, this.onGetPsgAttachedCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPsgEOrderNumCount(string vPsgEOrderNum, string vPsgYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPsgEOrderNumCount(vPsgEOrderNum, vPsgYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPsgEOrderNumCount(System.IAsyncResult result) {
            return base.Channel.EndGetPsgEOrderNumCount(result);
        }
        
        private System.IAsyncResult OnBeginGetPsgEOrderNumCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPsgEOrderNum = ((string)(inValues[0]));
            string vPsgYear = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPsgEOrderNumCount(vPsgEOrderNum, vPsgYear, callback, asyncState);
        }
        
        private object[] OnEndGetPsgEOrderNumCount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPsgEOrderNumCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPsgEOrderNumCountCompleted(object state) {
            if ((this.GetPsgEOrderNumCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPsgEOrderNumCountCompleted(this, new GetPsgEOrderNumCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPsgEOrderNumCountAsync(string vPsgEOrderNum, string vPsgYear) {
            this.GetPsgEOrderNumCountAsync(vPsgEOrderNum, vPsgYear, null);
        }
        
        public void GetPsgEOrderNumCountAsync(string vPsgEOrderNum, string vPsgYear, object userState) {
            if ((this.onBeginGetPsgEOrderNumCountDelegate == null)) {
                this.onBeginGetPsgEOrderNumCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPsgEOrderNumCount);
            }
            if ((this.onEndGetPsgEOrderNumCountDelegate == null)) {
                this.onEndGetPsgEOrderNumCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPsgEOrderNumCount);
            }
            if ((this.onGetPsgEOrderNumCountCompletedDelegate == null)) {
                this.onGetPsgEOrderNumCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPsgEOrderNumCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetPsgEOrderNumCountDelegate, new object[] {
                        vPsgEOrderNum,
                        vPsgYear}, this.onEndGetPsgEOrderNumCountDelegate, this.onGetPsgEOrderNumCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPsgPassportNumCount(int vPsgEnterDate, string vPsgPassportNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPsgPassportNumCount(vPsgEnterDate, vPsgPassportNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPsgPassportNumCount(System.IAsyncResult result) {
            return base.Channel.EndGetPsgPassportNumCount(result);
        }
        
        private System.IAsyncResult OnBeginGetPsgPassportNumCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vPsgEnterDate = ((int)(inValues[0]));
            string vPsgPassportNum = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPsgPassportNumCount(vPsgEnterDate, vPsgPassportNum, callback, asyncState);
        }
        
        private object[] OnEndGetPsgPassportNumCount(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPsgPassportNumCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPsgPassportNumCountCompleted(object state) {
            if ((this.GetPsgPassportNumCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPsgPassportNumCountCompleted(this, new GetPsgPassportNumCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPsgPassportNumCountAsync(int vPsgEnterDate, string vPsgPassportNum) {
            this.GetPsgPassportNumCountAsync(vPsgEnterDate, vPsgPassportNum, null);
        }
        
        public void GetPsgPassportNumCountAsync(int vPsgEnterDate, string vPsgPassportNum, object userState) {
            if ((this.onBeginGetPsgPassportNumCountDelegate == null)) {
                this.onBeginGetPsgPassportNumCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPsgPassportNumCount);
            }
            if ((this.onEndGetPsgPassportNumCountDelegate == null)) {
                this.onEndGetPsgPassportNumCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPsgPassportNumCount);
            }
            if ((this.onGetPsgPassportNumCountCompletedDelegate == null)) {
                this.onGetPsgPassportNumCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPsgPassportNumCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetPsgPassportNumCountDelegate, new object[] {
                        vPsgEnterDate,
                        vPsgPassportNum}, this.onEndGetPsgPassportNumCountDelegate, this.onGetPsgPassportNumCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginNavigation(string vPsgNum, decimal vToursType, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vPsgNum, vToursType, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPsgNum = ((string)(inValues[0]));
            decimal vToursType = ((decimal)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginNavigation(vPsgNum, vToursType, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string vPsgNum, decimal vToursType, string vNvValue) {
            this.NavigationAsync(vPsgNum, vToursType, vNvValue, null);
        }
        
        public void NavigationAsync(string vPsgNum, decimal vToursType, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vPsgNum,
                        vToursType,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginUpdateApprovalOrderNum(string vApprovalOrderNum, string vApprovalOrderNumName, string vPsgApprovalOrderDate, string PsgSelectedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateApprovalOrderNum(vApprovalOrderNum, vApprovalOrderNumName, vPsgApprovalOrderDate, PsgSelectedId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndUpdateApprovalOrderNum(System.IAsyncResult result) {
            return base.Channel.EndUpdateApprovalOrderNum(result);
        }
        
        private System.IAsyncResult OnBeginUpdateApprovalOrderNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vApprovalOrderNum = ((string)(inValues[0]));
            string vApprovalOrderNumName = ((string)(inValues[1]));
            string vPsgApprovalOrderDate = ((string)(inValues[2]));
            string PsgSelectedId = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginUpdateApprovalOrderNum(vApprovalOrderNum, vApprovalOrderNumName, vPsgApprovalOrderDate, PsgSelectedId, callback, asyncState);
        }
        
        private object[] OnEndUpdateApprovalOrderNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndUpdateApprovalOrderNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateApprovalOrderNumCompleted(object state) {
            if ((this.UpdateApprovalOrderNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateApprovalOrderNumCompleted(this, new UpdateApprovalOrderNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateApprovalOrderNumAsync(string vApprovalOrderNum, string vApprovalOrderNumName, string vPsgApprovalOrderDate, string PsgSelectedId) {
            this.UpdateApprovalOrderNumAsync(vApprovalOrderNum, vApprovalOrderNumName, vPsgApprovalOrderDate, PsgSelectedId, null);
        }
        
        public void UpdateApprovalOrderNumAsync(string vApprovalOrderNum, string vApprovalOrderNumName, string vPsgApprovalOrderDate, string PsgSelectedId, object userState) {
            if ((this.onBeginUpdateApprovalOrderNumDelegate == null)) {
                this.onBeginUpdateApprovalOrderNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginUpdateApprovalOrderNum);
            }
            if ((this.onEndUpdateApprovalOrderNumDelegate == null)) {
                this.onEndUpdateApprovalOrderNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndUpdateApprovalOrderNum);
            }
            if ((this.onUpdateApprovalOrderNumCompletedDelegate == null)) {
                this.onUpdateApprovalOrderNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateApprovalOrderNumCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateApprovalOrderNumDelegate, new object[] {
                        vApprovalOrderNum,
                        vApprovalOrderNumName,
                        vPsgApprovalOrderDate,
                        PsgSelectedId}, this.onEndUpdateApprovalOrderNumDelegate, this.onUpdateApprovalOrderNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginUpdatePsgVisaOrderNum(string vPsgVisaOrderNum, string vPsgVisaOrderDate, string PsgSelectedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePsgVisaOrderNum(vPsgVisaOrderNum, vPsgVisaOrderDate, PsgSelectedId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndUpdatePsgVisaOrderNum(System.IAsyncResult result) {
            return base.Channel.EndUpdatePsgVisaOrderNum(result);
        }
        
        private System.IAsyncResult OnBeginUpdatePsgVisaOrderNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPsgVisaOrderNum = ((string)(inValues[0]));
            string vPsgVisaOrderDate = ((string)(inValues[1]));
            string PsgSelectedId = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginUpdatePsgVisaOrderNum(vPsgVisaOrderNum, vPsgVisaOrderDate, PsgSelectedId, callback, asyncState);
        }
        
        private object[] OnEndUpdatePsgVisaOrderNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndUpdatePsgVisaOrderNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdatePsgVisaOrderNumCompleted(object state) {
            if ((this.UpdatePsgVisaOrderNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePsgVisaOrderNumCompleted(this, new UpdatePsgVisaOrderNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePsgVisaOrderNumAsync(string vPsgVisaOrderNum, string vPsgVisaOrderDate, string PsgSelectedId) {
            this.UpdatePsgVisaOrderNumAsync(vPsgVisaOrderNum, vPsgVisaOrderDate, PsgSelectedId, null);
        }
        
        public void UpdatePsgVisaOrderNumAsync(string vPsgVisaOrderNum, string vPsgVisaOrderDate, string PsgSelectedId, object userState) {
            if ((this.onBeginUpdatePsgVisaOrderNumDelegate == null)) {
                this.onBeginUpdatePsgVisaOrderNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginUpdatePsgVisaOrderNum);
            }
            if ((this.onEndUpdatePsgVisaOrderNumDelegate == null)) {
                this.onEndUpdatePsgVisaOrderNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndUpdatePsgVisaOrderNum);
            }
            if ((this.onUpdatePsgVisaOrderNumCompletedDelegate == null)) {
                this.onUpdatePsgVisaOrderNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePsgVisaOrderNumCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePsgVisaOrderNumDelegate, new object[] {
                        vPsgVisaOrderNum,
                        vPsgVisaOrderDate,
                        PsgSelectedId}, this.onEndUpdatePsgVisaOrderNumDelegate, this.onUpdatePsgVisaOrderNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginCheckPsgUnmarriageable(string PsgSelectedId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckPsgUnmarriageable(PsgSelectedId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndCheckPsgUnmarriageable(System.IAsyncResult result) {
            return base.Channel.EndCheckPsgUnmarriageable(result);
        }
        
        private System.IAsyncResult OnBeginCheckPsgUnmarriageable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string PsgSelectedId = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginCheckPsgUnmarriageable(PsgSelectedId, callback, asyncState);
        }
        
        private object[] OnEndCheckPsgUnmarriageable(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndCheckPsgUnmarriageable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckPsgUnmarriageableCompleted(object state) {
            if ((this.CheckPsgUnmarriageableCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckPsgUnmarriageableCompleted(this, new CheckPsgUnmarriageableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckPsgUnmarriageableAsync(string PsgSelectedId) {
            this.CheckPsgUnmarriageableAsync(PsgSelectedId, null);
        }
        
        public void CheckPsgUnmarriageableAsync(string PsgSelectedId, object userState) {
            if ((this.onBeginCheckPsgUnmarriageableDelegate == null)) {
                this.onBeginCheckPsgUnmarriageableDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginCheckPsgUnmarriageable);
            }
            if ((this.onEndCheckPsgUnmarriageableDelegate == null)) {
                this.onEndCheckPsgUnmarriageableDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndCheckPsgUnmarriageable);
            }
            if ((this.onCheckPsgUnmarriageableCompletedDelegate == null)) {
                this.onCheckPsgUnmarriageableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckPsgUnmarriageableCompleted);
            }
            base.InvokeAsync(this.onBeginCheckPsgUnmarriageableDelegate, new object[] {
                        PsgSelectedId}, this.onEndCheckPsgUnmarriageableDelegate, this.onCheckPsgUnmarriageableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPassengerImage(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPassengerImage(vPsgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPassengerImage(System.IAsyncResult result) {
            return base.Channel.EndGetPassengerImage(result);
        }
        
        private System.IAsyncResult OnBeginGetPassengerImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPsgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPassengerImage(vPsgId, callback, asyncState);
        }
        
        private object[] OnEndGetPassengerImage(System.IAsyncResult result) {
            byte[] retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPassengerImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPassengerImageCompleted(object state) {
            if ((this.GetPassengerImageCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPassengerImageCompleted(this, new GetPassengerImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPassengerImageAsync(System.Nullable<decimal> vPsgId) {
            this.GetPassengerImageAsync(vPsgId, null);
        }
        
        public void GetPassengerImageAsync(System.Nullable<decimal> vPsgId, object userState) {
            if ((this.onBeginGetPassengerImageDelegate == null)) {
                this.onBeginGetPassengerImageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPassengerImage);
            }
            if ((this.onEndGetPassengerImageDelegate == null)) {
                this.onEndGetPassengerImageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPassengerImage);
            }
            if ((this.onGetPassengerImageCompletedDelegate == null)) {
                this.onGetPassengerImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPassengerImageCompleted);
            }
            base.InvokeAsync(this.onBeginGetPassengerImageDelegate, new object[] {
                        vPsgId}, this.onEndGetPassengerImageDelegate, this.onGetPassengerImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginSaveImage(string vFileName, decimal vToursType, int PassportEnterFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveImage(vFileName, vToursType, PassportEnterFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndSaveImage(System.IAsyncResult result) {
            return base.Channel.EndSaveImage(result);
        }
        
        private System.IAsyncResult OnBeginSaveImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFileName = ((string)(inValues[0]));
            decimal vToursType = ((decimal)(inValues[1]));
            int PassportEnterFlag = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginSaveImage(vFileName, vToursType, PassportEnterFlag, callback, asyncState);
        }
        
        private object[] OnEndSaveImage(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndSaveImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveImageCompleted(object state) {
            if ((this.SaveImageCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveImageCompleted(this, new SaveImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveImageAsync(string vFileName, decimal vToursType, int PassportEnterFlag) {
            this.SaveImageAsync(vFileName, vToursType, PassportEnterFlag, null);
        }
        
        public void SaveImageAsync(string vFileName, decimal vToursType, int PassportEnterFlag, object userState) {
            if ((this.onBeginSaveImageDelegate == null)) {
                this.onBeginSaveImageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginSaveImage);
            }
            if ((this.onEndSaveImageDelegate == null)) {
                this.onEndSaveImageDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndSaveImage);
            }
            if ((this.onSaveImageCompletedDelegate == null)) {
                this.onSaveImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveImageCompleted);
            }
            base.InvokeAsync(this.onBeginSaveImageDelegate, new object[] {
                        vFileName,
                        vToursType,
                        PassportEnterFlag}, this.onEndSaveImageDelegate, this.onSaveImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetMaxPsgNum(decimal vToursType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxPsgNum(vToursType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetMaxPsgNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxPsgNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxPsgNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vToursType = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetMaxPsgNum(vToursType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxPsgNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetMaxPsgNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxPsgNumCompleted(object state) {
            if ((this.GetMaxPsgNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxPsgNumCompleted(this, new GetMaxPsgNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxPsgNumAsync(decimal vToursType) {
            this.GetMaxPsgNumAsync(vToursType, null);
        }
        
        public void GetMaxPsgNumAsync(decimal vToursType, object userState) {
            if ((this.onBeginGetMaxPsgNumDelegate == null)) {
                this.onBeginGetMaxPsgNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetMaxPsgNum);
            }
            if ((this.onEndGetMaxPsgNumDelegate == null)) {
                this.onEndGetMaxPsgNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetMaxPsgNum);
            }
            if ((this.onGetMaxPsgNumCompletedDelegate == null)) {
                this.onGetMaxPsgNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxPsgNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxPsgNumDelegate, new object[] {
                        vToursType}, this.onEndGetMaxPsgNumDelegate, this.onGetMaxPsgNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPsgIdFromPsgNum(int vPsgNum, decimal vToursType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPsgIdFromPsgNum(vPsgNum, vToursType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPsgIdFromPsgNum(System.IAsyncResult result) {
            return base.Channel.EndGetPsgIdFromPsgNum(result);
        }
        
        private System.IAsyncResult OnBeginGetPsgIdFromPsgNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vPsgNum = ((int)(inValues[0]));
            decimal vToursType = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPsgIdFromPsgNum(vPsgNum, vToursType, callback, asyncState);
        }
        
        private object[] OnEndGetPsgIdFromPsgNum(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPsgIdFromPsgNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPsgIdFromPsgNumCompleted(object state) {
            if ((this.GetPsgIdFromPsgNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPsgIdFromPsgNumCompleted(this, new GetPsgIdFromPsgNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPsgIdFromPsgNumAsync(int vPsgNum, decimal vToursType) {
            this.GetPsgIdFromPsgNumAsync(vPsgNum, vToursType, null);
        }
        
        public void GetPsgIdFromPsgNumAsync(int vPsgNum, decimal vToursType, object userState) {
            if ((this.onBeginGetPsgIdFromPsgNumDelegate == null)) {
                this.onBeginGetPsgIdFromPsgNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPsgIdFromPsgNum);
            }
            if ((this.onEndGetPsgIdFromPsgNumDelegate == null)) {
                this.onEndGetPsgIdFromPsgNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPsgIdFromPsgNum);
            }
            if ((this.onGetPsgIdFromPsgNumCompletedDelegate == null)) {
                this.onGetPsgIdFromPsgNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPsgIdFromPsgNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetPsgIdFromPsgNumDelegate, new object[] {
                        vPsgNum,
                        vToursType}, this.onEndGetPsgIdFromPsgNumDelegate, this.onGetPsgIdFromPsgNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPassengersService.svcPassengers.BeginGetPsgNumFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPsgNumFromPsgId(vPsgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPassengersService.svcPassengers.EndGetPsgNumFromPsgId(System.IAsyncResult result) {
            return base.Channel.EndGetPsgNumFromPsgId(result);
        }
        
        private System.IAsyncResult OnBeginGetPsgNumFromPsgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPsgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).BeginGetPsgNumFromPsgId(vPsgId, callback, asyncState);
        }
        
        private object[] OnEndGetPsgNumFromPsgId(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPassengersService.svcPassengers)(this)).EndGetPsgNumFromPsgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPsgNumFromPsgIdCompleted(object state) {
            if ((this.GetPsgNumFromPsgIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPsgNumFromPsgIdCompleted(this, new GetPsgNumFromPsgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPsgNumFromPsgIdAsync(System.Nullable<decimal> vPsgId) {
            this.GetPsgNumFromPsgIdAsync(vPsgId, null);
        }
        
        public void GetPsgNumFromPsgIdAsync(System.Nullable<decimal> vPsgId, object userState) {
            if ((this.onBeginGetPsgNumFromPsgIdDelegate == null)) {
                this.onBeginGetPsgNumFromPsgIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginGetPsgNumFromPsgId);
            }
            if ((this.onEndGetPsgNumFromPsgIdDelegate == null)) {
                this.onEndGetPsgNumFromPsgIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndGetPsgNumFromPsgId);
            }
            if ((this.onGetPsgNumFromPsgIdCompletedDelegate == null)) {
                this.onGetPsgNumFromPsgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPsgNumFromPsgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPsgNumFromPsgIdDelegate, new object[] {
                        vPsgId}, this.onEndGetPsgNumFromPsgIdDelegate, this.onGetPsgNumFromPsgIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.TrmPassengersService.svcPassengers CreateChannel() {
            return new svcPassengersClientChannel(this);
        }
        
        private class svcPassengersClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>.ChannelBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers>, RENVAREX.Silverlight.TrmPassengersService.svcPassengers {
            public svcPassengersClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPassengersService.svcPassengers> client) : 
                    base(client) {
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
            
            public System.IAsyncResult BeginGetPsgIdLstFromWhereStatement(string vWhereStatement, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhereStatement;
                System.IAsyncResult _result = base.BeginInvoke("GetPsgIdLstFromWhereStatement", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetPsgIdLstFromWhereStatement(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetPsgIdLstFromWhereStatement", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPassengerFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPsgId;
                System.IAsyncResult _result = base.BeginInvoke("GetPassengerFromPsgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengers> EndGetPassengerFromPsgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengers>)(base.EndInvoke("GetPassengerFromPsgId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPassengerFromName(int vPsgEnterDate, string vName1, string vName2, string vName3, string vName4, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vPsgEnterDate;
                _args[1] = vName1;
                _args[2] = vName2;
                _args[3] = vName3;
                _args[4] = vName4;
                System.IAsyncResult _result = base.BeginInvoke("GetPassengerFromName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetPassengerFromName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetPassengerFromName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPassengersAttachFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPsgId;
                System.IAsyncResult _result = base.BeginInvoke("GetPassengersAttachFromPsgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> EndGetPassengersAttachFromPsgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches>)(base.EndInvoke("GetPassengersAttachFromPsgId", _args, result)));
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.TRM.TrmPassengers vTrmPassengersRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPassengerAttaches> vTrmPassengersAttachRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vTrmPassengersRecord;
                _args[1] = vTrmPassengersAttachRecords;
                _args[2] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPsgAttachedCount(string vWhereStatment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhereStatment;
                System.IAsyncResult _result = base.BeginInvoke("GetPsgAttachedCount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetPsgAttachedCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetPsgAttachedCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPsgEOrderNumCount(string vPsgEOrderNum, string vPsgYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPsgEOrderNum;
                _args[1] = vPsgYear;
                System.IAsyncResult _result = base.BeginInvoke("GetPsgEOrderNumCount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetPsgEOrderNumCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetPsgEOrderNumCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPsgPassportNumCount(int vPsgEnterDate, string vPsgPassportNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPsgEnterDate;
                _args[1] = vPsgPassportNum;
                System.IAsyncResult _result = base.BeginInvoke("GetPsgPassportNumCount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetPsgPassportNumCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetPsgPassportNumCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(string vPsgNum, decimal vToursType, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vPsgNum;
                _args[1] = vToursType;
                _args[2] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateApprovalOrderNum(string vApprovalOrderNum, string vApprovalOrderNumName, string vPsgApprovalOrderDate, string PsgSelectedId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vApprovalOrderNum;
                _args[1] = vApprovalOrderNumName;
                _args[2] = vPsgApprovalOrderDate;
                _args[3] = PsgSelectedId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateApprovalOrderNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndUpdateApprovalOrderNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateApprovalOrderNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdatePsgVisaOrderNum(string vPsgVisaOrderNum, string vPsgVisaOrderDate, string PsgSelectedId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vPsgVisaOrderNum;
                _args[1] = vPsgVisaOrderDate;
                _args[2] = PsgSelectedId;
                System.IAsyncResult _result = base.BeginInvoke("UpdatePsgVisaOrderNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndUpdatePsgVisaOrderNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdatePsgVisaOrderNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckPsgUnmarriageable(string PsgSelectedId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = PsgSelectedId;
                System.IAsyncResult _result = base.BeginInvoke("CheckPsgUnmarriageable", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCheckPsgUnmarriageable(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CheckPsgUnmarriageable", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPassengerImage(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPsgId;
                System.IAsyncResult _result = base.BeginInvoke("GetPassengerImage", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetPassengerImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetPassengerImage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveImage(string vFileName, decimal vToursType, int PassportEnterFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFileName;
                _args[1] = vToursType;
                _args[2] = PassportEnterFlag;
                System.IAsyncResult _result = base.BeginInvoke("SaveImage", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSaveImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SaveImage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxPsgNum(decimal vToursType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vToursType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxPsgNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxPsgNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxPsgNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPsgIdFromPsgNum(int vPsgNum, decimal vToursType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPsgNum;
                _args[1] = vToursType;
                System.IAsyncResult _result = base.BeginInvoke("GetPsgIdFromPsgNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetPsgIdFromPsgNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetPsgIdFromPsgNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPsgNumFromPsgId(System.Nullable<decimal> vPsgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPsgId;
                System.IAsyncResult _result = base.BeginInvoke("GetPsgNumFromPsgId", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetPsgNumFromPsgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetPsgNumFromPsgId", _args, result)));
                return _result;
            }
        }
    }
}

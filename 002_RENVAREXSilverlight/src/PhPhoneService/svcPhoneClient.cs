namespace RENVAREX.Silverlight.PhPhoneService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPhoneClient : System.ServiceModel.ClientBase<svcPhone>, svcPhone {
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginIsAccountsDirectedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndIsAccountsDirectedDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccountsDirectedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginGetAllPhoneCodeDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndGetAllPhoneCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPhoneCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginSavePhoneCodeDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndSavePhoneCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSavePhoneCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginDeletePhoneCodeDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndDeletePhoneCodeDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginSaveMPhoneOperatorDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndSaveMPhoneOperatorDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMPhoneOperatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginDeletePhoneOperatorDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndDeletePhoneOperatorDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneOperatorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginSavePhoneExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndSavePhoneExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onSavePhoneExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginDeletePhoneExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndDeletePhoneExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginSaveDObsPhoneRevenueDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndSaveDObsPhoneRevenueDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDObsPhoneRevenueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginDeletePhoneRevenueDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndDeletePhoneRevenueDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneRevenueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginUpdatePhoneRevenueDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndUpdatePhoneRevenueDelegate;
        
        private System.Threading.SendOrPostCallback onUpdatePhoneRevenueCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginGetAllPhoneLocationDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndGetAllPhoneLocationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPhoneLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginSavePhoneLocationDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndSavePhoneLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSavePhoneLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginDeletePhoneLocationDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndDeletePhoneLocationDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneLocationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginGetAllPhoneRoutesDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndGetAllPhoneRoutesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPhoneRoutesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginSavePhoneRoutesDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndSavePhoneRoutesDelegate;
        
        private System.Threading.SendOrPostCallback onSavePhoneRoutesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginDeletePhoneRoutesDelegate;
        
        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndDeletePhoneRoutesDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneRoutesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcPhone>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcPhone>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcPhoneClient() {
        }
        
        public svcPhoneClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPhoneClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPhoneClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPhoneClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<IsAccountsDirectedCompletedEventArgs> IsAccountsDirectedCompleted;
        
        public event System.EventHandler<GetAllPhoneCodeCompletedEventArgs> GetAllPhoneCodeCompleted;
        
        public event System.EventHandler<SavePhoneCodeCompletedEventArgs> SavePhoneCodeCompleted;
        
        public event System.EventHandler<DeletePhoneCodeCompletedEventArgs> DeletePhoneCodeCompleted;
        
        public event System.EventHandler<SaveMPhoneOperatorCompletedEventArgs> SaveMPhoneOperatorCompleted;
        
        public event System.EventHandler<DeletePhoneOperatorCompletedEventArgs> DeletePhoneOperatorCompleted;
        
        public event System.EventHandler<SavePhoneExpensesCompletedEventArgs> SavePhoneExpensesCompleted;
        
        public event System.EventHandler<DeletePhoneExpensesCompletedEventArgs> DeletePhoneExpensesCompleted;
        
        public event System.EventHandler<SaveDObsPhoneRevenueCompletedEventArgs> SaveDObsPhoneRevenueCompleted;
        
        public event System.EventHandler<DeletePhoneRevenueCompletedEventArgs> DeletePhoneRevenueCompleted;
        
        public event System.EventHandler<UpdatePhoneRevenueCompletedEventArgs> UpdatePhoneRevenueCompleted;
        
        public event System.EventHandler<GetAllPhoneLocationCompletedEventArgs> GetAllPhoneLocationCompleted;
        
        public event System.EventHandler<SavePhoneLocationCompletedEventArgs> SavePhoneLocationCompleted;
        
        public event System.EventHandler<DeletePhoneLocationCompletedEventArgs> DeletePhoneLocationCompleted;
        
        public event System.EventHandler<GetAllPhoneRoutesCompletedEventArgs> GetAllPhoneRoutesCompleted;
        
        public event System.EventHandler<SavePhoneRoutesCompletedEventArgs> SavePhoneRoutesCompleted;
        
        public event System.EventHandler<DeletePhoneRoutesCompletedEventArgs> DeletePhoneRoutesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndIsAccountsDirected(System.IAsyncResult result) {
            return base.Channel.EndIsAccountsDirected(result);
        }
        
        private System.IAsyncResult OnBeginIsAccountsDirected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vPageName = ((string)(inValues[0]));
            return ((svcPhone)(this)).BeginIsAccountsDirected(vPageName, callback, asyncState);
        }
        
        private object[] OnEndIsAccountsDirected(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndIsAccountsDirected(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAccountsDirectedCompleted(object state) {
            if ((this.IsAccountsDirectedCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAccountsDirectedCompleted(this, new IsAccountsDirectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccountsDirectedAsync(string vPageName) {
            this.IsAccountsDirectedAsync(vPageName, null);
        }
        
        public void IsAccountsDirectedAsync(string vPageName, object userState) {
            if ((this.onBeginIsAccountsDirectedDelegate == null)) {
                this.onBeginIsAccountsDirectedDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginIsAccountsDirected);
            }
            if ((this.onEndIsAccountsDirectedDelegate == null)) {
                this.onEndIsAccountsDirectedDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndIsAccountsDirected);
            }
            if ((this.onIsAccountsDirectedCompletedDelegate == null)) {
                this.onIsAccountsDirectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccountsDirectedCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccountsDirectedDelegate, new object[] {
                        vPageName}, this.onEndIsAccountsDirectedDelegate, this.onIsAccountsDirectedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginGetAllPhoneCode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPhoneCode(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCode_Itm> PhPhoneService.svcPhone.EndGetAllPhoneCode(System.IAsyncResult result) {
            return base.Channel.EndGetAllPhoneCode(result);
        }
        
        private System.IAsyncResult OnBeginGetAllPhoneCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPhone)(this)).BeginGetAllPhoneCode(callback, asyncState);
        }
        
        private object[] OnEndGetAllPhoneCode(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCode_Itm> retVal = ((svcPhone)(this)).EndGetAllPhoneCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllPhoneCodeCompleted(object state) {
            if ((this.GetAllPhoneCodeCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPhoneCodeCompleted(this, new GetAllPhoneCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllPhoneCodeAsync() {
            this.GetAllPhoneCodeAsync(null);
        }
        
        public void GetAllPhoneCodeAsync(object userState) {
            if ((this.onBeginGetAllPhoneCodeDelegate == null)) {
                this.onBeginGetAllPhoneCodeDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginGetAllPhoneCode);
            }
            if ((this.onEndGetAllPhoneCodeDelegate == null)) {
                this.onEndGetAllPhoneCodeDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndGetAllPhoneCode);
            }
            if ((this.onGetAllPhoneCodeCompletedDelegate == null)) {
                this.onGetAllPhoneCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPhoneCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllPhoneCodeDelegate, null, this.onEndGetAllPhoneCodeDelegate, this.onGetAllPhoneCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginSavePhoneCode(RENVAREX.Entities.PH.PhoneCode vPhoneCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePhoneCode(vPhoneCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndSavePhoneCode(System.IAsyncResult result) {
            return base.Channel.EndSavePhoneCode(result);
        }
        
        private System.IAsyncResult OnBeginSavePhoneCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PH.PhoneCode vPhoneCode = ((RENVAREX.Entities.PH.PhoneCode)(inValues[0]));
            return ((svcPhone)(this)).BeginSavePhoneCode(vPhoneCode, callback, asyncState);
        }
        
        private object[] OnEndSavePhoneCode(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndSavePhoneCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePhoneCodeCompleted(object state) {
            if ((this.SavePhoneCodeCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePhoneCodeCompleted(this, new SavePhoneCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePhoneCodeAsync(RENVAREX.Entities.PH.PhoneCode vPhoneCode) {
            this.SavePhoneCodeAsync(vPhoneCode, null);
        }
        
        public void SavePhoneCodeAsync(RENVAREX.Entities.PH.PhoneCode vPhoneCode, object userState) {
            if ((this.onBeginSavePhoneCodeDelegate == null)) {
                this.onBeginSavePhoneCodeDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginSavePhoneCode);
            }
            if ((this.onEndSavePhoneCodeDelegate == null)) {
                this.onEndSavePhoneCodeDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndSavePhoneCode);
            }
            if ((this.onSavePhoneCodeCompletedDelegate == null)) {
                this.onSavePhoneCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePhoneCodeCompleted);
            }
            base.InvokeAsync(this.onBeginSavePhoneCodeDelegate, new object[] {
                        vPhoneCode}, this.onEndSavePhoneCodeDelegate, this.onSavePhoneCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginDeletePhoneCode(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoneCode(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndDeletePhoneCode(System.IAsyncResult result) {
            return base.Channel.EndDeletePhoneCode(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoneCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPhone)(this)).BeginDeletePhoneCode(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoneCode(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndDeletePhoneCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhoneCodeCompleted(object state) {
            if ((this.DeletePhoneCodeCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneCodeCompleted(this, new DeletePhoneCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneCodeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePhoneCodeAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePhoneCodeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePhoneCodeDelegate == null)) {
                this.onBeginDeletePhoneCodeDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginDeletePhoneCode);
            }
            if ((this.onEndDeletePhoneCodeDelegate == null)) {
                this.onEndDeletePhoneCodeDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndDeletePhoneCode);
            }
            if ((this.onDeletePhoneCodeCompletedDelegate == null)) {
                this.onDeletePhoneCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneCodeCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneCodeDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePhoneCodeDelegate, this.onDeletePhoneCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginSaveMPhoneOperator(RENVAREX.Entities.PH.PhoneOperatorCustomers vPhoneOperatorCustomers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMPhoneOperator(vPhoneOperatorCustomers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndSaveMPhoneOperator(System.IAsyncResult result) {
            return base.Channel.EndSaveMPhoneOperator(result);
        }
        
        private System.IAsyncResult OnBeginSaveMPhoneOperator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PH.PhoneOperatorCustomers vPhoneOperatorCustomers = ((RENVAREX.Entities.PH.PhoneOperatorCustomers)(inValues[0]));
            return ((svcPhone)(this)).BeginSaveMPhoneOperator(vPhoneOperatorCustomers, callback, asyncState);
        }
        
        private object[] OnEndSaveMPhoneOperator(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndSaveMPhoneOperator(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMPhoneOperatorCompleted(object state) {
            if ((this.SaveMPhoneOperatorCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMPhoneOperatorCompleted(this, new SaveMPhoneOperatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMPhoneOperatorAsync(RENVAREX.Entities.PH.PhoneOperatorCustomers vPhoneOperatorCustomers) {
            this.SaveMPhoneOperatorAsync(vPhoneOperatorCustomers, null);
        }
        
        public void SaveMPhoneOperatorAsync(RENVAREX.Entities.PH.PhoneOperatorCustomers vPhoneOperatorCustomers, object userState) {
            if ((this.onBeginSaveMPhoneOperatorDelegate == null)) {
                this.onBeginSaveMPhoneOperatorDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginSaveMPhoneOperator);
            }
            if ((this.onEndSaveMPhoneOperatorDelegate == null)) {
                this.onEndSaveMPhoneOperatorDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndSaveMPhoneOperator);
            }
            if ((this.onSaveMPhoneOperatorCompletedDelegate == null)) {
                this.onSaveMPhoneOperatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMPhoneOperatorCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMPhoneOperatorDelegate, new object[] {
                        vPhoneOperatorCustomers}, this.onEndSaveMPhoneOperatorDelegate, this.onSaveMPhoneOperatorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginDeletePhoneOperator(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoneOperator(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndDeletePhoneOperator(System.IAsyncResult result) {
            return base.Channel.EndDeletePhoneOperator(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoneOperator(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPhone)(this)).BeginDeletePhoneOperator(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoneOperator(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndDeletePhoneOperator(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhoneOperatorCompleted(object state) {
            if ((this.DeletePhoneOperatorCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneOperatorCompleted(this, new DeletePhoneOperatorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneOperatorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePhoneOperatorAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePhoneOperatorAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePhoneOperatorDelegate == null)) {
                this.onBeginDeletePhoneOperatorDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginDeletePhoneOperator);
            }
            if ((this.onEndDeletePhoneOperatorDelegate == null)) {
                this.onEndDeletePhoneOperatorDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndDeletePhoneOperator);
            }
            if ((this.onDeletePhoneOperatorCompletedDelegate == null)) {
                this.onDeletePhoneOperatorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneOperatorCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneOperatorDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePhoneOperatorDelegate, this.onDeletePhoneOperatorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginSavePhoneExpenses(RENVAREX.Entities.PH.PhoneCellExpenses vPhoneCellExpenses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePhoneExpenses(vPhoneCellExpenses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndSavePhoneExpenses(System.IAsyncResult result) {
            return base.Channel.EndSavePhoneExpenses(result);
        }
        
        private System.IAsyncResult OnBeginSavePhoneExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PH.PhoneCellExpenses vPhoneCellExpenses = ((RENVAREX.Entities.PH.PhoneCellExpenses)(inValues[0]));
            return ((svcPhone)(this)).BeginSavePhoneExpenses(vPhoneCellExpenses, callback, asyncState);
        }
        
        private object[] OnEndSavePhoneExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndSavePhoneExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePhoneExpensesCompleted(object state) {
            if ((this.SavePhoneExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePhoneExpensesCompleted(this, new SavePhoneExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePhoneExpensesAsync(RENVAREX.Entities.PH.PhoneCellExpenses vPhoneCellExpenses) {
            this.SavePhoneExpensesAsync(vPhoneCellExpenses, null);
        }
        
        public void SavePhoneExpensesAsync(RENVAREX.Entities.PH.PhoneCellExpenses vPhoneCellExpenses, object userState) {
            if ((this.onBeginSavePhoneExpensesDelegate == null)) {
                this.onBeginSavePhoneExpensesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginSavePhoneExpenses);
            }
            if ((this.onEndSavePhoneExpensesDelegate == null)) {
                this.onEndSavePhoneExpensesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndSavePhoneExpenses);
            }
            if ((this.onSavePhoneExpensesCompletedDelegate == null)) {
                this.onSavePhoneExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePhoneExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginSavePhoneExpensesDelegate, new object[] {
                        vPhoneCellExpenses}, this.onEndSavePhoneExpensesDelegate, this.onSavePhoneExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginDeletePhoneExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoneExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndDeletePhoneExpenses(System.IAsyncResult result) {
            return base.Channel.EndDeletePhoneExpenses(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoneExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPhone)(this)).BeginDeletePhoneExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoneExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndDeletePhoneExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhoneExpensesCompleted(object state) {
            if ((this.DeletePhoneExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneExpensesCompleted(this, new DeletePhoneExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePhoneExpensesAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePhoneExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePhoneExpensesDelegate == null)) {
                this.onBeginDeletePhoneExpensesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginDeletePhoneExpenses);
            }
            if ((this.onEndDeletePhoneExpensesDelegate == null)) {
                this.onEndDeletePhoneExpensesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndDeletePhoneExpenses);
            }
            if ((this.onDeletePhoneExpensesCompletedDelegate == null)) {
                this.onDeletePhoneExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneExpensesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePhoneExpensesDelegate, this.onDeletePhoneExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginSaveDObsPhoneRevenue(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt> vObsPhoneCellRevenue_Acc_Code_Rt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDObsPhoneRevenue(vObsPhoneCellRevenue_Acc_Code_Rt, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> PhPhoneService.svcPhone.EndSaveDObsPhoneRevenue(System.IAsyncResult result) {
            return base.Channel.EndSaveDObsPhoneRevenue(result);
        }
        
        private System.IAsyncResult OnBeginSaveDObsPhoneRevenue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt> vObsPhoneCellRevenue_Acc_Code_Rt = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt>)(inValues[0]));
            return ((svcPhone)(this)).BeginSaveDObsPhoneRevenue(vObsPhoneCellRevenue_Acc_Code_Rt, callback, asyncState);
        }
        
        private object[] OnEndSaveDObsPhoneRevenue(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcPhone)(this)).EndSaveDObsPhoneRevenue(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDObsPhoneRevenueCompleted(object state) {
            if ((this.SaveDObsPhoneRevenueCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDObsPhoneRevenueCompleted(this, new SaveDObsPhoneRevenueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDObsPhoneRevenueAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt> vObsPhoneCellRevenue_Acc_Code_Rt) {
            this.SaveDObsPhoneRevenueAsync(vObsPhoneCellRevenue_Acc_Code_Rt, null);
        }
        
        public void SaveDObsPhoneRevenueAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt> vObsPhoneCellRevenue_Acc_Code_Rt, object userState) {
            if ((this.onBeginSaveDObsPhoneRevenueDelegate == null)) {
                this.onBeginSaveDObsPhoneRevenueDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginSaveDObsPhoneRevenue);
            }
            if ((this.onEndSaveDObsPhoneRevenueDelegate == null)) {
                this.onEndSaveDObsPhoneRevenueDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndSaveDObsPhoneRevenue);
            }
            if ((this.onSaveDObsPhoneRevenueCompletedDelegate == null)) {
                this.onSaveDObsPhoneRevenueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDObsPhoneRevenueCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDObsPhoneRevenueDelegate, new object[] {
                        vObsPhoneCellRevenue_Acc_Code_Rt}, this.onEndSaveDObsPhoneRevenueDelegate, this.onSaveDObsPhoneRevenueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginDeletePhoneRevenue(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoneRevenue(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndDeletePhoneRevenue(System.IAsyncResult result) {
            return base.Channel.EndDeletePhoneRevenue(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoneRevenue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPhone)(this)).BeginDeletePhoneRevenue(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoneRevenue(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndDeletePhoneRevenue(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhoneRevenueCompleted(object state) {
            if ((this.DeletePhoneRevenueCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneRevenueCompleted(this, new DeletePhoneRevenueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneRevenueAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePhoneRevenueAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePhoneRevenueAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePhoneRevenueDelegate == null)) {
                this.onBeginDeletePhoneRevenueDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginDeletePhoneRevenue);
            }
            if ((this.onEndDeletePhoneRevenueDelegate == null)) {
                this.onEndDeletePhoneRevenueDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndDeletePhoneRevenue);
            }
            if ((this.onDeletePhoneRevenueCompletedDelegate == null)) {
                this.onDeletePhoneRevenueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneRevenueCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneRevenueDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePhoneRevenueDelegate, this.onDeletePhoneRevenueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginUpdatePhoneRevenue(System.Nullable<decimal> vAccId, System.Nullable<decimal> vInvId, string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePhoneRevenue(vAccId, vInvId, vFromDate, vToDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int PhPhoneService.svcPhone.EndUpdatePhoneRevenue(System.IAsyncResult result) {
            return base.Channel.EndUpdatePhoneRevenue(result);
        }
        
        private System.IAsyncResult OnBeginUpdatePhoneRevenue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vInvId = ((System.Nullable<decimal>)(inValues[1]));
            string vFromDate = ((string)(inValues[2]));
            string vToDate = ((string)(inValues[3]));
            return ((svcPhone)(this)).BeginUpdatePhoneRevenue(vAccId, vInvId, vFromDate, vToDate, callback, asyncState);
        }
        
        private object[] OnEndUpdatePhoneRevenue(System.IAsyncResult result) {
            int retVal = ((svcPhone)(this)).EndUpdatePhoneRevenue(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdatePhoneRevenueCompleted(object state) {
            if ((this.UpdatePhoneRevenueCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePhoneRevenueCompleted(this, new UpdatePhoneRevenueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePhoneRevenueAsync(System.Nullable<decimal> vAccId, System.Nullable<decimal> vInvId, string vFromDate, string vToDate) {
            this.UpdatePhoneRevenueAsync(vAccId, vInvId, vFromDate, vToDate, null);
        }
        
        public void UpdatePhoneRevenueAsync(System.Nullable<decimal> vAccId, System.Nullable<decimal> vInvId, string vFromDate, string vToDate, object userState) {
            if ((this.onBeginUpdatePhoneRevenueDelegate == null)) {
                this.onBeginUpdatePhoneRevenueDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginUpdatePhoneRevenue);
            }
            if ((this.onEndUpdatePhoneRevenueDelegate == null)) {
                this.onEndUpdatePhoneRevenueDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndUpdatePhoneRevenue);
            }
            if ((this.onUpdatePhoneRevenueCompletedDelegate == null)) {
                this.onUpdatePhoneRevenueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePhoneRevenueCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePhoneRevenueDelegate, new object[] {
                        vAccId,
                        vInvId,
                        vFromDate,
                        vToDate}, this.onEndUpdatePhoneRevenueDelegate, this.onUpdatePhoneRevenueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginGetAllPhoneLocation(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPhoneLocation(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneLocation_Acc> PhPhoneService.svcPhone.EndGetAllPhoneLocation(System.IAsyncResult result) {
            return base.Channel.EndGetAllPhoneLocation(result);
        }
        
        private System.IAsyncResult OnBeginGetAllPhoneLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcPhone)(this)).BeginGetAllPhoneLocation(callback, asyncState);
        }
        
        private object[] OnEndGetAllPhoneLocation(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneLocation_Acc> retVal = ((svcPhone)(this)).EndGetAllPhoneLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllPhoneLocationCompleted(object state) {
            if ((this.GetAllPhoneLocationCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPhoneLocationCompleted(this, new GetAllPhoneLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllPhoneLocationAsync() {
            this.GetAllPhoneLocationAsync(null);
        }
        
        public void GetAllPhoneLocationAsync(object userState) {
            if ((this.onBeginGetAllPhoneLocationDelegate == null)) {
                this.onBeginGetAllPhoneLocationDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginGetAllPhoneLocation);
            }
            if ((this.onEndGetAllPhoneLocationDelegate == null)) {
                this.onEndGetAllPhoneLocationDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndGetAllPhoneLocation);
            }
            if ((this.onGetAllPhoneLocationCompletedDelegate == null)) {
                this.onGetAllPhoneLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPhoneLocationCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllPhoneLocationDelegate, null, this.onEndGetAllPhoneLocationDelegate, this.onGetAllPhoneLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginSavePhoneLocation(RENVAREX.Entities.PH.PhoneLocation vPhoneLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePhoneLocation(vPhoneLocation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndSavePhoneLocation(System.IAsyncResult result) {
            return base.Channel.EndSavePhoneLocation(result);
        }
        
        private System.IAsyncResult OnBeginSavePhoneLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PH.PhoneLocation vPhoneLocation = ((RENVAREX.Entities.PH.PhoneLocation)(inValues[0]));
            return ((svcPhone)(this)).BeginSavePhoneLocation(vPhoneLocation, callback, asyncState);
        }
        
        private object[] OnEndSavePhoneLocation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndSavePhoneLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePhoneLocationCompleted(object state) {
            if ((this.SavePhoneLocationCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePhoneLocationCompleted(this, new SavePhoneLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePhoneLocationAsync(RENVAREX.Entities.PH.PhoneLocation vPhoneLocation) {
            this.SavePhoneLocationAsync(vPhoneLocation, null);
        }
        
        public void SavePhoneLocationAsync(RENVAREX.Entities.PH.PhoneLocation vPhoneLocation, object userState) {
            if ((this.onBeginSavePhoneLocationDelegate == null)) {
                this.onBeginSavePhoneLocationDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginSavePhoneLocation);
            }
            if ((this.onEndSavePhoneLocationDelegate == null)) {
                this.onEndSavePhoneLocationDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndSavePhoneLocation);
            }
            if ((this.onSavePhoneLocationCompletedDelegate == null)) {
                this.onSavePhoneLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePhoneLocationCompleted);
            }
            base.InvokeAsync(this.onBeginSavePhoneLocationDelegate, new object[] {
                        vPhoneLocation}, this.onEndSavePhoneLocationDelegate, this.onSavePhoneLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginDeletePhoneLocation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoneLocation(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndDeletePhoneLocation(System.IAsyncResult result) {
            return base.Channel.EndDeletePhoneLocation(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoneLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPhone)(this)).BeginDeletePhoneLocation(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoneLocation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndDeletePhoneLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhoneLocationCompleted(object state) {
            if ((this.DeletePhoneLocationCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneLocationCompleted(this, new DeletePhoneLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneLocationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePhoneLocationAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePhoneLocationAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePhoneLocationDelegate == null)) {
                this.onBeginDeletePhoneLocationDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginDeletePhoneLocation);
            }
            if ((this.onEndDeletePhoneLocationDelegate == null)) {
                this.onEndDeletePhoneLocationDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndDeletePhoneLocation);
            }
            if ((this.onDeletePhoneLocationCompletedDelegate == null)) {
                this.onDeletePhoneLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneLocationCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneLocationDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePhoneLocationDelegate, this.onDeletePhoneLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginGetAllPhoneRoutes(System.Nullable<decimal> vPhLocId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPhoneRoutes(vPhLocId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PH.PhoneRoutes> PhPhoneService.svcPhone.EndGetAllPhoneRoutes(System.IAsyncResult result) {
            return base.Channel.EndGetAllPhoneRoutes(result);
        }
        
        private System.IAsyncResult OnBeginGetAllPhoneRoutes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPhLocId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcPhone)(this)).BeginGetAllPhoneRoutes(vPhLocId, callback, asyncState);
        }
        
        private object[] OnEndGetAllPhoneRoutes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PH.PhoneRoutes> retVal = ((svcPhone)(this)).EndGetAllPhoneRoutes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllPhoneRoutesCompleted(object state) {
            if ((this.GetAllPhoneRoutesCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPhoneRoutesCompleted(this, new GetAllPhoneRoutesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllPhoneRoutesAsync(System.Nullable<decimal> vPhLocId) {
            this.GetAllPhoneRoutesAsync(vPhLocId, null);
        }
        
        public void GetAllPhoneRoutesAsync(System.Nullable<decimal> vPhLocId, object userState) {
            if ((this.onBeginGetAllPhoneRoutesDelegate == null)) {
                this.onBeginGetAllPhoneRoutesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginGetAllPhoneRoutes);
            }
            if ((this.onEndGetAllPhoneRoutesDelegate == null)) {
                this.onEndGetAllPhoneRoutesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndGetAllPhoneRoutes);
            }
            if ((this.onGetAllPhoneRoutesCompletedDelegate == null)) {
                this.onGetAllPhoneRoutesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPhoneRoutesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllPhoneRoutesDelegate, new object[] {
                        vPhLocId}, this.onEndGetAllPhoneRoutesDelegate, this.onGetAllPhoneRoutesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginSavePhoneRoutes(RENVAREX.Entities.PH.PhoneRoutes vPhoneRoutes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePhoneRoutes(vPhoneRoutes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndSavePhoneRoutes(System.IAsyncResult result) {
            return base.Channel.EndSavePhoneRoutes(result);
        }
        
        private System.IAsyncResult OnBeginSavePhoneRoutes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.PH.PhoneRoutes vPhoneRoutes = ((RENVAREX.Entities.PH.PhoneRoutes)(inValues[0]));
            return ((svcPhone)(this)).BeginSavePhoneRoutes(vPhoneRoutes, callback, asyncState);
        }
        
        private object[] OnEndSavePhoneRoutes(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndSavePhoneRoutes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePhoneRoutesCompleted(object state) {
            if ((this.SavePhoneRoutesCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePhoneRoutesCompleted(this, new SavePhoneRoutesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePhoneRoutesAsync(RENVAREX.Entities.PH.PhoneRoutes vPhoneRoutes) {
            this.SavePhoneRoutesAsync(vPhoneRoutes, null);
        }
        
        public void SavePhoneRoutesAsync(RENVAREX.Entities.PH.PhoneRoutes vPhoneRoutes, object userState) {
            if ((this.onBeginSavePhoneRoutesDelegate == null)) {
                this.onBeginSavePhoneRoutesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginSavePhoneRoutes);
            }
            if ((this.onEndSavePhoneRoutesDelegate == null)) {
                this.onEndSavePhoneRoutesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndSavePhoneRoutes);
            }
            if ((this.onSavePhoneRoutesCompletedDelegate == null)) {
                this.onSavePhoneRoutesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePhoneRoutesCompleted);
            }
            base.InvokeAsync(this.onBeginSavePhoneRoutesDelegate, new object[] {
                        vPhoneRoutes}, this.onEndSavePhoneRoutesDelegate, this.onSavePhoneRoutesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PhPhoneService.svcPhone.BeginDeletePhoneRoutes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoneRoutes(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> PhPhoneService.svcPhone.EndDeletePhoneRoutes(System.IAsyncResult result) {
            return base.Channel.EndDeletePhoneRoutes(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoneRoutes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcPhone)(this)).BeginDeletePhoneRoutes(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoneRoutes(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcPhone)(this)).EndDeletePhoneRoutes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePhoneRoutesCompleted(object state) {
            if ((this.DeletePhoneRoutesCompleted != null)) {
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneRoutesCompleted(this, new DeletePhoneRoutesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneRoutesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePhoneRoutesAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePhoneRoutesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePhoneRoutesDelegate == null)) {
                this.onBeginDeletePhoneRoutesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginDeletePhoneRoutes);
            }
            if ((this.onEndDeletePhoneRoutesDelegate == null)) {
                this.onEndDeletePhoneRoutesDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndDeletePhoneRoutes);
            }
            if ((this.onDeletePhoneRoutesCompletedDelegate == null)) {
                this.onDeletePhoneRoutesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneRoutesCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneRoutesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePhoneRoutesDelegate, this.onDeletePhoneRoutesCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcPhone>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<PhPhoneService.svcPhone>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override svcPhone CreateChannel() {
            return new svcPhoneClientChannel(this);
        }
        
        private class svcPhoneClientChannel : System.ServiceModel.ClientBase<svcPhone>.ChannelBase<svcPhone>, svcPhone {
            
            public svcPhoneClientChannel(System.ServiceModel.ClientBase<svcPhone> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginIsAccountsDirected(string vPageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPageName;
                System.IAsyncResult _result = base.BeginInvoke("IsAccountsDirected", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("IsAccountsDirected", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllPhoneCode(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllPhoneCode", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCode_Itm> EndGetAllPhoneCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCode_Itm> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCode_Itm>)(base.EndInvoke("GetAllPhoneCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePhoneCode(RENVAREX.Entities.PH.PhoneCode vPhoneCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPhoneCode;
                System.IAsyncResult _result = base.BeginInvoke("SavePhoneCode", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePhoneCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePhoneCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePhoneCode(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoneCode", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePhoneCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePhoneCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMPhoneOperator(RENVAREX.Entities.PH.PhoneOperatorCustomers vPhoneOperatorCustomers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPhoneOperatorCustomers;
                System.IAsyncResult _result = base.BeginInvoke("SaveMPhoneOperator", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveMPhoneOperator(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveMPhoneOperator", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePhoneOperator(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoneOperator", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePhoneOperator(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePhoneOperator", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePhoneExpenses(RENVAREX.Entities.PH.PhoneCellExpenses vPhoneCellExpenses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPhoneCellExpenses;
                System.IAsyncResult _result = base.BeginInvoke("SavePhoneExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePhoneExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePhoneExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePhoneExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoneExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePhoneExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePhoneExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDObsPhoneRevenue(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneCellRevenue_Acc_Code_Rt> vObsPhoneCellRevenue_Acc_Code_Rt, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsPhoneCellRevenue_Acc_Code_Rt;
                System.IAsyncResult _result = base.BeginInvoke("SaveDObsPhoneRevenue", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndSaveDObsPhoneRevenue(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveDObsPhoneRevenue", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePhoneRevenue(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoneRevenue", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePhoneRevenue(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePhoneRevenue", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdatePhoneRevenue(System.Nullable<decimal> vAccId, System.Nullable<decimal> vInvId, string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vAccId;
                _args[1] = vInvId;
                _args[2] = vFromDate;
                _args[3] = vToDate;
                System.IAsyncResult _result = base.BeginInvoke("UpdatePhoneRevenue", _args, callback, asyncState);
                return _result;
            }
            
            public int EndUpdatePhoneRevenue(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdatePhoneRevenue", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllPhoneLocation(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllPhoneLocation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneLocation_Acc> EndGetAllPhoneLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneLocation_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PhoneLocation_Acc>)(base.EndInvoke("GetAllPhoneLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePhoneLocation(RENVAREX.Entities.PH.PhoneLocation vPhoneLocation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPhoneLocation;
                System.IAsyncResult _result = base.BeginInvoke("SavePhoneLocation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePhoneLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePhoneLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePhoneLocation(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoneLocation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePhoneLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePhoneLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllPhoneRoutes(System.Nullable<decimal> vPhLocId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPhLocId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllPhoneRoutes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PH.PhoneRoutes> EndGetAllPhoneRoutes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PH.PhoneRoutes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PH.PhoneRoutes>)(base.EndInvoke("GetAllPhoneRoutes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePhoneRoutes(RENVAREX.Entities.PH.PhoneRoutes vPhoneRoutes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPhoneRoutes;
                System.IAsyncResult _result = base.BeginInvoke("SavePhoneRoutes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePhoneRoutes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePhoneRoutes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePhoneRoutes(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoneRoutes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePhoneRoutes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePhoneRoutes", _args, result)));
                return _result;
            }
        }
    }
}

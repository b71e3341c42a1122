namespace RENVAREX.Silverlight.AccAdminExpensesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAdminExpensesClient : System.ServiceModel.ClientBase<svcAdminExpenses>, svcAdminExpenses {
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginIsAccountsDirectedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndIsAccountsDirectedDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccountsDirectedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginGetVchrIdAccAdminExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndGetVchrIdAccAdminExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdAccAdminExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginSaveMAndDAccAdminExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndSaveMAndDAccAdminExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMAndDAccAdminExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginGetMAccAdminExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndGetMAccAdminExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMAccAdminExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginGetAllDAccAdminExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndGetAllDAccAdminExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDAccAdminExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginGetAllDAccAdminExpensesDefultDataDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndGetAllDAccAdminExpensesDefultDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDAccAdminExpensesDefultDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginDeleteAccAdminExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndDeleteAccAdminExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAccAdminExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginGetMaxNumAccAdminExpensesDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndGetMaxNumAccAdminExpensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumAccAdminExpensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAdminExpensesClient() {
        }
        
        public svcAdminExpensesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAdminExpensesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAdminExpensesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAdminExpensesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<IsAccountsDirectedCompletedEventArgs> IsAccountsDirectedCompleted;
        
        public event System.EventHandler<GetVchrIdAccAdminExpensesCompletedEventArgs> GetVchrIdAccAdminExpensesCompleted;
        
        public event System.EventHandler<SaveMAndDAccAdminExpensesCompletedEventArgs> SaveMAndDAccAdminExpensesCompleted;
        
        public event System.EventHandler<GetMAccAdminExpensesCompletedEventArgs> GetMAccAdminExpensesCompleted;
        
        public event System.EventHandler<GetAllDAccAdminExpensesCompletedEventArgs> GetAllDAccAdminExpensesCompleted;
        
        public event System.EventHandler<GetAllDAccAdminExpensesDefultDataCompletedEventArgs> GetAllDAccAdminExpensesDefultDataCompleted;
        
        public event System.EventHandler<DeleteAccAdminExpensesCompletedEventArgs> DeleteAccAdminExpensesCompleted;
        
        public event System.EventHandler<GetMaxNumAccAdminExpensesCompletedEventArgs> GetMaxNumAccAdminExpensesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcAdminExpenses.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((svcAdminExpenses)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcAdminExpenses)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginIsAccountsDirected(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccountsDirected(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAdminExpenses.EndIsAccountsDirected(System.IAsyncResult result) {
            return base.Channel.EndIsAccountsDirected(result);
        }
        
        private System.IAsyncResult OnBeginIsAccountsDirected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAdminExpenses)(this)).BeginIsAccountsDirected(callback, asyncState);
        }
        
        private object[] OnEndIsAccountsDirected(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAdminExpenses)(this)).EndIsAccountsDirected(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAccountsDirectedCompleted(object state) {
            if ((this.IsAccountsDirectedCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAccountsDirectedCompleted(this, new IsAccountsDirectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccountsDirectedAsync() {
            this.IsAccountsDirectedAsync(null);
        }
        
        public void IsAccountsDirectedAsync(object userState) {
            if ((this.onBeginIsAccountsDirectedDelegate == null)) {
                this.onBeginIsAccountsDirectedDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginIsAccountsDirected);
            }
            if ((this.onEndIsAccountsDirectedDelegate == null)) {
                this.onEndIsAccountsDirectedDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndIsAccountsDirected);
            }
            if ((this.onIsAccountsDirectedCompletedDelegate == null)) {
                this.onIsAccountsDirectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccountsDirectedCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccountsDirectedDelegate, null, this.onEndIsAccountsDirectedDelegate, this.onIsAccountsDirectedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginGetVchrIdAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdAccAdminExpenses(vAccAdminExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAdminExpenses.EndGetVchrIdAccAdminExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdAccAdminExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdAccAdminExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccAdminExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAdminExpenses)(this)).BeginGetVchrIdAccAdminExpenses(vAccAdminExpId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdAccAdminExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAdminExpenses)(this)).EndGetVchrIdAccAdminExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdAccAdminExpensesCompleted(object state) {
            if ((this.GetVchrIdAccAdminExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdAccAdminExpensesCompleted(this, new GetVchrIdAccAdminExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdAccAdminExpensesAsync(System.Nullable<decimal> vAccAdminExpId) {
            this.GetVchrIdAccAdminExpensesAsync(vAccAdminExpId, null);
        }
        
        public void GetVchrIdAccAdminExpensesAsync(System.Nullable<decimal> vAccAdminExpId, object userState) {
            if ((this.onBeginGetVchrIdAccAdminExpensesDelegate == null)) {
                this.onBeginGetVchrIdAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginGetVchrIdAccAdminExpenses);
            }
            if ((this.onEndGetVchrIdAccAdminExpensesDelegate == null)) {
                this.onEndGetVchrIdAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndGetVchrIdAccAdminExpenses);
            }
            if ((this.onGetVchrIdAccAdminExpensesCompletedDelegate == null)) {
                this.onGetVchrIdAccAdminExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdAccAdminExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdAccAdminExpensesDelegate, new object[] {
                        vAccAdminExpId}, this.onEndGetVchrIdAccAdminExpensesDelegate, this.onGetVchrIdAccAdminExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginSaveMAndDAccAdminExpenses(RENVAREX.Entities.ACC.AccAdminExpenses vAccAdminExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD, string vBankName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMAndDAccAdminExpenses(vAccAdminExpenses, vObsAccAdminExpensesD, vBankName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcAdminExpenses.EndSaveMAndDAccAdminExpenses(System.IAsyncResult result) {
            return base.Channel.EndSaveMAndDAccAdminExpenses(result);
        }
        
        private System.IAsyncResult OnBeginSaveMAndDAccAdminExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccAdminExpenses vAccAdminExpenses = ((RENVAREX.Entities.ACC.AccAdminExpenses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom>)(inValues[1]));
            string vBankName = ((string)(inValues[2]));
            return ((svcAdminExpenses)(this)).BeginSaveMAndDAccAdminExpenses(vAccAdminExpenses, vObsAccAdminExpensesD, vBankName, callback, asyncState);
        }
        
        private object[] OnEndSaveMAndDAccAdminExpenses(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcAdminExpenses)(this)).EndSaveMAndDAccAdminExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMAndDAccAdminExpensesCompleted(object state) {
            if ((this.SaveMAndDAccAdminExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMAndDAccAdminExpensesCompleted(this, new SaveMAndDAccAdminExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAndDAccAdminExpensesAsync(RENVAREX.Entities.ACC.AccAdminExpenses vAccAdminExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD, string vBankName) {
            this.SaveMAndDAccAdminExpensesAsync(vAccAdminExpenses, vObsAccAdminExpensesD, vBankName, null);
        }
        
        public void SaveMAndDAccAdminExpensesAsync(RENVAREX.Entities.ACC.AccAdminExpenses vAccAdminExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD, string vBankName, object userState) {
            if ((this.onBeginSaveMAndDAccAdminExpensesDelegate == null)) {
                this.onBeginSaveMAndDAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginSaveMAndDAccAdminExpenses);
            }
            if ((this.onEndSaveMAndDAccAdminExpensesDelegate == null)) {
                this.onEndSaveMAndDAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndSaveMAndDAccAdminExpenses);
            }
            if ((this.onSaveMAndDAccAdminExpensesCompletedDelegate == null)) {
                this.onSaveMAndDAccAdminExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMAndDAccAdminExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMAndDAccAdminExpensesDelegate, new object[] {
                        vAccAdminExpenses, vObsAccAdminExpensesD, vBankName}, this.onEndSaveMAndDAccAdminExpensesDelegate, this.onSaveMAndDAccAdminExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginGetMAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMAccAdminExpenses(vAccAdminExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAdminExpenses svcAdminExpenses.EndGetMAccAdminExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMAccAdminExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetMAccAdminExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccAdminExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAdminExpenses)(this)).BeginGetMAccAdminExpenses(vAccAdminExpId, callback, asyncState);
        }
        
        private object[] OnEndGetMAccAdminExpenses(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAdminExpenses retVal = ((svcAdminExpenses)(this)).EndGetMAccAdminExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMAccAdminExpensesCompleted(object state) {
            if ((this.GetMAccAdminExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMAccAdminExpensesCompleted(this, new GetMAccAdminExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMAccAdminExpensesAsync(System.Nullable<decimal> vAccAdminExpId) {
            this.GetMAccAdminExpensesAsync(vAccAdminExpId, null);
        }
        
        public void GetMAccAdminExpensesAsync(System.Nullable<decimal> vAccAdminExpId, object userState) {
            if ((this.onBeginGetMAccAdminExpensesDelegate == null)) {
                this.onBeginGetMAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginGetMAccAdminExpenses);
            }
            if ((this.onEndGetMAccAdminExpensesDelegate == null)) {
                this.onEndGetMAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndGetMAccAdminExpenses);
            }
            if ((this.onGetMAccAdminExpensesCompletedDelegate == null)) {
                this.onGetMAccAdminExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMAccAdminExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetMAccAdminExpensesDelegate, new object[] {
                        vAccAdminExpId}, this.onEndGetMAccAdminExpensesDelegate, this.onGetMAccAdminExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginGetAllDAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDAccAdminExpenses(vAccAdminExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> svcAdminExpenses.EndGetAllDAccAdminExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetAllDAccAdminExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDAccAdminExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccAdminExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAdminExpenses)(this)).BeginGetAllDAccAdminExpenses(vAccAdminExpId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDAccAdminExpenses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> retVal = ((svcAdminExpenses)(this)).EndGetAllDAccAdminExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDAccAdminExpensesCompleted(object state) {
            if ((this.GetAllDAccAdminExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDAccAdminExpensesCompleted(this, new GetAllDAccAdminExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDAccAdminExpensesAsync(System.Nullable<decimal> vAccAdminExpId) {
            this.GetAllDAccAdminExpensesAsync(vAccAdminExpId, null);
        }
        
        public void GetAllDAccAdminExpensesAsync(System.Nullable<decimal> vAccAdminExpId, object userState) {
            if ((this.onBeginGetAllDAccAdminExpensesDelegate == null)) {
                this.onBeginGetAllDAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginGetAllDAccAdminExpenses);
            }
            if ((this.onEndGetAllDAccAdminExpensesDelegate == null)) {
                this.onEndGetAllDAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndGetAllDAccAdminExpenses);
            }
            if ((this.onGetAllDAccAdminExpensesCompletedDelegate == null)) {
                this.onGetAllDAccAdminExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDAccAdminExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDAccAdminExpensesDelegate, new object[] {
                        vAccAdminExpId}, this.onEndGetAllDAccAdminExpensesDelegate, this.onGetAllDAccAdminExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginGetAllDAccAdminExpensesDefultData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDAccAdminExpensesDefultData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode> svcAdminExpenses.EndGetAllDAccAdminExpensesDefultData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDAccAdminExpensesDefultData(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDAccAdminExpensesDefultData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAdminExpenses)(this)).BeginGetAllDAccAdminExpensesDefultData(callback, asyncState);
        }
        
        private object[] OnEndGetAllDAccAdminExpensesDefultData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode> retVal = ((svcAdminExpenses)(this)).EndGetAllDAccAdminExpensesDefultData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDAccAdminExpensesDefultDataCompleted(object state) {
            if ((this.GetAllDAccAdminExpensesDefultDataCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDAccAdminExpensesDefultDataCompleted(this, new GetAllDAccAdminExpensesDefultDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDAccAdminExpensesDefultDataAsync() {
            this.GetAllDAccAdminExpensesDefultDataAsync(null);
        }
        
        public void GetAllDAccAdminExpensesDefultDataAsync(object userState) {
            if ((this.onBeginGetAllDAccAdminExpensesDefultDataDelegate == null)) {
                this.onBeginGetAllDAccAdminExpensesDefultDataDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginGetAllDAccAdminExpensesDefultData);
            }
            if ((this.onEndGetAllDAccAdminExpensesDefultDataDelegate == null)) {
                this.onEndGetAllDAccAdminExpensesDefultDataDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndGetAllDAccAdminExpensesDefultData);
            }
            if ((this.onGetAllDAccAdminExpensesDefultDataCompletedDelegate == null)) {
                this.onGetAllDAccAdminExpensesDefultDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDAccAdminExpensesDefultDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDAccAdminExpensesDefultDataDelegate, null, this.onEndGetAllDAccAdminExpensesDefultDataDelegate, this.onGetAllDAccAdminExpensesDefultDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginDeleteAccAdminExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAccAdminExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAdminExpenses.EndDeleteAccAdminExpenses(System.IAsyncResult result) {
            return base.Channel.EndDeleteAccAdminExpenses(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAccAdminExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcAdminExpenses)(this)).BeginDeleteAccAdminExpenses(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteAccAdminExpenses(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAdminExpenses)(this)).EndDeleteAccAdminExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAccAdminExpensesCompleted(object state) {
            if ((this.DeleteAccAdminExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAccAdminExpensesCompleted(this, new DeleteAccAdminExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAccAdminExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAccAdminExpensesAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAccAdminExpensesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteAccAdminExpensesDelegate == null)) {
                this.onBeginDeleteAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginDeleteAccAdminExpenses);
            }
            if ((this.onEndDeleteAccAdminExpensesDelegate == null)) {
                this.onEndDeleteAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndDeleteAccAdminExpenses);
            }
            if ((this.onDeleteAccAdminExpensesCompletedDelegate == null)) {
                this.onDeleteAccAdminExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAccAdminExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAccAdminExpensesDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteAccAdminExpensesDelegate, this.onDeleteAccAdminExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAdminExpenses.BeginGetMaxNumAccAdminExpenses(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumAccAdminExpenses(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcAdminExpenses.EndGetMaxNumAccAdminExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumAccAdminExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxNumAccAdminExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAdminExpenses)(this)).BeginGetMaxNumAccAdminExpenses(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumAccAdminExpenses(System.IAsyncResult result) {
            int retVal = ((svcAdminExpenses)(this)).EndGetMaxNumAccAdminExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxNumAccAdminExpensesCompleted(object state) {
            if ((this.GetMaxNumAccAdminExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumAccAdminExpensesCompleted(this, new GetMaxNumAccAdminExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumAccAdminExpensesAsync() {
            this.GetMaxNumAccAdminExpensesAsync(null);
        }
        
        public void GetMaxNumAccAdminExpensesAsync(object userState) {
            if ((this.onBeginGetMaxNumAccAdminExpensesDelegate == null)) {
                this.onBeginGetMaxNumAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginGetMaxNumAccAdminExpenses);
            }
            if ((this.onEndGetMaxNumAccAdminExpensesDelegate == null)) {
                this.onEndGetMaxNumAccAdminExpensesDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndGetMaxNumAccAdminExpenses);
            }
            if ((this.onGetMaxNumAccAdminExpensesCompletedDelegate == null)) {
                this.onGetMaxNumAccAdminExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumAccAdminExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumAccAdminExpensesDelegate, null, this.onEndGetMaxNumAccAdminExpensesDelegate, this.onGetMaxNumAccAdminExpensesCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAdminExpenses>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcAdminExpenses>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcAdminExpenses CreateChannel() {
            return new svcAdminExpensesClientChannel(this);
        }
        
        private class svcAdminExpensesClientChannel : ChannelBase<svcAdminExpenses>, svcAdminExpenses {
            
            public svcAdminExpensesClientChannel(System.ServiceModel.ClientBase<svcAdminExpenses> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeNames;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsAccountsDirected(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("IsAccountsDirected", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndIsAccountsDirected(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("IsAccountsDirected", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrIdAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccAdminExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdAccAdminExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetVchrIdAccAdminExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetVchrIdAccAdminExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMAndDAccAdminExpenses(RENVAREX.Entities.ACC.AccAdminExpenses vAccAdminExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> vObsAccAdminExpensesD, string vBankName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vAccAdminExpenses;
                _args[1] = vObsAccAdminExpensesD;
                _args[2] = vBankName;
                System.IAsyncResult _result = base.BeginInvoke("SaveMAndDAccAdminExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndSaveMAndDAccAdminExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("SaveMAndDAccAdminExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccAdminExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetMAccAdminExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccAdminExpenses EndGetMAccAdminExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccAdminExpenses _result = ((RENVAREX.Entities.ACC.AccAdminExpenses)(base.EndInvoke("GetMAccAdminExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDAccAdminExpenses(System.Nullable<decimal> vAccAdminExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccAdminExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDAccAdminExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> EndGetAllDAccAdminExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAdminExpensesD_Custom>)(base.EndInvoke("GetAllDAccAdminExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDAccAdminExpensesDefultData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllDAccAdminExpensesDefultData", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode> EndGetAllDAccAdminExpensesDefultData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAdminExpensesCode>)(base.EndInvoke("GetAllDAccAdminExpensesDefultData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAccAdminExpenses(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAccAdminExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteAccAdminExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteAccAdminExpenses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxNumAccAdminExpenses(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxNumAccAdminExpenses", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxNumAccAdminExpenses(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxNumAccAdminExpenses", _args, result)));
                return _result;
            }
        }
    }
}

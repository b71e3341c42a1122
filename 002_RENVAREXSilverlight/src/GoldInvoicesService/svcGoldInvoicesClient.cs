namespace RENVAREX.Silverlight.GoldInvoicesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcGoldInvoicesClient : System.ServiceModel.ClientBase<svcGoldInvoices>, svcGoldInvoices {
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginGetGoldInvoiceDAccFromGldInvIdDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndGetGoldInvoiceDAccFromGldInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGoldInvoiceDAccFromGldInvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginGetGoldInvoiceAccFromGldInvIdDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndGetGoldInvoiceAccFromGldInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGoldInvoiceAccFromGldInvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginGetMaxGoldInvoicesNumDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndGetMaxGoldInvoicesNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxGoldInvoicesNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginGetGoldInvoicesFromGldInvIdDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndGetGoldInvoicesFromGldInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGoldInvoicesFromGldInvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginsaveBudgetSettingDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndsaveBudgetSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveBudgetSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBegindeleteGoldBudgetSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEnddeleteGoldBudgetSettingsDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteGoldBudgetSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginListGoldBudgetSettingsDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndListGoldBudgetSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListGoldBudgetSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginListGoldBudgetsDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndListGoldBudgetsDelegate;
        
        private System.Threading.SendOrPostCallback onListGoldBudgetsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginListAccAccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndListAccAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onListAccAccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginLoadHGoldInvoicesListDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndLoadHGoldInvoicesListDelegate;
        
        private System.Threading.SendOrPostCallback onLoadHGoldInvoicesListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginGetHGoldInvoicesByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndGetHGoldInvoicesByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHGoldInvoicesByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginLoadHGoldInvoicesAllDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndLoadHGoldInvoicesAllDelegate;
        
        private System.Threading.SendOrPostCallback onLoadHGoldInvoicesAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginGetHGoldInvoicesDByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndGetHGoldInvoicesDByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetHGoldInvoicesDByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcGoldInvoices>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcGoldInvoicesClient() {
        }
        
        public svcGoldInvoicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcGoldInvoicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGoldInvoicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGoldInvoicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetGoldInvoiceDAccFromGldInvIdCompletedEventArgs> GetGoldInvoiceDAccFromGldInvIdCompleted;
        
        public event System.EventHandler<GetGoldInvoiceAccFromGldInvIdCompletedEventArgs> GetGoldInvoiceAccFromGldInvIdCompleted;
        
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<GetMaxGoldInvoicesNumCompletedEventArgs> GetMaxGoldInvoicesNumCompleted;
        
        public event System.EventHandler<GetGoldInvoicesFromGldInvIdCompletedEventArgs> GetGoldInvoicesFromGldInvIdCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<saveBudgetSettingCompletedEventArgs> saveBudgetSettingCompleted;
        
        public event System.EventHandler<deleteGoldBudgetSettingsCompletedEventArgs> deleteGoldBudgetSettingsCompleted;
        
        public event System.EventHandler<ListGoldBudgetSettingsCompletedEventArgs> ListGoldBudgetSettingsCompleted;
        
        public event System.EventHandler<ListGoldBudgetsCompletedEventArgs> ListGoldBudgetsCompleted;
        
        public event System.EventHandler<ListAccAccountsCompletedEventArgs> ListAccAccountsCompleted;
        
        public event System.EventHandler<LoadHGoldInvoicesListCompletedEventArgs> LoadHGoldInvoicesListCompleted;
        
        public event System.EventHandler<GetHGoldInvoicesByIdCompletedEventArgs> GetHGoldInvoicesByIdCompleted;
        
        public event System.EventHandler<LoadHGoldInvoicesAllCompletedEventArgs> LoadHGoldInvoicesAllCompleted;
        
        public event System.EventHandler<GetHGoldInvoicesDByIdCompletedEventArgs> GetHGoldInvoicesDByIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcGoldInvoices.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcGoldInvoices)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcGoldInvoices)(this)).EndDoWork(result);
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
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGoldInvoices.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGoldInvoices)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcGoldInvoices.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcGoldInvoices)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcGoldInvoices)(this)).EndFillComboes(result);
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
        System.IAsyncResult svcGoldInvoices.BeginGetGoldInvoiceDAccFromGldInvId(decimal vGld_Inv_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGoldInvoiceDAccFromGldInvId(vGld_Inv_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> svcGoldInvoices.EndGetGoldInvoiceDAccFromGldInvId(System.IAsyncResult result) {
            return base.Channel.EndGetGoldInvoiceDAccFromGldInvId(result);
        }
        
        private System.IAsyncResult OnBeginGetGoldInvoiceDAccFromGldInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vGld_Inv_Id = ((decimal)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginGetGoldInvoiceDAccFromGldInvId(vGld_Inv_Id, callback, asyncState);
        }
        
        private object[] OnEndGetGoldInvoiceDAccFromGldInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> retVal = ((svcGoldInvoices)(this)).EndGetGoldInvoiceDAccFromGldInvId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGoldInvoiceDAccFromGldInvIdCompleted(object state) {
            if ((this.GetGoldInvoiceDAccFromGldInvIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGoldInvoiceDAccFromGldInvIdCompleted(this, new GetGoldInvoiceDAccFromGldInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGoldInvoiceDAccFromGldInvIdAsync(decimal vGld_Inv_Id) {
            this.GetGoldInvoiceDAccFromGldInvIdAsync(vGld_Inv_Id, null);
        }
        
        public void GetGoldInvoiceDAccFromGldInvIdAsync(decimal vGld_Inv_Id, object userState) {
            if ((this.onBeginGetGoldInvoiceDAccFromGldInvIdDelegate == null)) {
                this.onBeginGetGoldInvoiceDAccFromGldInvIdDelegate = new BeginOperationDelegate(this.OnBeginGetGoldInvoiceDAccFromGldInvId);
            }
            if ((this.onEndGetGoldInvoiceDAccFromGldInvIdDelegate == null)) {
                this.onEndGetGoldInvoiceDAccFromGldInvIdDelegate = new EndOperationDelegate(this.OnEndGetGoldInvoiceDAccFromGldInvId);
            }
            if ((this.onGetGoldInvoiceDAccFromGldInvIdCompletedDelegate == null)) {
                this.onGetGoldInvoiceDAccFromGldInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGoldInvoiceDAccFromGldInvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGoldInvoiceDAccFromGldInvIdDelegate, new object[] {
                        vGld_Inv_Id}, this.onEndGetGoldInvoiceDAccFromGldInvIdDelegate, this.onGetGoldInvoiceDAccFromGldInvIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginGetGoldInvoiceAccFromGldInvId(System.Nullable<decimal> vGld_Inv_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGoldInvoiceAccFromGldInvId(vGld_Inv_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts> svcGoldInvoices.EndGetGoldInvoiceAccFromGldInvId(System.IAsyncResult result) {
            return base.Channel.EndGetGoldInvoiceAccFromGldInvId(result);
        }
        
        private System.IAsyncResult OnBeginGetGoldInvoiceAccFromGldInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vGld_Inv_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginGetGoldInvoiceAccFromGldInvId(vGld_Inv_Id, callback, asyncState);
        }
        
        private object[] OnEndGetGoldInvoiceAccFromGldInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts> retVal = ((svcGoldInvoices)(this)).EndGetGoldInvoiceAccFromGldInvId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGoldInvoiceAccFromGldInvIdCompleted(object state) {
            if ((this.GetGoldInvoiceAccFromGldInvIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGoldInvoiceAccFromGldInvIdCompleted(this, new GetGoldInvoiceAccFromGldInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGoldInvoiceAccFromGldInvIdAsync(System.Nullable<decimal> vGld_Inv_Id) {
            this.GetGoldInvoiceAccFromGldInvIdAsync(vGld_Inv_Id, null);
        }
        
        public void GetGoldInvoiceAccFromGldInvIdAsync(System.Nullable<decimal> vGld_Inv_Id, object userState) {
            if ((this.onBeginGetGoldInvoiceAccFromGldInvIdDelegate == null)) {
                this.onBeginGetGoldInvoiceAccFromGldInvIdDelegate = new BeginOperationDelegate(this.OnBeginGetGoldInvoiceAccFromGldInvId);
            }
            if ((this.onEndGetGoldInvoiceAccFromGldInvIdDelegate == null)) {
                this.onEndGetGoldInvoiceAccFromGldInvIdDelegate = new EndOperationDelegate(this.OnEndGetGoldInvoiceAccFromGldInvId);
            }
            if ((this.onGetGoldInvoiceAccFromGldInvIdCompletedDelegate == null)) {
                this.onGetGoldInvoiceAccFromGldInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGoldInvoiceAccFromGldInvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGoldInvoiceAccFromGldInvIdDelegate, new object[] {
                        vGld_Inv_Id}, this.onEndGetGoldInvoiceAccFromGldInvIdDelegate, this.onGetGoldInvoiceAccFromGldInvIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginSaveM(GoldInvoices vGoldInvoices, System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD> vObsGoldInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vGoldInvoices, vObsGoldInvoicesD, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGoldInvoices.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GoldInvoices vGoldInvoices = ((GoldInvoices)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD> vObsGoldInvoicesD = ((System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcGoldInvoices)(this)).BeginSaveM(vGoldInvoices, vObsGoldInvoicesD, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGoldInvoices)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(GoldInvoices vGoldInvoices, System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD> vObsGoldInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo) {
            this.SaveMAsync(vGoldInvoices, vObsGoldInvoicesD, vObsDeletedEntityInfo, null);
        }
        
        public void SaveMAsync(GoldInvoices vGoldInvoices, System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD> vObsGoldInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vGoldInvoices,
                        vObsGoldInvoicesD,
                        vObsDeletedEntityInfo}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginGetMaxGoldInvoicesNum(string vTypeIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxGoldInvoicesNum(vTypeIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcGoldInvoices.EndGetMaxGoldInvoicesNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxGoldInvoicesNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxGoldInvoicesNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vTypeIds = ((string)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginGetMaxGoldInvoicesNum(vTypeIds, callback, asyncState);
        }
        
        private object[] OnEndGetMaxGoldInvoicesNum(System.IAsyncResult result) {
            string retVal = ((svcGoldInvoices)(this)).EndGetMaxGoldInvoicesNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxGoldInvoicesNumCompleted(object state) {
            if ((this.GetMaxGoldInvoicesNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxGoldInvoicesNumCompleted(this, new GetMaxGoldInvoicesNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxGoldInvoicesNumAsync(string vTypeIds) {
            this.GetMaxGoldInvoicesNumAsync(vTypeIds, null);
        }
        
        public void GetMaxGoldInvoicesNumAsync(string vTypeIds, object userState) {
            if ((this.onBeginGetMaxGoldInvoicesNumDelegate == null)) {
                this.onBeginGetMaxGoldInvoicesNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxGoldInvoicesNum);
            }
            if ((this.onEndGetMaxGoldInvoicesNumDelegate == null)) {
                this.onEndGetMaxGoldInvoicesNumDelegate = new EndOperationDelegate(this.OnEndGetMaxGoldInvoicesNum);
            }
            if ((this.onGetMaxGoldInvoicesNumCompletedDelegate == null)) {
                this.onGetMaxGoldInvoicesNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxGoldInvoicesNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxGoldInvoicesNumDelegate, new object[] {
                        vTypeIds}, this.onEndGetMaxGoldInvoicesNumDelegate, this.onGetMaxGoldInvoicesNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginGetGoldInvoicesFromGldInvId(System.Nullable<decimal> vGld_Inv_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGoldInvoicesFromGldInvId(vGld_Inv_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GoldInvoices> svcGoldInvoices.EndGetGoldInvoicesFromGldInvId(System.IAsyncResult result) {
            return base.Channel.EndGetGoldInvoicesFromGldInvId(result);
        }
        
        private System.IAsyncResult OnBeginGetGoldInvoicesFromGldInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vGld_Inv_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginGetGoldInvoicesFromGldInvId(vGld_Inv_Id, callback, asyncState);
        }
        
        private object[] OnEndGetGoldInvoicesFromGldInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GoldInvoices> retVal = ((svcGoldInvoices)(this)).EndGetGoldInvoicesFromGldInvId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGoldInvoicesFromGldInvIdCompleted(object state) {
            if ((this.GetGoldInvoicesFromGldInvIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGoldInvoicesFromGldInvIdCompleted(this, new GetGoldInvoicesFromGldInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGoldInvoicesFromGldInvIdAsync(System.Nullable<decimal> vGld_Inv_Id) {
            this.GetGoldInvoicesFromGldInvIdAsync(vGld_Inv_Id, null);
        }
        
        public void GetGoldInvoicesFromGldInvIdAsync(System.Nullable<decimal> vGld_Inv_Id, object userState) {
            if ((this.onBeginGetGoldInvoicesFromGldInvIdDelegate == null)) {
                this.onBeginGetGoldInvoicesFromGldInvIdDelegate = new BeginOperationDelegate(this.OnBeginGetGoldInvoicesFromGldInvId);
            }
            if ((this.onEndGetGoldInvoicesFromGldInvIdDelegate == null)) {
                this.onEndGetGoldInvoicesFromGldInvIdDelegate = new EndOperationDelegate(this.OnEndGetGoldInvoicesFromGldInvId);
            }
            if ((this.onGetGoldInvoicesFromGldInvIdCompletedDelegate == null)) {
                this.onGetGoldInvoicesFromGldInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGoldInvoicesFromGldInvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGoldInvoicesFromGldInvIdDelegate, new object[] {
                        vGld_Inv_Id}, this.onEndGetGoldInvoicesFromGldInvIdDelegate, this.onGetGoldInvoicesFromGldInvIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginNavigation(int vVchrTypeId, string vGldInvNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vVchrTypeId, vGldInvNum, vNvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGoldInvoices.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVchrTypeId = ((int)(inValues[0]));
            string vGldInvNum = ((string)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            return ((svcGoldInvoices)(this)).BeginNavigation(vVchrTypeId, vGldInvNum, vNvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGoldInvoices)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(int vVchrTypeId, string vGldInvNum, string vNvValue) {
            this.NavigationAsync(vVchrTypeId, vGldInvNum, vNvValue, null);
        }
        
        public void NavigationAsync(int vVchrTypeId, string vGldInvNum, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vVchrTypeId,
                        vGldInvNum,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginsaveBudgetSetting(GoldBudgetSettings vEntity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveBudgetSetting(vEntity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcGoldInvoices.EndsaveBudgetSetting(System.IAsyncResult result) {
            return base.Channel.EndsaveBudgetSetting(result);
        }
        
        private System.IAsyncResult OnBeginsaveBudgetSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GoldBudgetSettings vEntity = ((GoldBudgetSettings)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginsaveBudgetSetting(vEntity, callback, asyncState);
        }
        
        private object[] OnEndsaveBudgetSetting(System.IAsyncResult result) {
            decimal retVal = ((svcGoldInvoices)(this)).EndsaveBudgetSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveBudgetSettingCompleted(object state) {
            if ((this.saveBudgetSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveBudgetSettingCompleted(this, new saveBudgetSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveBudgetSettingAsync(GoldBudgetSettings vEntity) {
            this.saveBudgetSettingAsync(vEntity, null);
        }
        
        public void saveBudgetSettingAsync(GoldBudgetSettings vEntity, object userState) {
            if ((this.onBeginsaveBudgetSettingDelegate == null)) {
                this.onBeginsaveBudgetSettingDelegate = new BeginOperationDelegate(this.OnBeginsaveBudgetSetting);
            }
            if ((this.onEndsaveBudgetSettingDelegate == null)) {
                this.onEndsaveBudgetSettingDelegate = new EndOperationDelegate(this.OnEndsaveBudgetSetting);
            }
            if ((this.onsaveBudgetSettingCompletedDelegate == null)) {
                this.onsaveBudgetSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveBudgetSettingCompleted);
            }
            base.InvokeAsync(this.onBeginsaveBudgetSettingDelegate, new object[] {
                        vEntity}, this.onEndsaveBudgetSettingDelegate, this.onsaveBudgetSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BegindeleteGoldBudgetSettings(decimal vId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteGoldBudgetSettings(vId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool svcGoldInvoices.EnddeleteGoldBudgetSettings(System.IAsyncResult result) {
            return base.Channel.EnddeleteGoldBudgetSettings(result);
        }
        
        private System.IAsyncResult OnBegindeleteGoldBudgetSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vId = ((decimal)(inValues[0]));
            return ((svcGoldInvoices)(this)).BegindeleteGoldBudgetSettings(vId, callback, asyncState);
        }
        
        private object[] OnEnddeleteGoldBudgetSettings(System.IAsyncResult result) {
            bool retVal = ((svcGoldInvoices)(this)).EnddeleteGoldBudgetSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteGoldBudgetSettingsCompleted(object state) {
            if ((this.deleteGoldBudgetSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteGoldBudgetSettingsCompleted(this, new deleteGoldBudgetSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteGoldBudgetSettingsAsync(decimal vId) {
            this.deleteGoldBudgetSettingsAsync(vId, null);
        }
        
        public void deleteGoldBudgetSettingsAsync(decimal vId, object userState) {
            if ((this.onBegindeleteGoldBudgetSettingsDelegate == null)) {
                this.onBegindeleteGoldBudgetSettingsDelegate = new BeginOperationDelegate(this.OnBegindeleteGoldBudgetSettings);
            }
            if ((this.onEnddeleteGoldBudgetSettingsDelegate == null)) {
                this.onEnddeleteGoldBudgetSettingsDelegate = new EndOperationDelegate(this.OnEnddeleteGoldBudgetSettings);
            }
            if ((this.ondeleteGoldBudgetSettingsCompletedDelegate == null)) {
                this.ondeleteGoldBudgetSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteGoldBudgetSettingsCompleted);
            }
            base.InvokeAsync(this.onBegindeleteGoldBudgetSettingsDelegate, new object[] {
                        vId}, this.onEnddeleteGoldBudgetSettingsDelegate, this.ondeleteGoldBudgetSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginListGoldBudgetSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGoldBudgetSettings(vWhere, vOrder, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GoldBudgetSettings> svcGoldInvoices.EndListGoldBudgetSettings(System.IAsyncResult result) {
            return base.Channel.EndListGoldBudgetSettings(result);
        }
        
        private System.IAsyncResult OnBeginListGoldBudgetSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((svcGoldInvoices)(this)).BeginListGoldBudgetSettings(vWhere, vOrder, callback, asyncState);
        }
        
        private object[] OnEndListGoldBudgetSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GoldBudgetSettings> retVal = ((svcGoldInvoices)(this)).EndListGoldBudgetSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGoldBudgetSettingsCompleted(object state) {
            if ((this.ListGoldBudgetSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGoldBudgetSettingsCompleted(this, new ListGoldBudgetSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGoldBudgetSettingsAsync(string vWhere, string vOrder) {
            this.ListGoldBudgetSettingsAsync(vWhere, vOrder, null);
        }
        
        public void ListGoldBudgetSettingsAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListGoldBudgetSettingsDelegate == null)) {
                this.onBeginListGoldBudgetSettingsDelegate = new BeginOperationDelegate(this.OnBeginListGoldBudgetSettings);
            }
            if ((this.onEndListGoldBudgetSettingsDelegate == null)) {
                this.onEndListGoldBudgetSettingsDelegate = new EndOperationDelegate(this.OnEndListGoldBudgetSettings);
            }
            if ((this.onListGoldBudgetSettingsCompletedDelegate == null)) {
                this.onListGoldBudgetSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGoldBudgetSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginListGoldBudgetSettingsDelegate, new object[] {
                        vWhere,
                        vOrder}, this.onEndListGoldBudgetSettingsDelegate, this.onListGoldBudgetSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginListGoldBudgets(string vDate, string vPrice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGoldBudgets(vDate, vPrice, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GoldBudgets> svcGoldInvoices.EndListGoldBudgets(System.IAsyncResult result) {
            return base.Channel.EndListGoldBudgets(result);
        }
        
        private System.IAsyncResult OnBeginListGoldBudgets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDate = ((string)(inValues[0]));
            string vPrice = ((string)(inValues[1]));
            return ((svcGoldInvoices)(this)).BeginListGoldBudgets(vDate, vPrice, callback, asyncState);
        }
        
        private object[] OnEndListGoldBudgets(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GoldBudgets> retVal = ((svcGoldInvoices)(this)).EndListGoldBudgets(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGoldBudgetsCompleted(object state) {
            if ((this.ListGoldBudgetsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGoldBudgetsCompleted(this, new ListGoldBudgetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGoldBudgetsAsync(string vDate, string vPrice) {
            this.ListGoldBudgetsAsync(vDate, vPrice, null);
        }
        
        public void ListGoldBudgetsAsync(string vDate, string vPrice, object userState) {
            if ((this.onBeginListGoldBudgetsDelegate == null)) {
                this.onBeginListGoldBudgetsDelegate = new BeginOperationDelegate(this.OnBeginListGoldBudgets);
            }
            if ((this.onEndListGoldBudgetsDelegate == null)) {
                this.onEndListGoldBudgetsDelegate = new EndOperationDelegate(this.OnEndListGoldBudgets);
            }
            if ((this.onListGoldBudgetsCompletedDelegate == null)) {
                this.onListGoldBudgetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGoldBudgetsCompleted);
            }
            base.InvokeAsync(this.onBeginListGoldBudgetsDelegate, new object[] {
                        vDate,
                        vPrice}, this.onEndListGoldBudgetsDelegate, this.onListGoldBudgetsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginListAccAccounts(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAccAccounts(vWhere, vOrder, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcGoldInvoices.EndListAccAccounts(System.IAsyncResult result) {
            return base.Channel.EndListAccAccounts(result);
        }
        
        private System.IAsyncResult OnBeginListAccAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            string vOrder = ((string)(inValues[1]));
            return ((svcGoldInvoices)(this)).BeginListAccAccounts(vWhere, vOrder, callback, asyncState);
        }
        
        private object[] OnEndListAccAccounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcGoldInvoices)(this)).EndListAccAccounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAccAccountsCompleted(object state) {
            if ((this.ListAccAccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAccAccountsCompleted(this, new ListAccAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAccAccountsAsync(string vWhere, string vOrder) {
            this.ListAccAccountsAsync(vWhere, vOrder, null);
        }
        
        public void ListAccAccountsAsync(string vWhere, string vOrder, object userState) {
            if ((this.onBeginListAccAccountsDelegate == null)) {
                this.onBeginListAccAccountsDelegate = new BeginOperationDelegate(this.OnBeginListAccAccounts);
            }
            if ((this.onEndListAccAccountsDelegate == null)) {
                this.onEndListAccAccountsDelegate = new EndOperationDelegate(this.OnEndListAccAccounts);
            }
            if ((this.onListAccAccountsCompletedDelegate == null)) {
                this.onListAccAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAccAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginListAccAccountsDelegate, new object[] {
                        vWhere,
                        vOrder}, this.onEndListAccAccountsDelegate, this.onListAccAccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginLoadHGoldInvoicesList(decimal vYearId, string vGldInvNum, decimal vVchrTypeId, string VWhereStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadHGoldInvoicesList(vYearId, vGldInvNum, vVchrTypeId, VWhereStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> svcGoldInvoices.EndLoadHGoldInvoicesList(System.IAsyncResult result) {
            return base.Channel.EndLoadHGoldInvoicesList(result);
        }
        
        private System.IAsyncResult OnBeginLoadHGoldInvoicesList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vYearId = ((decimal)(inValues[0]));
            string vGldInvNum = ((string)(inValues[1]));
            decimal vVchrTypeId = ((decimal)(inValues[2]));
            string VWhereStr = ((string)(inValues[3]));
            return ((svcGoldInvoices)(this)).BeginLoadHGoldInvoicesList(vYearId, vGldInvNum, vVchrTypeId, VWhereStr, callback, asyncState);
        }
        
        private object[] OnEndLoadHGoldInvoicesList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> retVal = ((svcGoldInvoices)(this)).EndLoadHGoldInvoicesList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadHGoldInvoicesListCompleted(object state) {
            if ((this.LoadHGoldInvoicesListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadHGoldInvoicesListCompleted(this, new LoadHGoldInvoicesListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadHGoldInvoicesListAsync(decimal vYearId, string vGldInvNum, decimal vVchrTypeId, string VWhereStr) {
            this.LoadHGoldInvoicesListAsync(vYearId, vGldInvNum, vVchrTypeId, VWhereStr, null);
        }
        
        public void LoadHGoldInvoicesListAsync(decimal vYearId, string vGldInvNum, decimal vVchrTypeId, string VWhereStr, object userState) {
            if ((this.onBeginLoadHGoldInvoicesListDelegate == null)) {
                this.onBeginLoadHGoldInvoicesListDelegate = new BeginOperationDelegate(this.OnBeginLoadHGoldInvoicesList);
            }
            if ((this.onEndLoadHGoldInvoicesListDelegate == null)) {
                this.onEndLoadHGoldInvoicesListDelegate = new EndOperationDelegate(this.OnEndLoadHGoldInvoicesList);
            }
            if ((this.onLoadHGoldInvoicesListCompletedDelegate == null)) {
                this.onLoadHGoldInvoicesListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadHGoldInvoicesListCompleted);
            }
            base.InvokeAsync(this.onBeginLoadHGoldInvoicesListDelegate, new object[] {
                        vYearId,
                        vGldInvNum,
                        vVchrTypeId,
                        VWhereStr}, this.onEndLoadHGoldInvoicesListDelegate, this.onLoadHGoldInvoicesListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginGetHGoldInvoicesById(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHGoldInvoicesById(vGldInvId, vHGldInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts svcGoldInvoices.EndGetHGoldInvoicesById(System.IAsyncResult result) {
            return base.Channel.EndGetHGoldInvoicesById(result);
        }
        
        private System.IAsyncResult OnBeginGetHGoldInvoicesById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vGldInvId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vHGldInvId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcGoldInvoices)(this)).BeginGetHGoldInvoicesById(vGldInvId, vHGldInvId, callback, asyncState);
        }
        
        private object[] OnEndGetHGoldInvoicesById(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts retVal = ((svcGoldInvoices)(this)).EndGetHGoldInvoicesById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHGoldInvoicesByIdCompleted(object state) {
            if ((this.GetHGoldInvoicesByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHGoldInvoicesByIdCompleted(this, new GetHGoldInvoicesByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHGoldInvoicesByIdAsync(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId) {
            this.GetHGoldInvoicesByIdAsync(vGldInvId, vHGldInvId, null);
        }
        
        public void GetHGoldInvoicesByIdAsync(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, object userState) {
            if ((this.onBeginGetHGoldInvoicesByIdDelegate == null)) {
                this.onBeginGetHGoldInvoicesByIdDelegate = new BeginOperationDelegate(this.OnBeginGetHGoldInvoicesById);
            }
            if ((this.onEndGetHGoldInvoicesByIdDelegate == null)) {
                this.onEndGetHGoldInvoicesByIdDelegate = new EndOperationDelegate(this.OnEndGetHGoldInvoicesById);
            }
            if ((this.onGetHGoldInvoicesByIdCompletedDelegate == null)) {
                this.onGetHGoldInvoicesByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHGoldInvoicesByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHGoldInvoicesByIdDelegate, new object[] {
                        vGldInvId,
                        vHGldInvId}, this.onEndGetHGoldInvoicesByIdDelegate, this.onGetHGoldInvoicesByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginLoadHGoldInvoicesAll(string VWhereStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadHGoldInvoicesAll(VWhereStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> svcGoldInvoices.EndLoadHGoldInvoicesAll(System.IAsyncResult result) {
            return base.Channel.EndLoadHGoldInvoicesAll(result);
        }
        
        private System.IAsyncResult OnBeginLoadHGoldInvoicesAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string VWhereStr = ((string)(inValues[0]));
            return ((svcGoldInvoices)(this)).BeginLoadHGoldInvoicesAll(VWhereStr, callback, asyncState);
        }
        
        private object[] OnEndLoadHGoldInvoicesAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> retVal = ((svcGoldInvoices)(this)).EndLoadHGoldInvoicesAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadHGoldInvoicesAllCompleted(object state) {
            if ((this.LoadHGoldInvoicesAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadHGoldInvoicesAllCompleted(this, new LoadHGoldInvoicesAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadHGoldInvoicesAllAsync(string VWhereStr) {
            this.LoadHGoldInvoicesAllAsync(VWhereStr, null);
        }
        
        public void LoadHGoldInvoicesAllAsync(string VWhereStr, object userState) {
            if ((this.onBeginLoadHGoldInvoicesAllDelegate == null)) {
                this.onBeginLoadHGoldInvoicesAllDelegate = new BeginOperationDelegate(this.OnBeginLoadHGoldInvoicesAll);
            }
            if ((this.onEndLoadHGoldInvoicesAllDelegate == null)) {
                this.onEndLoadHGoldInvoicesAllDelegate = new EndOperationDelegate(this.OnEndLoadHGoldInvoicesAll);
            }
            if ((this.onLoadHGoldInvoicesAllCompletedDelegate == null)) {
                this.onLoadHGoldInvoicesAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadHGoldInvoicesAllCompleted);
            }
            base.InvokeAsync(this.onBeginLoadHGoldInvoicesAllDelegate, new object[] {
                        VWhereStr}, this.onEndLoadHGoldInvoicesAllDelegate, this.onLoadHGoldInvoicesAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGoldInvoices.BeginGetHGoldInvoicesDById(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHGoldInvoicesDById(vGldInvId, vHGldInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> svcGoldInvoices.EndGetHGoldInvoicesDById(System.IAsyncResult result) {
            return base.Channel.EndGetHGoldInvoicesDById(result);
        }
        
        private System.IAsyncResult OnBeginGetHGoldInvoicesDById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vGldInvId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vHGldInvId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcGoldInvoices)(this)).BeginGetHGoldInvoicesDById(vGldInvId, vHGldInvId, callback, asyncState);
        }
        
        private object[] OnEndGetHGoldInvoicesDById(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> retVal = ((svcGoldInvoices)(this)).EndGetHGoldInvoicesDById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHGoldInvoicesDByIdCompleted(object state) {
            if ((this.GetHGoldInvoicesDByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHGoldInvoicesDByIdCompleted(this, new GetHGoldInvoicesDByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHGoldInvoicesDByIdAsync(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId) {
            this.GetHGoldInvoicesDByIdAsync(vGldInvId, vHGldInvId, null);
        }
        
        public void GetHGoldInvoicesDByIdAsync(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, object userState) {
            if ((this.onBeginGetHGoldInvoicesDByIdDelegate == null)) {
                this.onBeginGetHGoldInvoicesDByIdDelegate = new BeginOperationDelegate(this.OnBeginGetHGoldInvoicesDById);
            }
            if ((this.onEndGetHGoldInvoicesDByIdDelegate == null)) {
                this.onEndGetHGoldInvoicesDByIdDelegate = new EndOperationDelegate(this.OnEndGetHGoldInvoicesDById);
            }
            if ((this.onGetHGoldInvoicesDByIdCompletedDelegate == null)) {
                this.onGetHGoldInvoicesDByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHGoldInvoicesDByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHGoldInvoicesDByIdDelegate, new object[] {
                        vGldInvId,
                        vHGldInvId}, this.onEndGetHGoldInvoicesDByIdDelegate, this.onGetHGoldInvoicesDByIdCompletedDelegate, userState);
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
        
        protected override svcGoldInvoices CreateChannel() {
            return new svcGoldInvoicesClientChannel(this);
        }
        
        private class svcGoldInvoicesClientChannel : ChannelBase<svcGoldInvoices>, svcGoldInvoices {
            
            public svcGoldInvoicesClientChannel(System.ServiceModel.ClientBase<svcGoldInvoices> client) : 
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
            
            public System.IAsyncResult BeginGetGoldInvoiceDAccFromGldInvId(decimal vGld_Inv_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGld_Inv_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetGoldInvoiceDAccFromGldInvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> EndGetGoldInvoiceDAccFromGldInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts>)(base.EndInvoke("GetGoldInvoiceDAccFromGldInvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGoldInvoiceAccFromGldInvId(System.Nullable<decimal> vGld_Inv_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGld_Inv_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetGoldInvoiceAccFromGldInvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts> EndGetGoldInvoiceAccFromGldInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts>)(base.EndInvoke("GetGoldInvoiceAccFromGldInvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveM(GoldInvoices vGoldInvoices, System.Collections.ObjectModel.ObservableCollection<GoldInvoicesD> vObsGoldInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vGoldInvoices;
                _args[1] = vObsGoldInvoicesD;
                _args[2] = vObsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxGoldInvoicesNum(string vTypeIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTypeIds;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxGoldInvoicesNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxGoldInvoicesNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxGoldInvoicesNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGoldInvoicesFromGldInvId(System.Nullable<decimal> vGld_Inv_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGld_Inv_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetGoldInvoicesFromGldInvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GoldInvoices> EndGetGoldInvoicesFromGldInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GoldInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<GoldInvoices>)(base.EndInvoke("GetGoldInvoicesFromGldInvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(int vVchrTypeId, string vGldInvNum, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vVchrTypeId;
                _args[1] = vGldInvNum;
                _args[2] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsaveBudgetSetting(GoldBudgetSettings vEntity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEntity;
                System.IAsyncResult _result = base.BeginInvoke("saveBudgetSetting", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndsaveBudgetSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("saveBudgetSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegindeleteGoldBudgetSettings(decimal vId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vId;
                System.IAsyncResult _result = base.BeginInvoke("deleteGoldBudgetSettings", _args, callback, asyncState);
                return _result;
            }
            
            public bool EnddeleteGoldBudgetSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("deleteGoldBudgetSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGoldBudgetSettings(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                System.IAsyncResult _result = base.BeginInvoke("ListGoldBudgetSettings", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GoldBudgetSettings> EndListGoldBudgetSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GoldBudgetSettings> _result = ((System.Collections.ObjectModel.ObservableCollection<GoldBudgetSettings>)(base.EndInvoke("ListGoldBudgetSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGoldBudgets(string vDate, string vPrice, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDate;
                _args[1] = vPrice;
                System.IAsyncResult _result = base.BeginInvoke("ListGoldBudgets", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GoldBudgets> EndListGoldBudgets(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GoldBudgets> _result = ((System.Collections.ObjectModel.ObservableCollection<GoldBudgets>)(base.EndInvoke("ListGoldBudgets", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAccAccounts(string vWhere, string vOrder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vWhere;
                _args[1] = vOrder;
                System.IAsyncResult _result = base.BeginInvoke("ListAccAccounts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndListAccAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("ListAccAccounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadHGoldInvoicesList(decimal vYearId, string vGldInvNum, decimal vVchrTypeId, string VWhereStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vYearId;
                _args[1] = vGldInvNum;
                _args[2] = vVchrTypeId;
                _args[3] = VWhereStr;
                System.IAsyncResult _result = base.BeginInvoke("LoadHGoldInvoicesList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> EndLoadHGoldInvoicesList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<HGoldInvoices>)(base.EndInvoke("LoadHGoldInvoicesList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHGoldInvoicesById(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGldInvId;
                _args[1] = vHGldInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetHGoldInvoicesById", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts EndGetHGoldInvoicesById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts _result = ((RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts)(base.EndInvoke("GetHGoldInvoicesById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadHGoldInvoicesAll(string VWhereStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = VWhereStr;
                System.IAsyncResult _result = base.BeginInvoke("LoadHGoldInvoicesAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> EndLoadHGoldInvoicesAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<HGoldInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<HGoldInvoices>)(base.EndInvoke("LoadHGoldInvoicesAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHGoldInvoicesDById(System.Nullable<decimal> vGldInvId, System.Nullable<decimal> vHGldInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGldInvId;
                _args[1] = vHGldInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetHGoldInvoicesDById", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> EndGetHGoldInvoicesDById(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts>)(base.EndInvoke("GetHGoldInvoicesDById", _args, result)));
                return _result;
            }
        }
    }
}

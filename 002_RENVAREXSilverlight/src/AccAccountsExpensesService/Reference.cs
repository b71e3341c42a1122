namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System;
    
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAccountsExpensesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses>, RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginFixEmptyAccExpdDelegate;
        
        private EndOperationDelegate onEndFixEmptyAccExpdDelegate;
        
        private System.Threading.SendOrPostCallback onFixEmptyAccExpdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccExpStng_AccDelegate;
        
        private EndOperationDelegate onEndGetAccExpStng_AccDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccExpStng_AccCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccExpStng_AccFromAccExpTypeIdDelegate;
        
        private EndOperationDelegate onEndGetAccExpStng_AccFromAccExpTypeIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccExpStng_AccFromAccExpTypeIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccExpStng_AccFromAccExpStngIdDelegate;
        
        private EndOperationDelegate onEndGetAccExpStng_AccFromAccExpStngIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccExpStng_AccFromAccExpStngIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccExpStngDelegate;
        
        private EndOperationDelegate onEndSaveAccExpStngDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccExpStngCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccAccountsExpensesFromAccExpIdDelegate;
        
        private EndOperationDelegate onEndGetAccAccountsExpensesFromAccExpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccAccountsExpensesFromAccExpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccExpd_AccFromAccExpIdDelegate;
        
        private EndOperationDelegate onEndGetAccExpd_AccFromAccExpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccExpd_AccFromAccExpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccExpDelegate;
        
        private EndOperationDelegate onEndSaveAccExpDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccExpCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxAccExpNumDelegate;
        
        private EndOperationDelegate onEndGetMaxAccExpNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxAccExpNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationDelegate;
        
        private EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdAccExpDelegate;
        
        private EndOperationDelegate onEndGetVchrIdAccExpDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdAccExpCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccAccountsExpensesTypeDelegate;
        
        private EndOperationDelegate onEndGetAccAccountsExpensesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccAccountsExpensesTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAccAccountsExpensesTypeDelegate;
        
        private EndOperationDelegate onEndSaveAccAccountsExpensesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccAccountsExpensesTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteAccAccountsExpensesTypeDelegate;
        
        private EndOperationDelegate onEndDeleteAccAccountsExpensesTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAccAccountsExpensesTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAgentHouseKeeperAccDelegate;
        
        private EndOperationDelegate onEndGetAgentHouseKeeperAccDelegate;
        
        private System.Threading.SendOrPostCallback onGetAgentHouseKeeperAccCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccountsExpHistoryDelegate;
        
        private EndOperationDelegate onEndGetAccountsExpHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountsExpHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccountsExp_DHistoryDelegate;
        
        private EndOperationDelegate onEndGetAccountsExp_DHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountsExp_DHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAccountsExpensesClient() {
        }
        
        public svcAccountsExpensesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAccountsExpensesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccountsExpensesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccountsExpensesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCon" +
                            "tainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<FixEmptyAccExpdCompletedEventArgs> FixEmptyAccExpdCompleted;
        
        public event System.EventHandler<GetAccExpStng_AccCompletedEventArgs> GetAccExpStng_AccCompleted;
        
        public event System.EventHandler<GetAccExpStng_AccFromAccExpTypeIdCompletedEventArgs> GetAccExpStng_AccFromAccExpTypeIdCompleted;
        
        public event System.EventHandler<GetAccExpStng_AccFromAccExpStngIdCompletedEventArgs> GetAccExpStng_AccFromAccExpStngIdCompleted;
        
        public event System.EventHandler<SaveAccExpStngCompletedEventArgs> SaveAccExpStngCompleted;
        
        public event System.EventHandler<GetAccAccountsExpensesFromAccExpIdCompletedEventArgs> GetAccAccountsExpensesFromAccExpIdCompleted;
        
        public event System.EventHandler<GetAccExpd_AccFromAccExpIdCompletedEventArgs> GetAccExpd_AccFromAccExpIdCompleted;
        
        public event System.EventHandler<SaveAccExpCompletedEventArgs> SaveAccExpCompleted;
        
        public event System.EventHandler<GetMaxAccExpNumCompletedEventArgs> GetMaxAccExpNumCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<GetVchrIdAccExpCompletedEventArgs> GetVchrIdAccExpCompleted;
        
        public event System.EventHandler<GetAccAccountsExpensesTypeCompletedEventArgs> GetAccAccountsExpensesTypeCompleted;
        
        public event System.EventHandler<SaveAccAccountsExpensesTypeCompletedEventArgs> SaveAccAccountsExpensesTypeCompleted;
        
        public event System.EventHandler<DeleteAccAccountsExpensesTypeCompletedEventArgs> DeleteAccAccountsExpensesTypeCompleted;
        
        public event System.EventHandler<GetAgentHouseKeeperAccCompletedEventArgs> GetAgentHouseKeeperAccCompleted;
        
        public event System.EventHandler<GetAccountsExpHistoryCompletedEventArgs> GetAccountsExpHistoryCompleted;
        
        public event System.EventHandler<GetAccountsExp_DHistoryCompletedEventArgs> GetAccountsExp_DHistoryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccountsExpenses)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcAccountsExpenses)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccountsExpenses)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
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
                        deletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginFixEmptyAccExpd(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFixEmptyAccExpd(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndFixEmptyAccExpd(System.IAsyncResult result) {
            return base.Channel.EndFixEmptyAccExpd(result);
        }
        
        private System.IAsyncResult OnBeginFixEmptyAccExpd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccountsExpenses)(this)).BeginFixEmptyAccExpd(callback, asyncState);
        }
        
        private object[] OnEndFixEmptyAccExpd(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((svcAccountsExpenses)(this)).EndFixEmptyAccExpd(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFixEmptyAccExpdCompleted(object state) {
            if ((this.FixEmptyAccExpdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FixEmptyAccExpdCompleted(this, new FixEmptyAccExpdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FixEmptyAccExpdAsync() {
            this.FixEmptyAccExpdAsync(null);
        }
        
        public void FixEmptyAccExpdAsync(object userState) {
            if ((this.onBeginFixEmptyAccExpdDelegate == null)) {
                this.onBeginFixEmptyAccExpdDelegate = new BeginOperationDelegate(this.OnBeginFixEmptyAccExpd);
            }
            if ((this.onEndFixEmptyAccExpdDelegate == null)) {
                this.onEndFixEmptyAccExpdDelegate = new EndOperationDelegate(this.OnEndFixEmptyAccExpd);
            }
            if ((this.onFixEmptyAccExpdCompletedDelegate == null)) {
                this.onFixEmptyAccExpdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFixEmptyAccExpdCompleted);
            }
            base.InvokeAsync(this.onBeginFixEmptyAccExpdDelegate, null, this.onEndFixEmptyAccExpdDelegate, this.onFixEmptyAccExpdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccExpStng_Acc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccExpStng_Acc(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccExpStng_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetAccExpStng_Acc(result);
        }
        
        private System.IAsyncResult OnBeginGetAccExpStng_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccountsExpenses)(this)).BeginGetAccExpStng_Acc(callback, asyncState);
        }
        
        private object[] OnEndGetAccExpStng_Acc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> retVal = ((svcAccountsExpenses)(this)).EndGetAccExpStng_Acc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccExpStng_AccCompleted(object state) {
            if ((this.GetAccExpStng_AccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccExpStng_AccCompleted(this, new GetAccExpStng_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccExpStng_AccAsync() {
            this.GetAccExpStng_AccAsync(null);
        }
        
        public void GetAccExpStng_AccAsync(object userState) {
            if ((this.onBeginGetAccExpStng_AccDelegate == null)) {
                this.onBeginGetAccExpStng_AccDelegate = new BeginOperationDelegate(this.OnBeginGetAccExpStng_Acc);
            }
            if ((this.onEndGetAccExpStng_AccDelegate == null)) {
                this.onEndGetAccExpStng_AccDelegate = new EndOperationDelegate(this.OnEndGetAccExpStng_Acc);
            }
            if ((this.onGetAccExpStng_AccCompletedDelegate == null)) {
                this.onGetAccExpStng_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccExpStng_AccCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccExpStng_AccDelegate, null, this.onEndGetAccExpStng_AccDelegate, this.onGetAccExpStng_AccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccExpStng_AccFromAccExpTypeId(System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccExpStng_AccFromAccExpTypeId(accExpTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccExpStng_AccFromAccExpTypeId(System.IAsyncResult result) {
            return base.Channel.EndGetAccExpStng_AccFromAccExpTypeId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccExpStng_AccFromAccExpTypeId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> accExpTypeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetAccExpStng_AccFromAccExpTypeId(accExpTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetAccExpStng_AccFromAccExpTypeId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> retVal = ((svcAccountsExpenses)(this)).EndGetAccExpStng_AccFromAccExpTypeId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccExpStng_AccFromAccExpTypeIdCompleted(object state) {
            if ((this.GetAccExpStng_AccFromAccExpTypeIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccExpStng_AccFromAccExpTypeIdCompleted(this, new GetAccExpStng_AccFromAccExpTypeIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccExpStng_AccFromAccExpTypeIdAsync(System.Nullable<decimal> accExpTypeId) {
            this.GetAccExpStng_AccFromAccExpTypeIdAsync(accExpTypeId, null);
        }
        
        public void GetAccExpStng_AccFromAccExpTypeIdAsync(System.Nullable<decimal> accExpTypeId, object userState) {
            if ((this.onBeginGetAccExpStng_AccFromAccExpTypeIdDelegate == null)) {
                this.onBeginGetAccExpStng_AccFromAccExpTypeIdDelegate = new BeginOperationDelegate(this.OnBeginGetAccExpStng_AccFromAccExpTypeId);
            }
            if ((this.onEndGetAccExpStng_AccFromAccExpTypeIdDelegate == null)) {
                this.onEndGetAccExpStng_AccFromAccExpTypeIdDelegate = new EndOperationDelegate(this.OnEndGetAccExpStng_AccFromAccExpTypeId);
            }
            if ((this.onGetAccExpStng_AccFromAccExpTypeIdCompletedDelegate == null)) {
                this.onGetAccExpStng_AccFromAccExpTypeIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccExpStng_AccFromAccExpTypeIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccExpStng_AccFromAccExpTypeIdDelegate, new object[] {
                        accExpTypeId}, this.onEndGetAccExpStng_AccFromAccExpTypeIdDelegate, this.onGetAccExpStng_AccFromAccExpTypeIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccExpStng_AccFromAccExpStngId(System.Nullable<decimal> accExpStngId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccExpStng_AccFromAccExpStngId(accExpStngId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccExpStng_AccFromAccExpStngId(System.IAsyncResult result) {
            return base.Channel.EndGetAccExpStng_AccFromAccExpStngId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccExpStng_AccFromAccExpStngId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> accExpStngId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetAccExpStng_AccFromAccExpStngId(accExpStngId, callback, asyncState);
        }
        
        private object[] OnEndGetAccExpStng_AccFromAccExpStngId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> retVal = ((svcAccountsExpenses)(this)).EndGetAccExpStng_AccFromAccExpStngId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccExpStng_AccFromAccExpStngIdCompleted(object state) {
            if ((this.GetAccExpStng_AccFromAccExpStngIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccExpStng_AccFromAccExpStngIdCompleted(this, new GetAccExpStng_AccFromAccExpStngIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccExpStng_AccFromAccExpStngIdAsync(System.Nullable<decimal> accExpStngId) {
            this.GetAccExpStng_AccFromAccExpStngIdAsync(accExpStngId, null);
        }
        
        public void GetAccExpStng_AccFromAccExpStngIdAsync(System.Nullable<decimal> accExpStngId, object userState) {
            if ((this.onBeginGetAccExpStng_AccFromAccExpStngIdDelegate == null)) {
                this.onBeginGetAccExpStng_AccFromAccExpStngIdDelegate = new BeginOperationDelegate(this.OnBeginGetAccExpStng_AccFromAccExpStngId);
            }
            if ((this.onEndGetAccExpStng_AccFromAccExpStngIdDelegate == null)) {
                this.onEndGetAccExpStng_AccFromAccExpStngIdDelegate = new EndOperationDelegate(this.OnEndGetAccExpStng_AccFromAccExpStngId);
            }
            if ((this.onGetAccExpStng_AccFromAccExpStngIdCompletedDelegate == null)) {
                this.onGetAccExpStng_AccFromAccExpStngIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccExpStng_AccFromAccExpStngIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccExpStng_AccFromAccExpStngIdDelegate, new object[] {
                        accExpStngId}, this.onEndGetAccExpStng_AccFromAccExpStngIdDelegate, this.onGetAccExpStng_AccFromAccExpStngIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginSaveAccExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting> obsAccAccountsExpensesSetting, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccExpStng(obsAccAccountsExpensesSetting, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndSaveAccExpStng(System.IAsyncResult result) {
            return base.Channel.EndSaveAccExpStng(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccExpStng(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting> obsAccAccountsExpensesSetting = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginSaveAccExpStng(obsAccAccountsExpensesSetting, callback, asyncState);
        }
        
        private object[] OnEndSaveAccExpStng(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccountsExpenses)(this)).EndSaveAccExpStng(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccExpStngCompleted(object state) {
            if ((this.SaveAccExpStngCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccExpStngCompleted(this, new SaveAccExpStngCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccExpStngAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting> obsAccAccountsExpensesSetting) {
            this.SaveAccExpStngAsync(obsAccAccountsExpensesSetting, null);
        }
        
        public void SaveAccExpStngAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting> obsAccAccountsExpensesSetting, object userState) {
            if ((this.onBeginSaveAccExpStngDelegate == null)) {
                this.onBeginSaveAccExpStngDelegate = new BeginOperationDelegate(this.OnBeginSaveAccExpStng);
            }
            if ((this.onEndSaveAccExpStngDelegate == null)) {
                this.onEndSaveAccExpStngDelegate = new EndOperationDelegate(this.OnEndSaveAccExpStng);
            }
            if ((this.onSaveAccExpStngCompletedDelegate == null)) {
                this.onSaveAccExpStngCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccExpStngCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccExpStngDelegate, new object[] {
                        obsAccAccountsExpensesSetting}, this.onEndSaveAccExpStngDelegate, this.onSaveAccExpStngCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccAccountsExpensesFromAccExpId(decimal accExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccAccountsExpensesFromAccExpId(accExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAccountsExpenses RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccAccountsExpensesFromAccExpId(System.IAsyncResult result) {
            return base.Channel.EndGetAccAccountsExpensesFromAccExpId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccAccountsExpensesFromAccExpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal accExpId = ((decimal)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetAccAccountsExpensesFromAccExpId(accExpId, callback, asyncState);
        }
        
        private object[] OnEndGetAccAccountsExpensesFromAccExpId(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAccountsExpenses retVal = ((svcAccountsExpenses)(this)).EndGetAccAccountsExpensesFromAccExpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccAccountsExpensesFromAccExpIdCompleted(object state) {
            if ((this.GetAccAccountsExpensesFromAccExpIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccAccountsExpensesFromAccExpIdCompleted(this, new GetAccAccountsExpensesFromAccExpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccAccountsExpensesFromAccExpIdAsync(decimal accExpId) {
            this.GetAccAccountsExpensesFromAccExpIdAsync(accExpId, null);
        }
        
        public void GetAccAccountsExpensesFromAccExpIdAsync(decimal accExpId, object userState) {
            if ((this.onBeginGetAccAccountsExpensesFromAccExpIdDelegate == null)) {
                this.onBeginGetAccAccountsExpensesFromAccExpIdDelegate = new BeginOperationDelegate(this.OnBeginGetAccAccountsExpensesFromAccExpId);
            }
            if ((this.onEndGetAccAccountsExpensesFromAccExpIdDelegate == null)) {
                this.onEndGetAccAccountsExpensesFromAccExpIdDelegate = new EndOperationDelegate(this.OnEndGetAccAccountsExpensesFromAccExpId);
            }
            if ((this.onGetAccAccountsExpensesFromAccExpIdCompletedDelegate == null)) {
                this.onGetAccAccountsExpensesFromAccExpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccAccountsExpensesFromAccExpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccAccountsExpensesFromAccExpIdDelegate, new object[] {
                        accExpId}, this.onEndGetAccAccountsExpensesFromAccExpIdDelegate, this.onGetAccAccountsExpensesFromAccExpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccExpd_AccFromAccExpId(System.Nullable<decimal> accExpId, System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccExpd_AccFromAccExpId(accExpId, accExpTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccExpd_AccFromAccExpId(System.IAsyncResult result) {
            return base.Channel.EndGetAccExpd_AccFromAccExpId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccExpd_AccFromAccExpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> accExpId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> accExpTypeId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcAccountsExpenses)(this)).BeginGetAccExpd_AccFromAccExpId(accExpId, accExpTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetAccExpd_AccFromAccExpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> retVal = ((svcAccountsExpenses)(this)).EndGetAccExpd_AccFromAccExpId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccExpd_AccFromAccExpIdCompleted(object state) {
            if ((this.GetAccExpd_AccFromAccExpIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccExpd_AccFromAccExpIdCompleted(this, new GetAccExpd_AccFromAccExpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccExpd_AccFromAccExpIdAsync(System.Nullable<decimal> accExpId, System.Nullable<decimal> accExpTypeId) {
            this.GetAccExpd_AccFromAccExpIdAsync(accExpId, accExpTypeId, null);
        }
        
        public void GetAccExpd_AccFromAccExpIdAsync(System.Nullable<decimal> accExpId, System.Nullable<decimal> accExpTypeId, object userState) {
            if ((this.onBeginGetAccExpd_AccFromAccExpIdDelegate == null)) {
                this.onBeginGetAccExpd_AccFromAccExpIdDelegate = new BeginOperationDelegate(this.OnBeginGetAccExpd_AccFromAccExpId);
            }
            if ((this.onEndGetAccExpd_AccFromAccExpIdDelegate == null)) {
                this.onEndGetAccExpd_AccFromAccExpIdDelegate = new EndOperationDelegate(this.OnEndGetAccExpd_AccFromAccExpId);
            }
            if ((this.onGetAccExpd_AccFromAccExpIdCompletedDelegate == null)) {
                this.onGetAccExpd_AccFromAccExpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccExpd_AccFromAccExpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccExpd_AccFromAccExpIdDelegate, new object[] {
                        accExpId,
                        accExpTypeId}, this.onEndGetAccExpd_AccFromAccExpIdDelegate, this.onGetAccExpd_AccFromAccExpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginSaveAccExp(RENVAREX.Entities.ACC.AccAccountsExpenses accAccountsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD> obsAccAccountsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccExp(accAccountsExpenses, obsAccAccountsExpensesD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndSaveAccExp(System.IAsyncResult result) {
            return base.Channel.EndSaveAccExp(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccExp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccAccountsExpenses accAccountsExpenses = ((RENVAREX.Entities.ACC.AccAccountsExpenses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD> obsAccAccountsExpensesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcAccountsExpenses)(this)).BeginSaveAccExp(accAccountsExpenses, obsAccAccountsExpensesD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveAccExp(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccountsExpenses)(this)).EndSaveAccExp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccExpCompleted(object state) {
            if ((this.SaveAccExpCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccExpCompleted(this, new SaveAccExpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccExpAsync(RENVAREX.Entities.ACC.AccAccountsExpenses accAccountsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD> obsAccAccountsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveAccExpAsync(accAccountsExpenses, obsAccAccountsExpensesD, obsDeletedEntityInfo, null);
        }
        
        public void SaveAccExpAsync(RENVAREX.Entities.ACC.AccAccountsExpenses accAccountsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD> obsAccAccountsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveAccExpDelegate == null)) {
                this.onBeginSaveAccExpDelegate = new BeginOperationDelegate(this.OnBeginSaveAccExp);
            }
            if ((this.onEndSaveAccExpDelegate == null)) {
                this.onEndSaveAccExpDelegate = new EndOperationDelegate(this.OnEndSaveAccExp);
            }
            if ((this.onSaveAccExpCompletedDelegate == null)) {
                this.onSaveAccExpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccExpCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccExpDelegate, new object[] {
                        accAccountsExpenses,
                        obsAccAccountsExpensesD,
                        obsDeletedEntityInfo}, this.onEndSaveAccExpDelegate, this.onSaveAccExpCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetMaxAccExpNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxAccExpNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetMaxAccExpNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxAccExpNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxAccExpNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccountsExpenses)(this)).BeginGetMaxAccExpNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxAccExpNum(System.IAsyncResult result) {
            int retVal = ((svcAccountsExpenses)(this)).EndGetMaxAccExpNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxAccExpNumCompleted(object state) {
            if ((this.GetMaxAccExpNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxAccExpNumCompleted(this, new GetMaxAccExpNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxAccExpNumAsync() {
            this.GetMaxAccExpNumAsync(null);
        }
        
        public void GetMaxAccExpNumAsync(object userState) {
            if ((this.onBeginGetMaxAccExpNumDelegate == null)) {
                this.onBeginGetMaxAccExpNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxAccExpNum);
            }
            if ((this.onEndGetMaxAccExpNumDelegate == null)) {
                this.onEndGetMaxAccExpNumDelegate = new EndOperationDelegate(this.OnEndGetMaxAccExpNum);
            }
            if ((this.onGetMaxAccExpNumCompletedDelegate == null)) {
                this.onGetMaxAccExpNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxAccExpNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxAccExpNumDelegate, null, this.onEndGetMaxAccExpNumDelegate, this.onGetMaxAccExpNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginNavigation(string accExpNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(accExpNum, nvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accExpNum = ((string)(inValues[0]));
            string nvValue = ((string)(inValues[1]));
            return ((svcAccountsExpenses)(this)).BeginNavigation(accExpNum, nvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccountsExpenses)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string accExpNum, string nvValue) {
            this.NavigationAsync(accExpNum, nvValue, null);
        }
        
        public void NavigationAsync(string accExpNum, string nvValue, object userState) {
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
                        accExpNum,
                        nvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetVchrIdAccExp(decimal accExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdAccExp(accExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetVchrIdAccExp(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdAccExp(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdAccExp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal accExpId = ((decimal)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetVchrIdAccExp(accExpId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdAccExp(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcAccountsExpenses)(this)).EndGetVchrIdAccExp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdAccExpCompleted(object state) {
            if ((this.GetVchrIdAccExpCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdAccExpCompleted(this, new GetVchrIdAccExpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdAccExpAsync(decimal accExpId) {
            this.GetVchrIdAccExpAsync(accExpId, null);
        }
        
        public void GetVchrIdAccExpAsync(decimal accExpId, object userState) {
            if ((this.onBeginGetVchrIdAccExpDelegate == null)) {
                this.onBeginGetVchrIdAccExpDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdAccExp);
            }
            if ((this.onEndGetVchrIdAccExpDelegate == null)) {
                this.onEndGetVchrIdAccExpDelegate = new EndOperationDelegate(this.OnEndGetVchrIdAccExp);
            }
            if ((this.onGetVchrIdAccExpCompletedDelegate == null)) {
                this.onGetVchrIdAccExpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdAccExpCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdAccExpDelegate, new object[] {
                        accExpId}, this.onEndGetVchrIdAccExpDelegate, this.onGetVchrIdAccExpCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccAccountsExpensesType(System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccAccountsExpensesType(accExpTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAccountsExpensesType RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccAccountsExpensesType(System.IAsyncResult result) {
            return base.Channel.EndGetAccAccountsExpensesType(result);
        }
        
        private System.IAsyncResult OnBeginGetAccAccountsExpensesType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> accExpTypeId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetAccAccountsExpensesType(accExpTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetAccAccountsExpensesType(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAccountsExpensesType retVal = ((svcAccountsExpenses)(this)).EndGetAccAccountsExpensesType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccAccountsExpensesTypeCompleted(object state) {
            if ((this.GetAccAccountsExpensesTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccAccountsExpensesTypeCompleted(this, new GetAccAccountsExpensesTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccAccountsExpensesTypeAsync(System.Nullable<decimal> accExpTypeId) {
            this.GetAccAccountsExpensesTypeAsync(accExpTypeId, null);
        }
        
        public void GetAccAccountsExpensesTypeAsync(System.Nullable<decimal> accExpTypeId, object userState) {
            if ((this.onBeginGetAccAccountsExpensesTypeDelegate == null)) {
                this.onBeginGetAccAccountsExpensesTypeDelegate = new BeginOperationDelegate(this.OnBeginGetAccAccountsExpensesType);
            }
            if ((this.onEndGetAccAccountsExpensesTypeDelegate == null)) {
                this.onEndGetAccAccountsExpensesTypeDelegate = new EndOperationDelegate(this.OnEndGetAccAccountsExpensesType);
            }
            if ((this.onGetAccAccountsExpensesTypeCompletedDelegate == null)) {
                this.onGetAccAccountsExpensesTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccAccountsExpensesTypeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccAccountsExpensesTypeDelegate, new object[] {
                        accExpTypeId}, this.onEndGetAccAccountsExpensesTypeDelegate, this.onGetAccAccountsExpensesTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginSaveAccAccountsExpensesType(RENVAREX.Entities.ACC.AccAccountsExpensesType accAccountsExpensesType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccAccountsExpensesType(accAccountsExpensesType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndSaveAccAccountsExpensesType(System.IAsyncResult result) {
            return base.Channel.EndSaveAccAccountsExpensesType(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccAccountsExpensesType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccAccountsExpensesType accAccountsExpensesType = ((RENVAREX.Entities.ACC.AccAccountsExpensesType)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginSaveAccAccountsExpensesType(accAccountsExpensesType, callback, asyncState);
        }
        
        private object[] OnEndSaveAccAccountsExpensesType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccountsExpenses)(this)).EndSaveAccAccountsExpensesType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccAccountsExpensesTypeCompleted(object state) {
            if ((this.SaveAccAccountsExpensesTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccAccountsExpensesTypeCompleted(this, new SaveAccAccountsExpensesTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccAccountsExpensesTypeAsync(RENVAREX.Entities.ACC.AccAccountsExpensesType accAccountsExpensesType) {
            this.SaveAccAccountsExpensesTypeAsync(accAccountsExpensesType, null);
        }
        
        public void SaveAccAccountsExpensesTypeAsync(RENVAREX.Entities.ACC.AccAccountsExpensesType accAccountsExpensesType, object userState) {
            if ((this.onBeginSaveAccAccountsExpensesTypeDelegate == null)) {
                this.onBeginSaveAccAccountsExpensesTypeDelegate = new BeginOperationDelegate(this.OnBeginSaveAccAccountsExpensesType);
            }
            if ((this.onEndSaveAccAccountsExpensesTypeDelegate == null)) {
                this.onEndSaveAccAccountsExpensesTypeDelegate = new EndOperationDelegate(this.OnEndSaveAccAccountsExpensesType);
            }
            if ((this.onSaveAccAccountsExpensesTypeCompletedDelegate == null)) {
                this.onSaveAccAccountsExpensesTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccAccountsExpensesTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccAccountsExpensesTypeDelegate, new object[] {
                        accAccountsExpensesType}, this.onEndSaveAccAccountsExpensesTypeDelegate, this.onSaveAccAccountsExpensesTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginDeleteAccAccountsExpensesType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAccAccountsExpensesType(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndDeleteAccAccountsExpensesType(System.IAsyncResult result) {
            return base.Channel.EndDeleteAccAccountsExpensesType(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAccAccountsExpensesType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginDeleteAccAccountsExpensesType(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteAccAccountsExpensesType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccountsExpenses)(this)).EndDeleteAccAccountsExpensesType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAccAccountsExpensesTypeCompleted(object state) {
            if ((this.DeleteAccAccountsExpensesTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAccAccountsExpensesTypeCompleted(this, new DeleteAccAccountsExpensesTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAccAccountsExpensesTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteAccAccountsExpensesTypeAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteAccAccountsExpensesTypeAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteAccAccountsExpensesTypeDelegate == null)) {
                this.onBeginDeleteAccAccountsExpensesTypeDelegate = new BeginOperationDelegate(this.OnBeginDeleteAccAccountsExpensesType);
            }
            if ((this.onEndDeleteAccAccountsExpensesTypeDelegate == null)) {
                this.onEndDeleteAccAccountsExpensesTypeDelegate = new EndOperationDelegate(this.OnEndDeleteAccAccountsExpensesType);
            }
            if ((this.onDeleteAccAccountsExpensesTypeCompletedDelegate == null)) {
                this.onDeleteAccAccountsExpensesTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAccAccountsExpensesTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAccAccountsExpensesTypeDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteAccAccountsExpensesTypeDelegate, this.onDeleteAccAccountsExpensesTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAgentHouseKeeperAcc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgentHouseKeeperAcc(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAgentHouseKeeper>> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAgentHouseKeeperAcc(System.IAsyncResult result) {
            return base.Channel.EndGetAgentHouseKeeperAcc(result);
        }
        
        private System.IAsyncResult OnBeginGetAgentHouseKeeperAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccountsExpenses)(this)).BeginGetAgentHouseKeeperAcc(callback, asyncState);
        }
        
        private object[] OnEndGetAgentHouseKeeperAcc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAgentHouseKeeper>> retVal = ((svcAccountsExpenses)(this)).EndGetAgentHouseKeeperAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgentHouseKeeperAccCompleted(object state) {
            if ((this.GetAgentHouseKeeperAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAgentHouseKeeperAccCompleted(this, new GetAgentHouseKeeperAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgentHouseKeeperAccAsync() {
            this.GetAgentHouseKeeperAccAsync(null);
        }
        
        public void GetAgentHouseKeeperAccAsync(object userState) {
            if ((this.onBeginGetAgentHouseKeeperAccDelegate == null)) {
                this.onBeginGetAgentHouseKeeperAccDelegate = new BeginOperationDelegate(this.OnBeginGetAgentHouseKeeperAcc);
            }
            if ((this.onEndGetAgentHouseKeeperAccDelegate == null)) {
                this.onEndGetAgentHouseKeeperAccDelegate = new EndOperationDelegate(this.OnEndGetAgentHouseKeeperAcc);
            }
            if ((this.onGetAgentHouseKeeperAccCompletedDelegate == null)) {
                this.onGetAgentHouseKeeperAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgentHouseKeeperAccCompleted);
            }
            base.InvokeAsync(this.onBeginGetAgentHouseKeeperAccDelegate, null, this.onEndGetAgentHouseKeeperAccDelegate, this.onGetAgentHouseKeeperAccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccountsExpHistory(decimal vH_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountsExpHistory(vH_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAccountsExpenses RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccountsExpHistory(System.IAsyncResult result) {
            return base.Channel.EndGetAccountsExpHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountsExpHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vH_Id = ((decimal)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetAccountsExpHistory(vH_Id, callback, asyncState);
        }
        
        private object[] OnEndGetAccountsExpHistory(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAccountsExpenses retVal = ((svcAccountsExpenses)(this)).EndGetAccountsExpHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountsExpHistoryCompleted(object state) {
            if ((this.GetAccountsExpHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountsExpHistoryCompleted(this, new GetAccountsExpHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountsExpHistoryAsync(decimal vH_Id) {
            this.GetAccountsExpHistoryAsync(vH_Id, null);
        }
        
        public void GetAccountsExpHistoryAsync(decimal vH_Id, object userState) {
            if ((this.onBeginGetAccountsExpHistoryDelegate == null)) {
                this.onBeginGetAccountsExpHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetAccountsExpHistory);
            }
            if ((this.onEndGetAccountsExpHistoryDelegate == null)) {
                this.onEndGetAccountsExpHistoryDelegate = new EndOperationDelegate(this.OnEndGetAccountsExpHistory);
            }
            if ((this.onGetAccountsExpHistoryCompletedDelegate == null)) {
                this.onGetAccountsExpHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsExpHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountsExpHistoryDelegate, new object[] {
                        vH_Id}, this.onEndGetAccountsExpHistoryDelegate, this.onGetAccountsExpHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.BeginGetAccountsExp_DHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountsExp_DHistory(vH_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses.EndGetAccountsExp_DHistory(System.IAsyncResult result) {
            return base.Channel.EndGetAccountsExp_DHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountsExp_DHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vH_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAccountsExpenses)(this)).BeginGetAccountsExp_DHistory(vH_Id, callback, asyncState);
        }
        
        private object[] OnEndGetAccountsExp_DHistory(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> retVal = ((svcAccountsExpenses)(this)).EndGetAccountsExp_DHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountsExp_DHistoryCompleted(object state) {
            if ((this.GetAccountsExp_DHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountsExp_DHistoryCompleted(this, new GetAccountsExp_DHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountsExp_DHistoryAsync(System.Nullable<decimal> vH_Id) {
            this.GetAccountsExp_DHistoryAsync(vH_Id, null);
        }
        
        public void GetAccountsExp_DHistoryAsync(System.Nullable<decimal> vH_Id, object userState) {
            if ((this.onBeginGetAccountsExp_DHistoryDelegate == null)) {
                this.onBeginGetAccountsExp_DHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetAccountsExp_DHistory);
            }
            if ((this.onEndGetAccountsExp_DHistoryDelegate == null)) {
                this.onEndGetAccountsExp_DHistoryDelegate = new EndOperationDelegate(this.OnEndGetAccountsExp_DHistory);
            }
            if ((this.onGetAccountsExp_DHistoryCompletedDelegate == null)) {
                this.onGetAccountsExp_DHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountsExp_DHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountsExp_DHistoryDelegate, new object[] {
                        vH_Id}, this.onEndGetAccountsExp_DHistoryDelegate, this.onGetAccountsExp_DHistoryCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses CreateChannel() {
            return new svcAccountsExpensesClientChannel(this);
        }
        
        private class svcAccountsExpensesClientChannel : ChannelBase<RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses>, RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses {
            
            public svcAccountsExpensesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccAccountsExpensesService.svcAccountsExpenses> client) : 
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
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFixEmptyAccExpd(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FixEmptyAccExpd", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<int> EndFixEmptyAccExpd(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("FixEmptyAccExpd", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccExpStng_Acc(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAccExpStng_Acc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> EndGetAccExpStng_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc>)(base.EndInvoke("GetAccExpStng_Acc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccExpStng_AccFromAccExpTypeId(System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accExpTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccExpStng_AccFromAccExpTypeId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> EndGetAccExpStng_AccFromAccExpTypeId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc>)(base.EndInvoke("GetAccExpStng_AccFromAccExpTypeId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccExpStng_AccFromAccExpStngId(System.Nullable<decimal> accExpStngId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accExpStngId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccExpStng_AccFromAccExpStngId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> EndGetAccExpStng_AccFromAccExpStngId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpStng_Acc>)(base.EndInvoke("GetAccExpStng_AccFromAccExpStngId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccExpStng(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesSetting> obsAccAccountsExpensesSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsAccAccountsExpensesSetting;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccExpStng", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveAccExpStng(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAccExpStng", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccAccountsExpensesFromAccExpId(decimal accExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccAccountsExpensesFromAccExpId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccAccountsExpenses EndGetAccAccountsExpensesFromAccExpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccAccountsExpenses _result = ((RENVAREX.Entities.ACC.AccAccountsExpenses)(base.EndInvoke("GetAccAccountsExpensesFromAccExpId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccExpd_AccFromAccExpId(System.Nullable<decimal> accExpId, System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accExpId;
                _args[1] = accExpTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccExpd_AccFromAccExpId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> EndGetAccExpd_AccFromAccExpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc>)(base.EndInvoke("GetAccExpd_AccFromAccExpId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccExp(RENVAREX.Entities.ACC.AccAccountsExpenses accAccountsExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccountsExpensesD> obsAccAccountsExpensesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = accAccountsExpenses;
                _args[1] = obsAccAccountsExpensesD;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccExp", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveAccExp(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAccExp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxAccExpNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxAccExpNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxAccExpNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxAccExpNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(string accExpNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accExpNum;
                _args[1] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrIdAccExp(decimal accExpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accExpId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdAccExp", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdAccExp(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdAccExp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccAccountsExpensesType(System.Nullable<decimal> accExpTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accExpTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccAccountsExpensesType", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccAccountsExpensesType EndGetAccAccountsExpensesType(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccAccountsExpensesType _result = ((RENVAREX.Entities.ACC.AccAccountsExpensesType)(base.EndInvoke("GetAccAccountsExpensesType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccAccountsExpensesType(RENVAREX.Entities.ACC.AccAccountsExpensesType accAccountsExpensesType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accAccountsExpensesType;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccAccountsExpensesType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveAccAccountsExpensesType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveAccAccountsExpensesType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAccAccountsExpensesType(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAccAccountsExpensesType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteAccAccountsExpensesType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteAccAccountsExpensesType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAgentHouseKeeperAcc(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAgentHouseKeeperAcc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAgentHouseKeeper>> EndGetAgentHouseKeeperAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAgentHouseKeeper>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAgentHouseKeeper>>)(base.EndInvoke("GetAgentHouseKeeperAcc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountsExpHistory(decimal vH_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vH_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountsExpHistory", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccAccountsExpenses EndGetAccountsExpHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccAccountsExpenses _result = ((RENVAREX.Entities.ACC.AccAccountsExpenses)(base.EndInvoke("GetAccountsExpHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountsExp_DHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vH_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountsExp_DHistory", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> EndGetAccountsExp_DHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccExpd_Acc>)(base.EndInvoke("GetAccountsExp_DHistory", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.AccChartOfAccountsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcChartOfAccountsClient : System.ServiceModel.ClientBase<svcChartOfAccounts>, svcChartOfAccounts {
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginreOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndreOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginListAccAccountDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndListAccAccountDelegate;
        
        private System.Threading.SendOrPostCallback onListAccAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginListEnabledInvSalesManDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndListEnabledInvSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledInvSalesManCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginIsAccNumExistAllDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndIsAccNumExistAllDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccNumExistAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginSubAccCountDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndSubAccCountDelegate;
        
        private System.Threading.SendOrPostCallback onSubAccCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginIsAccNumExistMainDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndIsAccNumExistMainDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccNumExistMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginIsAccNumExistSubDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndIsAccNumExistSubDelegate;
        
        private System.Threading.SendOrPostCallback onIsAccNumExistSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccOrderKeyFromAccIdDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccOrderKeyFromAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccOrderKeyFromAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccountFromAccNumSubDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccountFromAccNumSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountFromAccNumSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccountFromAccIdDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccountFromAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountFromAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccountFromAccNumMainDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccountFromAccNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountFromAccNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccountFromAccNumDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccountFromAccNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountFromAccNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetRowOfAccountDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetRowOfAccountDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetDuplicateNameDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetDuplicateNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetDuplicateNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetMaxOfAccNumDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetMaxOfAccNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfAccNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccMainFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccMainFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccMovmentNoDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccMovmentNoDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccMovmentNoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetMaxLevelDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetMaxLevelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginMoveFromAccToOtherAccDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndMoveFromAccToOtherAccDelegate;
        
        private System.Threading.SendOrPostCallback onMoveFromAccToOtherAccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccRounds_ComFromAccIdDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccRounds_ComFromAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccRounds_ComFromAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccAccountsFromAccNameDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccAccountsFromAccNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccAccountsFromAccNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginFillComboes_AccSalesManRoundsDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndFillComboes_AccSalesManRoundsDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboes_AccSalesManRoundsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetSalesManRounds_AccountDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetSalesManRounds_AccountDelegate;
        
        private System.Threading.SendOrPostCallback onGetSalesManRounds_AccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetTotalAndDebitToSalesRndDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetTotalAndDebitToSalesRndDelegate;
        
        private System.Threading.SendOrPostCallback onGetTotalAndDebitToSalesRndCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginSaveSalesManRoundsDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndSaveSalesManRoundsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSalesManRoundsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginDeleteSalesManRoundsDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndDeleteSalesManRoundsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSalesManRoundsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetlistAccountsMainDebitDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetlistAccountsMainDebitDelegate;
        
        private System.Threading.SendOrPostCallback onGetlistAccountsMainDebitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccConnectedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccConnectedDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccConnectedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginSaveAccConnectedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndSaveAccConnectedDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccConnectedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginSaveAccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndSaveAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginTestIfAccountFoundDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndTestIfAccountFoundDelegate;
        
        private System.Threading.SendOrPostCallback onTestIfAccountFoundCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetListAllAccOldDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetListAllAccOldDelegate;
        
        private System.Threading.SendOrPostCallback onGetListAllAccOldCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginGetAccAccountsXCDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndGetAccAccountsXCDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccAccountsXCCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginDeleteAccountsXcAllDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndDeleteAccountsXcAllDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAccountsXcAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcChartOfAccountsClient() {
        }
        
        public svcChartOfAccountsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcChartOfAccountsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcChartOfAccountsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcChartOfAccountsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public event System.EventHandler<ListAccAccountCompletedEventArgs> ListAccAccountCompleted;
        
        public event System.EventHandler<ListEnabledInvSalesManCompletedEventArgs> ListEnabledInvSalesManCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<IsAccNumExistAllCompletedEventArgs> IsAccNumExistAllCompleted;
        
        public event System.EventHandler<SubAccCountCompletedEventArgs> SubAccCountCompleted;
        
        public event System.EventHandler<IsAccNumExistMainCompletedEventArgs> IsAccNumExistMainCompleted;
        
        public event System.EventHandler<IsAccNumExistSubCompletedEventArgs> IsAccNumExistSubCompleted;
        
        public event System.EventHandler<GetAccOrderKeyFromAccIdCompletedEventArgs> GetAccOrderKeyFromAccIdCompleted;
        
        public event System.EventHandler<GetAccountFromAccNumSubCompletedEventArgs> GetAccountFromAccNumSubCompleted;
        
        public event System.EventHandler<GetAccountFromAccIdCompletedEventArgs> GetAccountFromAccIdCompleted;
        
        public event System.EventHandler<GetAccountFromAccNumMainCompletedEventArgs> GetAccountFromAccNumMainCompleted;
        
        public event System.EventHandler<GetAccountFromAccNumCompletedEventArgs> GetAccountFromAccNumCompleted;
        
        public event System.EventHandler<GetRowOfAccountCompletedEventArgs> GetRowOfAccountCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetDuplicateNameCompletedEventArgs> GetDuplicateNameCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        public event System.EventHandler<GetMaxOfAccNumCompletedEventArgs> GetMaxOfAccNumCompleted;
        
        public event System.EventHandler<GetAccMainFlagCompletedEventArgs> GetAccMainFlagCompleted;
        
        public event System.EventHandler<GetAccMovmentNoCompletedEventArgs> GetAccMovmentNoCompleted;
        
        public event System.EventHandler<GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public event System.EventHandler<MoveFromAccToOtherAccCompletedEventArgs> MoveFromAccToOtherAccCompleted;
        
        public event System.EventHandler<GetAccRounds_ComFromAccIdCompletedEventArgs> GetAccRounds_ComFromAccIdCompleted;
        
        public event System.EventHandler<GetAccAccountsFromAccNameCompletedEventArgs> GetAccAccountsFromAccNameCompleted;
        
        public event System.EventHandler<FillComboes_AccSalesManRoundsCompletedEventArgs> FillComboes_AccSalesManRoundsCompleted;
        
        public event System.EventHandler<GetSalesManRounds_AccountCompletedEventArgs> GetSalesManRounds_AccountCompleted;
        
        public event System.EventHandler<GetTotalAndDebitToSalesRndCompletedEventArgs> GetTotalAndDebitToSalesRndCompleted;
        
        public event System.EventHandler<SaveSalesManRoundsCompletedEventArgs> SaveSalesManRoundsCompleted;
        
        public event System.EventHandler<DeleteSalesManRoundsCompletedEventArgs> DeleteSalesManRoundsCompleted;
        
        public event System.EventHandler<GetlistAccountsMainDebitCompletedEventArgs> GetlistAccountsMainDebitCompleted;
        
        public event System.EventHandler<GetAccConnectedCompletedEventArgs> GetAccConnectedCompleted;
        
        public event System.EventHandler<SaveAccConnectedCompletedEventArgs> SaveAccConnectedCompleted;
        
        public event System.EventHandler<SaveAccountsCompletedEventArgs> SaveAccountsCompleted;
        
        public event System.EventHandler<TestIfAccountFoundCompletedEventArgs> TestIfAccountFoundCompleted;
        
        public event System.EventHandler<GetListAllAccOldCompletedEventArgs> GetListAllAccOldCompleted;
        
        public event System.EventHandler<GetAccAccountsXCCompletedEventArgs> GetAccAccountsXCCompleted;
        
        public event System.EventHandler<DeleteAccountsXcAllCompletedEventArgs> DeleteAccountsXcAllCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginListAccAccount(decimal vAcc_Main_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAccAccount(vAcc_Main_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndListAccAccount(System.IAsyncResult result) {
            return base.Channel.EndListAccAccount(result);
        }
        
        private System.IAsyncResult OnBeginListAccAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAcc_Main_Id = ((decimal)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginListAccAccount(vAcc_Main_Id, callback, asyncState);
        }
        
        private object[] OnEndListAccAccount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndListAccAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAccAccountCompleted(object state) {
            if ((this.ListAccAccountCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAccAccountCompleted(this, new ListAccAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAccAccountAsync(decimal vAcc_Main_Id) {
            this.ListAccAccountAsync(vAcc_Main_Id, null);
        }
        
        public void ListAccAccountAsync(decimal vAcc_Main_Id, object userState) {
            if ((this.onBeginListAccAccountDelegate == null)) {
                this.onBeginListAccAccountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginListAccAccount);
            }
            if ((this.onEndListAccAccountDelegate == null)) {
                this.onEndListAccAccountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndListAccAccount);
            }
            if ((this.onListAccAccountCompletedDelegate == null)) {
                this.onListAccAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAccAccountCompleted);
            }
            base.InvokeAsync(this.onBeginListAccAccountDelegate, new object[] {
                        vAcc_Main_Id}, this.onEndListAccAccountDelegate, this.onListAccAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginListEnabledInvSalesMan(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledInvSalesMan(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> svcChartOfAccounts.EndListEnabledInvSalesMan(System.IAsyncResult result) {
            return base.Channel.EndListEnabledInvSalesMan(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledInvSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginListEnabledInvSalesMan(callback, asyncState);
        }
        
        private object[] OnEndListEnabledInvSalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> retVal = ((svcChartOfAccounts)(this)).EndListEnabledInvSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledInvSalesManCompleted(object state) {
            if ((this.ListEnabledInvSalesManCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledInvSalesManCompleted(this, new ListEnabledInvSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledInvSalesManAsync() {
            this.ListEnabledInvSalesManAsync(null);
        }
        
        public void ListEnabledInvSalesManAsync(object userState) {
            if ((this.onBeginListEnabledInvSalesManDelegate == null)) {
                this.onBeginListEnabledInvSalesManDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginListEnabledInvSalesMan);
            }
            if ((this.onEndListEnabledInvSalesManDelegate == null)) {
                this.onEndListEnabledInvSalesManDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndListEnabledInvSalesMan);
            }
            if ((this.onListEnabledInvSalesManCompletedDelegate == null)) {
                this.onListEnabledInvSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledInvSalesManCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledInvSalesManDelegate, null, this.onEndListEnabledInvSalesManDelegate, this.onListEnabledInvSalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcChartOfAccounts.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcChartOfAccounts)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginIsAccNumExistAll(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccNumExistAll(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndIsAccNumExistAll(System.IAsyncResult result) {
            return base.Channel.EndIsAccNumExistAll(result);
        }
        
        private System.IAsyncResult OnBeginIsAccNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginIsAccNumExistAll(vAccNum, callback, asyncState);
        }
        
        private object[] OnEndIsAccNumExistAll(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndIsAccNumExistAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAccNumExistAllCompleted(object state) {
            if ((this.IsAccNumExistAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAccNumExistAllCompleted(this, new IsAccNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccNumExistAllAsync(string vAccNum) {
            this.IsAccNumExistAllAsync(vAccNum, null);
        }
        
        public void IsAccNumExistAllAsync(string vAccNum, object userState) {
            if ((this.onBeginIsAccNumExistAllDelegate == null)) {
                this.onBeginIsAccNumExistAllDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginIsAccNumExistAll);
            }
            if ((this.onEndIsAccNumExistAllDelegate == null)) {
                this.onEndIsAccNumExistAllDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndIsAccNumExistAll);
            }
            if ((this.onIsAccNumExistAllCompletedDelegate == null)) {
                this.onIsAccNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccNumExistAllCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccNumExistAllDelegate, new object[] {
                        vAccNum}, this.onEndIsAccNumExistAllDelegate, this.onIsAccNumExistAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginSubAccCount(decimal vAccMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubAccCount(vAccMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndSubAccCount(System.IAsyncResult result) {
            return base.Channel.EndSubAccCount(result);
        }
        
        private System.IAsyncResult OnBeginSubAccCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccMainID = ((decimal)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginSubAccCount(vAccMainID, callback, asyncState);
        }
        
        private object[] OnEndSubAccCount(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndSubAccCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubAccCountCompleted(object state) {
            if ((this.SubAccCountCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.SubAccCountCompleted(this, new SubAccCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubAccCountAsync(decimal vAccMainID) {
            this.SubAccCountAsync(vAccMainID, null);
        }
        
        public void SubAccCountAsync(decimal vAccMainID, object userState) {
            if ((this.onBeginSubAccCountDelegate == null)) {
                this.onBeginSubAccCountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginSubAccCount);
            }
            if ((this.onEndSubAccCountDelegate == null)) {
                this.onEndSubAccCountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndSubAccCount);
            }
            if ((this.onSubAccCountCompletedDelegate == null)) {
                this.onSubAccCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubAccCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubAccCountDelegate, new object[] {
                        vAccMainID}, this.onEndSubAccCountDelegate, this.onSubAccCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginIsAccNumExistMain(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccNumExistMain(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndIsAccNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsAccNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsAccNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginIsAccNumExistMain(vAccNum, callback, asyncState);
        }
        
        private object[] OnEndIsAccNumExistMain(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndIsAccNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAccNumExistMainCompleted(object state) {
            if ((this.IsAccNumExistMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAccNumExistMainCompleted(this, new IsAccNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccNumExistMainAsync(string vAccNum) {
            this.IsAccNumExistMainAsync(vAccNum, null);
        }
        
        public void IsAccNumExistMainAsync(string vAccNum, object userState) {
            if ((this.onBeginIsAccNumExistMainDelegate == null)) {
                this.onBeginIsAccNumExistMainDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginIsAccNumExistMain);
            }
            if ((this.onEndIsAccNumExistMainDelegate == null)) {
                this.onEndIsAccNumExistMainDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndIsAccNumExistMain);
            }
            if ((this.onIsAccNumExistMainCompletedDelegate == null)) {
                this.onIsAccNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccNumExistMainDelegate, new object[] {
                        vAccNum}, this.onEndIsAccNumExistMainDelegate, this.onIsAccNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginIsAccNumExistSub(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsAccNumExistSub(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndIsAccNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsAccNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsAccNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginIsAccNumExistSub(vAccNum, callback, asyncState);
        }
        
        private object[] OnEndIsAccNumExistSub(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndIsAccNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsAccNumExistSubCompleted(object state) {
            if ((this.IsAccNumExistSubCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.IsAccNumExistSubCompleted(this, new IsAccNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsAccNumExistSubAsync(string vAccNum) {
            this.IsAccNumExistSubAsync(vAccNum, null);
        }
        
        public void IsAccNumExistSubAsync(string vAccNum, object userState) {
            if ((this.onBeginIsAccNumExistSubDelegate == null)) {
                this.onBeginIsAccNumExistSubDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginIsAccNumExistSub);
            }
            if ((this.onEndIsAccNumExistSubDelegate == null)) {
                this.onEndIsAccNumExistSubDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndIsAccNumExistSub);
            }
            if ((this.onIsAccNumExistSubCompletedDelegate == null)) {
                this.onIsAccNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAccNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsAccNumExistSubDelegate, new object[] {
                        vAccNum}, this.onEndIsAccNumExistSubDelegate, this.onIsAccNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccOrderKeyFromAccId(decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccOrderKeyFromAccId(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> svcChartOfAccounts.EndGetAccOrderKeyFromAccId(System.IAsyncResult result) {
            return base.Channel.EndGetAccOrderKeyFromAccId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccOrderKeyFromAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccId = ((decimal)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccOrderKeyFromAccId(vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetAccOrderKeyFromAccId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GetOrderKey> retVal = ((svcChartOfAccounts)(this)).EndGetAccOrderKeyFromAccId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccOrderKeyFromAccIdCompleted(object state) {
            if ((this.GetAccOrderKeyFromAccIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccOrderKeyFromAccIdCompleted(this, new GetAccOrderKeyFromAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccOrderKeyFromAccIdAsync(decimal vAccId) {
            this.GetAccOrderKeyFromAccIdAsync(vAccId, null);
        }
        
        public void GetAccOrderKeyFromAccIdAsync(decimal vAccId, object userState) {
            if ((this.onBeginGetAccOrderKeyFromAccIdDelegate == null)) {
                this.onBeginGetAccOrderKeyFromAccIdDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccOrderKeyFromAccId);
            }
            if ((this.onEndGetAccOrderKeyFromAccIdDelegate == null)) {
                this.onEndGetAccOrderKeyFromAccIdDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccOrderKeyFromAccId);
            }
            if ((this.onGetAccOrderKeyFromAccIdCompletedDelegate == null)) {
                this.onGetAccOrderKeyFromAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccOrderKeyFromAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccOrderKeyFromAccIdDelegate, new object[] {
                        vAccId}, this.onEndGetAccOrderKeyFromAccIdDelegate, this.onGetAccOrderKeyFromAccIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccountFromAccNumSub(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountFromAccNumSub(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndGetAccountFromAccNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetAccountFromAccNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountFromAccNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccountFromAccNumSub(vAccNum, callback, asyncState);
        }
        
        private object[] OnEndGetAccountFromAccNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndGetAccountFromAccNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountFromAccNumSubCompleted(object state) {
            if ((this.GetAccountFromAccNumSubCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountFromAccNumSubCompleted(this, new GetAccountFromAccNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountFromAccNumSubAsync(string vAccNum) {
            this.GetAccountFromAccNumSubAsync(vAccNum, null);
        }
        
        public void GetAccountFromAccNumSubAsync(string vAccNum, object userState) {
            if ((this.onBeginGetAccountFromAccNumSubDelegate == null)) {
                this.onBeginGetAccountFromAccNumSubDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccountFromAccNumSub);
            }
            if ((this.onEndGetAccountFromAccNumSubDelegate == null)) {
                this.onEndGetAccountFromAccNumSubDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccountFromAccNumSub);
            }
            if ((this.onGetAccountFromAccNumSubCompletedDelegate == null)) {
                this.onGetAccountFromAccNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountFromAccNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountFromAccNumSubDelegate, new object[] {
                        vAccNum}, this.onEndGetAccountFromAccNumSubDelegate, this.onGetAccountFromAccNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccountFromAccId(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountFromAccId(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndGetAccountFromAccId(System.IAsyncResult result) {
            return base.Channel.EndGetAccountFromAccId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountFromAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccountFromAccId(vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetAccountFromAccId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndGetAccountFromAccId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountFromAccIdCompleted(object state) {
            if ((this.GetAccountFromAccIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountFromAccIdCompleted(this, new GetAccountFromAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountFromAccIdAsync(System.Nullable<decimal> vAccId) {
            this.GetAccountFromAccIdAsync(vAccId, null);
        }
        
        public void GetAccountFromAccIdAsync(System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginGetAccountFromAccIdDelegate == null)) {
                this.onBeginGetAccountFromAccIdDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccountFromAccId);
            }
            if ((this.onEndGetAccountFromAccIdDelegate == null)) {
                this.onEndGetAccountFromAccIdDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccountFromAccId);
            }
            if ((this.onGetAccountFromAccIdCompletedDelegate == null)) {
                this.onGetAccountFromAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountFromAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountFromAccIdDelegate, new object[] {
                        vAccId}, this.onEndGetAccountFromAccIdDelegate, this.onGetAccountFromAccIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccountFromAccNumMain(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountFromAccNumMain(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndGetAccountFromAccNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetAccountFromAccNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountFromAccNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccountFromAccNumMain(vAccNum, callback, asyncState);
        }
        
        private object[] OnEndGetAccountFromAccNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndGetAccountFromAccNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountFromAccNumMainCompleted(object state) {
            if ((this.GetAccountFromAccNumMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountFromAccNumMainCompleted(this, new GetAccountFromAccNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountFromAccNumMainAsync(string vAccNum) {
            this.GetAccountFromAccNumMainAsync(vAccNum, null);
        }
        
        public void GetAccountFromAccNumMainAsync(string vAccNum, object userState) {
            if ((this.onBeginGetAccountFromAccNumMainDelegate == null)) {
                this.onBeginGetAccountFromAccNumMainDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccountFromAccNumMain);
            }
            if ((this.onEndGetAccountFromAccNumMainDelegate == null)) {
                this.onEndGetAccountFromAccNumMainDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccountFromAccNumMain);
            }
            if ((this.onGetAccountFromAccNumMainCompletedDelegate == null)) {
                this.onGetAccountFromAccNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountFromAccNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountFromAccNumMainDelegate, new object[] {
                        vAccNum}, this.onEndGetAccountFromAccNumMainDelegate, this.onGetAccountFromAccNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccountFromAccNum(string vAccNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountFromAccNum(vAccNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> svcChartOfAccounts.EndGetAccountFromAccNum(System.IAsyncResult result) {
            return base.Channel.EndGetAccountFromAccNum(result);
        }
        
        private System.IAsyncResult OnBeginGetAccountFromAccNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vAccNum = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccountFromAccNum(vAccNum, callback, asyncState);
        }
        
        private object[] OnEndGetAccountFromAccNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> retVal = ((svcChartOfAccounts)(this)).EndGetAccountFromAccNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountFromAccNumCompleted(object state) {
            if ((this.GetAccountFromAccNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountFromAccNumCompleted(this, new GetAccountFromAccNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountFromAccNumAsync(string vAccNum) {
            this.GetAccountFromAccNumAsync(vAccNum, null);
        }
        
        public void GetAccountFromAccNumAsync(string vAccNum, object userState) {
            if ((this.onBeginGetAccountFromAccNumDelegate == null)) {
                this.onBeginGetAccountFromAccNumDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccountFromAccNum);
            }
            if ((this.onEndGetAccountFromAccNumDelegate == null)) {
                this.onEndGetAccountFromAccNumDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccountFromAccNum);
            }
            if ((this.onGetAccountFromAccNumCompletedDelegate == null)) {
                this.onGetAccountFromAccNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountFromAccNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountFromAccNumDelegate, new object[] {
                        vAccNum}, this.onEndGetAccountFromAccNumDelegate, this.onGetAccountFromAccNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetRowOfAccount(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfAccount(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> svcChartOfAccounts.EndGetRowOfAccount(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfAccount(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetRowOfAccount(vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfAccount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> retVal = ((svcChartOfAccounts)(this)).EndGetRowOfAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfAccountCompleted(object state) {
            if ((this.GetRowOfAccountCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfAccountCompleted(this, new GetRowOfAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfAccountAsync(System.Nullable<decimal> vAccId) {
            this.GetRowOfAccountAsync(vAccId, null);
        }
        
        public void GetRowOfAccountAsync(System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginGetRowOfAccountDelegate == null)) {
                this.onBeginGetRowOfAccountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetRowOfAccount);
            }
            if ((this.onEndGetRowOfAccountDelegate == null)) {
                this.onEndGetRowOfAccountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetRowOfAccount);
            }
            if ((this.onGetRowOfAccountCompletedDelegate == null)) {
                this.onGetRowOfAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfAccountCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfAccountDelegate, new object[] {
                        vAccId}, this.onEndGetRowOfAccountDelegate, this.onGetRowOfAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginSave(RENVAREX.Entities.ACC.AccAccounts accAccountRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds> obsAccRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(accAccountRecord, obsAccRounds, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChartOfAccounts.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccAccounts accAccountRecord = ((RENVAREX.Entities.ACC.AccAccounts)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds> obsAccRounds = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcChartOfAccounts)(this)).BeginSave(accAccountRecord, obsAccRounds, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChartOfAccounts)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.ACC.AccAccounts accAccountRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds> obsAccRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveAsync(accAccountRecord, obsAccRounds, obsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.ACC.AccAccounts accAccountRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds> obsAccRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        accAccountRecord,
                        obsAccRounds,
                        obsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetDuplicateName(string accNameA, System.Nullable<decimal> accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDuplicateName(accNameA, accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> svcChartOfAccounts.EndGetDuplicateName(System.IAsyncResult result) {
            return base.Channel.EndGetDuplicateName(result);
        }
        
        private System.IAsyncResult OnBeginGetDuplicateName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accNameA = ((string)(inValues[0]));
            System.Nullable<decimal> accId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginGetDuplicateName(accNameA, accId, callback, asyncState);
        }
        
        private object[] OnEndGetDuplicateName(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((svcChartOfAccounts)(this)).EndGetDuplicateName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDuplicateNameCompleted(object state) {
            if ((this.GetDuplicateNameCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDuplicateNameCompleted(this, new GetDuplicateNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDuplicateNameAsync(string accNameA, System.Nullable<decimal> accId) {
            this.GetDuplicateNameAsync(accNameA, accId, null);
        }
        
        public void GetDuplicateNameAsync(string accNameA, System.Nullable<decimal> accId, object userState) {
            if ((this.onBeginGetDuplicateNameDelegate == null)) {
                this.onBeginGetDuplicateNameDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetDuplicateName);
            }
            if ((this.onEndGetDuplicateNameDelegate == null)) {
                this.onEndGetDuplicateNameDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetDuplicateName);
            }
            if ((this.onGetDuplicateNameCompletedDelegate == null)) {
                this.onGetDuplicateNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDuplicateNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetDuplicateNameDelegate, new object[] {
                        accNameA,
                        accId}, this.onEndGetDuplicateNameDelegate, this.onGetDuplicateNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginDelete(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChartOfAccounts.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginDelete(vAccId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChartOfAccounts)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Nullable<decimal> vAccId) {
            this.DeleteAsync(vAccId, null);
        }
        
        public void DeleteAsync(System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vAccId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetMaxOfOrderKey(System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfOrderKey(vAccMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcChartOfAccounts.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetMaxOfOrderKey(vAccMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((svcChartOfAccounts)(this)).EndGetMaxOfOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfOrderKeyCompleted(this, new GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vAccMainId) {
            this.GetMaxOfOrderKeyAsync(vAccMainId, null);
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vAccMainId, object userState) {
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        vAccMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetMaxOfAccNum(System.Nullable<decimal> vAccMainId, System.Nullable<decimal> vAccType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfAccNum(vAccMainId, vAccType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcChartOfAccounts.EndGetMaxOfAccNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfAccNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfAccNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccMainId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vAccType = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginGetMaxOfAccNum(vAccMainId, vAccType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfAccNum(System.IAsyncResult result) {
            string retVal = ((svcChartOfAccounts)(this)).EndGetMaxOfAccNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfAccNumCompleted(object state) {
            if ((this.GetMaxOfAccNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfAccNumCompleted(this, new GetMaxOfAccNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfAccNumAsync(System.Nullable<decimal> vAccMainId, System.Nullable<decimal> vAccType) {
            this.GetMaxOfAccNumAsync(vAccMainId, vAccType, null);
        }
        
        public void GetMaxOfAccNumAsync(System.Nullable<decimal> vAccMainId, System.Nullable<decimal> vAccType, object userState) {
            if ((this.onBeginGetMaxOfAccNumDelegate == null)) {
                this.onBeginGetMaxOfAccNumDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetMaxOfAccNum);
            }
            if ((this.onEndGetMaxOfAccNumDelegate == null)) {
                this.onEndGetMaxOfAccNumDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetMaxOfAccNum);
            }
            if ((this.onGetMaxOfAccNumCompletedDelegate == null)) {
                this.onGetMaxOfAccNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfAccNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfAccNumDelegate, new object[] {
                        vAccMainId,
                        vAccType}, this.onEndGetMaxOfAccNumDelegate, this.onGetMaxOfAccNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccMainFlag(System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccMainFlag(vAccMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcChartOfAccounts.EndGetAccMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetAccMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetAccMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccMainFlag(vAccMainId, callback, asyncState);
        }
        
        private object[] OnEndGetAccMainFlag(System.IAsyncResult result) {
            string retVal = ((svcChartOfAccounts)(this)).EndGetAccMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccMainFlagCompleted(object state) {
            if ((this.GetAccMainFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccMainFlagCompleted(this, new GetAccMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccMainFlagAsync(System.Nullable<decimal> vAccMainId) {
            this.GetAccMainFlagAsync(vAccMainId, null);
        }
        
        public void GetAccMainFlagAsync(System.Nullable<decimal> vAccMainId, object userState) {
            if ((this.onBeginGetAccMainFlagDelegate == null)) {
                this.onBeginGetAccMainFlagDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccMainFlag);
            }
            if ((this.onEndGetAccMainFlagDelegate == null)) {
                this.onEndGetAccMainFlagDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccMainFlag);
            }
            if ((this.onGetAccMainFlagCompletedDelegate == null)) {
                this.onGetAccMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccMainFlagDelegate, new object[] {
                        vAccMainId}, this.onEndGetAccMainFlagDelegate, this.onGetAccMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccMovmentNo(System.Nullable<decimal> vAccId, string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccMovmentNo(vAccId, vDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndGetAccMovmentNo(System.IAsyncResult result) {
            return base.Channel.EndGetAccMovmentNo(result);
        }
        
        private System.IAsyncResult OnBeginGetAccMovmentNo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            string vDate = ((string)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginGetAccMovmentNo(vAccId, vDate, callback, asyncState);
        }
        
        private object[] OnEndGetAccMovmentNo(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndGetAccMovmentNo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccMovmentNoCompleted(object state) {
            if ((this.GetAccMovmentNoCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccMovmentNoCompleted(this, new GetAccMovmentNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccMovmentNoAsync(System.Nullable<decimal> vAccId, string vDate) {
            this.GetAccMovmentNoAsync(vAccId, vDate, null);
        }
        
        public void GetAccMovmentNoAsync(System.Nullable<decimal> vAccId, string vDate, object userState) {
            if ((this.onBeginGetAccMovmentNoDelegate == null)) {
                this.onBeginGetAccMovmentNoDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccMovmentNo);
            }
            if ((this.onEndGetAccMovmentNoDelegate == null)) {
                this.onEndGetAccMovmentNoDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccMovmentNo);
            }
            if ((this.onGetAccMovmentNoCompletedDelegate == null)) {
                this.onGetAccMovmentNoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccMovmentNoCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccMovmentNoDelegate, new object[] {
                        vAccId,
                        vDate}, this.onEndGetAccMovmentNoDelegate, this.onGetAccMovmentNoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcChartOfAccounts.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((svcChartOfAccounts)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(this, new GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginMoveFromAccToOtherAcc(decimal vAccIdFrom, decimal vAccIdTo, string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveFromAccToOtherAcc(vAccIdFrom, vAccIdTo, vDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChartOfAccounts.EndMoveFromAccToOtherAcc(System.IAsyncResult result) {
            return base.Channel.EndMoveFromAccToOtherAcc(result);
        }
        
        private System.IAsyncResult OnBeginMoveFromAccToOtherAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAccIdFrom = ((decimal)(inValues[0]));
            decimal vAccIdTo = ((decimal)(inValues[1]));
            string vDate = ((string)(inValues[2]));
            return ((svcChartOfAccounts)(this)).BeginMoveFromAccToOtherAcc(vAccIdFrom, vAccIdTo, vDate, callback, asyncState);
        }
        
        private object[] OnEndMoveFromAccToOtherAcc(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChartOfAccounts)(this)).EndMoveFromAccToOtherAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMoveFromAccToOtherAccCompleted(object state) {
            if ((this.MoveFromAccToOtherAccCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.MoveFromAccToOtherAccCompleted(this, new MoveFromAccToOtherAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MoveFromAccToOtherAccAsync(decimal vAccIdFrom, decimal vAccIdTo, string vDate) {
            this.MoveFromAccToOtherAccAsync(vAccIdFrom, vAccIdTo, vDate, null);
        }
        
        public void MoveFromAccToOtherAccAsync(decimal vAccIdFrom, decimal vAccIdTo, string vDate, object userState) {
            if ((this.onBeginMoveFromAccToOtherAccDelegate == null)) {
                this.onBeginMoveFromAccToOtherAccDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginMoveFromAccToOtherAcc);
            }
            if ((this.onEndMoveFromAccToOtherAccDelegate == null)) {
                this.onEndMoveFromAccToOtherAccDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndMoveFromAccToOtherAcc);
            }
            if ((this.onMoveFromAccToOtherAccCompletedDelegate == null)) {
                this.onMoveFromAccToOtherAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveFromAccToOtherAccCompleted);
            }
            base.InvokeAsync(this.onBeginMoveFromAccToOtherAccDelegate, new object[] {
                        vAccIdFrom,
                        vAccIdTo,
                        vDate}, this.onEndMoveFromAccToOtherAccDelegate, this.onMoveFromAccToOtherAccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccRounds_ComFromAccId(decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccRounds_ComFromAccId(accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccRounds_Com> svcChartOfAccounts.EndGetAccRounds_ComFromAccId(System.IAsyncResult result) {
            return base.Channel.EndGetAccRounds_ComFromAccId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccRounds_ComFromAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal accId = ((decimal)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccRounds_ComFromAccId(accId, callback, asyncState);
        }
        
        private object[] OnEndGetAccRounds_ComFromAccId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccRounds_Com> retVal = ((svcChartOfAccounts)(this)).EndGetAccRounds_ComFromAccId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccRounds_ComFromAccIdCompleted(object state) {
            if ((this.GetAccRounds_ComFromAccIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccRounds_ComFromAccIdCompleted(this, new GetAccRounds_ComFromAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccRounds_ComFromAccIdAsync(decimal accId) {
            this.GetAccRounds_ComFromAccIdAsync(accId, null);
        }
        
        public void GetAccRounds_ComFromAccIdAsync(decimal accId, object userState) {
            if ((this.onBeginGetAccRounds_ComFromAccIdDelegate == null)) {
                this.onBeginGetAccRounds_ComFromAccIdDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccRounds_ComFromAccId);
            }
            if ((this.onEndGetAccRounds_ComFromAccIdDelegate == null)) {
                this.onEndGetAccRounds_ComFromAccIdDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccRounds_ComFromAccId);
            }
            if ((this.onGetAccRounds_ComFromAccIdCompletedDelegate == null)) {
                this.onGetAccRounds_ComFromAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccRounds_ComFromAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccRounds_ComFromAccIdDelegate, new object[] {
                        accId}, this.onEndGetAccRounds_ComFromAccIdDelegate, this.onGetAccRounds_ComFromAccIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccAccountsFromAccName(string accNameA, string accNameE, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccAccountsFromAccName(accNameA, accNameE, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndGetAccAccountsFromAccName(System.IAsyncResult result) {
            return base.Channel.EndGetAccAccountsFromAccName(result);
        }
        
        private System.IAsyncResult OnBeginGetAccAccountsFromAccName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accNameA = ((string)(inValues[0]));
            string accNameE = ((string)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginGetAccAccountsFromAccName(accNameA, accNameE, callback, asyncState);
        }
        
        private object[] OnEndGetAccAccountsFromAccName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndGetAccAccountsFromAccName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccAccountsFromAccNameCompleted(object state) {
            if ((this.GetAccAccountsFromAccNameCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccAccountsFromAccNameCompleted(this, new GetAccAccountsFromAccNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccAccountsFromAccNameAsync(string accNameA, string accNameE) {
            this.GetAccAccountsFromAccNameAsync(accNameA, accNameE, null);
        }
        
        public void GetAccAccountsFromAccNameAsync(string accNameA, string accNameE, object userState) {
            if ((this.onBeginGetAccAccountsFromAccNameDelegate == null)) {
                this.onBeginGetAccAccountsFromAccNameDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccAccountsFromAccName);
            }
            if ((this.onEndGetAccAccountsFromAccNameDelegate == null)) {
                this.onEndGetAccAccountsFromAccNameDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccAccountsFromAccName);
            }
            if ((this.onGetAccAccountsFromAccNameCompletedDelegate == null)) {
                this.onGetAccAccountsFromAccNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccAccountsFromAccNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccAccountsFromAccNameDelegate, new object[] {
                        accNameA,
                        accNameE}, this.onEndGetAccAccountsFromAccNameDelegate, this.onGetAccAccountsFromAccNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginFillComboes_AccSalesManRounds(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes_AccSalesManRounds(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcChartOfAccounts.EndFillComboes_AccSalesManRounds(System.IAsyncResult result) {
            return base.Channel.EndFillComboes_AccSalesManRounds(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes_AccSalesManRounds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginFillComboes_AccSalesManRounds(callback, asyncState);
        }
        
        private object[] OnEndFillComboes_AccSalesManRounds(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcChartOfAccounts)(this)).EndFillComboes_AccSalesManRounds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboes_AccSalesManRoundsCompleted(object state) {
            if ((this.FillComboes_AccSalesManRoundsCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboes_AccSalesManRoundsCompleted(this, new FillComboes_AccSalesManRoundsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboes_AccSalesManRoundsAsync() {
            this.FillComboes_AccSalesManRoundsAsync(null);
        }
        
        public void FillComboes_AccSalesManRoundsAsync(object userState) {
            if ((this.onBeginFillComboes_AccSalesManRoundsDelegate == null)) {
                this.onBeginFillComboes_AccSalesManRoundsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginFillComboes_AccSalesManRounds);
            }
            if ((this.onEndFillComboes_AccSalesManRoundsDelegate == null)) {
                this.onEndFillComboes_AccSalesManRoundsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndFillComboes_AccSalesManRounds);
            }
            if ((this.onFillComboes_AccSalesManRoundsCompletedDelegate == null)) {
                this.onFillComboes_AccSalesManRoundsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboes_AccSalesManRoundsCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboes_AccSalesManRoundsDelegate, null, this.onEndFillComboes_AccSalesManRoundsDelegate, this.onFillComboes_AccSalesManRoundsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetSalesManRounds_Account(decimal salesManId, decimal comIdDays, string salesRndDate, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalesManRounds_Account(salesManId, comIdDays, salesRndDate, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesManRounds_Account>> svcChartOfAccounts.EndGetSalesManRounds_Account(System.IAsyncResult result) {
            return base.Channel.EndGetSalesManRounds_Account(result);
        }
        
        private System.IAsyncResult OnBeginGetSalesManRounds_Account(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal salesManId = ((decimal)(inValues[0]));
            decimal comIdDays = ((decimal)(inValues[1]));
            string salesRndDate = ((string)(inValues[2]));
            string type = ((string)(inValues[3]));
            return ((svcChartOfAccounts)(this)).BeginGetSalesManRounds_Account(salesManId, comIdDays, salesRndDate, type, callback, asyncState);
        }
        
        private object[] OnEndGetSalesManRounds_Account(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesManRounds_Account>> retVal = ((svcChartOfAccounts)(this)).EndGetSalesManRounds_Account(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSalesManRounds_AccountCompleted(object state) {
            if ((this.GetSalesManRounds_AccountCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSalesManRounds_AccountCompleted(this, new GetSalesManRounds_AccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSalesManRounds_AccountAsync(decimal salesManId, decimal comIdDays, string salesRndDate, string type) {
            this.GetSalesManRounds_AccountAsync(salesManId, comIdDays, salesRndDate, type, null);
        }
        
        public void GetSalesManRounds_AccountAsync(decimal salesManId, decimal comIdDays, string salesRndDate, string type, object userState) {
            if ((this.onBeginGetSalesManRounds_AccountDelegate == null)) {
                this.onBeginGetSalesManRounds_AccountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetSalesManRounds_Account);
            }
            if ((this.onEndGetSalesManRounds_AccountDelegate == null)) {
                this.onEndGetSalesManRounds_AccountDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetSalesManRounds_Account);
            }
            if ((this.onGetSalesManRounds_AccountCompletedDelegate == null)) {
                this.onGetSalesManRounds_AccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalesManRounds_AccountCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalesManRounds_AccountDelegate, new object[] {
                        salesManId,
                        comIdDays,
                        salesRndDate,
                        type}, this.onEndGetSalesManRounds_AccountDelegate, this.onGetSalesManRounds_AccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetTotalAndDebitToSalesRnd(System.Nullable<decimal> accId, string toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTotalAndDebitToSalesRnd(accId, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcChartOfAccounts.EndGetTotalAndDebitToSalesRnd(System.IAsyncResult result) {
            return base.Channel.EndGetTotalAndDebitToSalesRnd(result);
        }
        
        private System.IAsyncResult OnBeginGetTotalAndDebitToSalesRnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> accId = ((System.Nullable<decimal>)(inValues[0]));
            string toDate = ((string)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginGetTotalAndDebitToSalesRnd(accId, toDate, callback, asyncState);
        }
        
        private object[] OnEndGetTotalAndDebitToSalesRnd(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcChartOfAccounts)(this)).EndGetTotalAndDebitToSalesRnd(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTotalAndDebitToSalesRndCompleted(object state) {
            if ((this.GetTotalAndDebitToSalesRndCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTotalAndDebitToSalesRndCompleted(this, new GetTotalAndDebitToSalesRndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTotalAndDebitToSalesRndAsync(System.Nullable<decimal> accId, string toDate) {
            this.GetTotalAndDebitToSalesRndAsync(accId, toDate, null);
        }
        
        public void GetTotalAndDebitToSalesRndAsync(System.Nullable<decimal> accId, string toDate, object userState) {
            if ((this.onBeginGetTotalAndDebitToSalesRndDelegate == null)) {
                this.onBeginGetTotalAndDebitToSalesRndDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetTotalAndDebitToSalesRnd);
            }
            if ((this.onEndGetTotalAndDebitToSalesRndDelegate == null)) {
                this.onEndGetTotalAndDebitToSalesRndDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetTotalAndDebitToSalesRnd);
            }
            if ((this.onGetTotalAndDebitToSalesRndCompletedDelegate == null)) {
                this.onGetTotalAndDebitToSalesRndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTotalAndDebitToSalesRndCompleted);
            }
            base.InvokeAsync(this.onBeginGetTotalAndDebitToSalesRndDelegate, new object[] {
                        accId,
                        toDate}, this.onEndGetTotalAndDebitToSalesRndDelegate, this.onGetTotalAndDebitToSalesRndCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginSaveSalesManRounds(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds> obsAccSalesManRounds, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSalesManRounds(obsAccSalesManRounds, obsDicDel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChartOfAccounts.EndSaveSalesManRounds(System.IAsyncResult result) {
            return base.Channel.EndSaveSalesManRounds(result);
        }
        
        private System.IAsyncResult OnBeginSaveSalesManRounds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds> obsAccSalesManRounds = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginSaveSalesManRounds(obsAccSalesManRounds, obsDicDel, callback, asyncState);
        }
        
        private object[] OnEndSaveSalesManRounds(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChartOfAccounts)(this)).EndSaveSalesManRounds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveSalesManRoundsCompleted(object state) {
            if ((this.SaveSalesManRoundsCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSalesManRoundsCompleted(this, new SaveSalesManRoundsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveSalesManRoundsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds> obsAccSalesManRounds, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel) {
            this.SaveSalesManRoundsAsync(obsAccSalesManRounds, obsDicDel, null);
        }
        
        public void SaveSalesManRoundsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds> obsAccSalesManRounds, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, object userState) {
            if ((this.onBeginSaveSalesManRoundsDelegate == null)) {
                this.onBeginSaveSalesManRoundsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginSaveSalesManRounds);
            }
            if ((this.onEndSaveSalesManRoundsDelegate == null)) {
                this.onEndSaveSalesManRoundsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndSaveSalesManRounds);
            }
            if ((this.onSaveSalesManRoundsCompletedDelegate == null)) {
                this.onSaveSalesManRoundsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSalesManRoundsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSalesManRoundsDelegate, new object[] {
                        obsAccSalesManRounds,
                        obsDicDel}, this.onEndSaveSalesManRoundsDelegate, this.onSaveSalesManRoundsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginDeleteSalesManRounds(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSalesManRounds(obsDicDel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcChartOfAccounts.EndDeleteSalesManRounds(System.IAsyncResult result) {
            return base.Channel.EndDeleteSalesManRounds(result);
        }
        
        private System.IAsyncResult OnBeginDeleteSalesManRounds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginDeleteSalesManRounds(obsDicDel, callback, asyncState);
        }
        
        private object[] OnEndDeleteSalesManRounds(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcChartOfAccounts)(this)).EndDeleteSalesManRounds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteSalesManRoundsCompleted(object state) {
            if ((this.DeleteSalesManRoundsCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSalesManRoundsCompleted(this, new DeleteSalesManRoundsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteSalesManRoundsAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel) {
            this.DeleteSalesManRoundsAsync(obsDicDel, null);
        }
        
        public void DeleteSalesManRoundsAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, object userState) {
            if ((this.onBeginDeleteSalesManRoundsDelegate == null)) {
                this.onBeginDeleteSalesManRoundsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginDeleteSalesManRounds);
            }
            if ((this.onEndDeleteSalesManRoundsDelegate == null)) {
                this.onEndDeleteSalesManRoundsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndDeleteSalesManRounds);
            }
            if ((this.onDeleteSalesManRoundsCompletedDelegate == null)) {
                this.onDeleteSalesManRoundsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSalesManRoundsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSalesManRoundsDelegate, new object[] {
                        obsDicDel}, this.onEndDeleteSalesManRoundsDelegate, this.onDeleteSalesManRoundsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetlistAccountsMainDebit(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetlistAccountsMainDebit(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndGetlistAccountsMainDebit(System.IAsyncResult result) {
            return base.Channel.EndGetlistAccountsMainDebit(result);
        }
        
        private System.IAsyncResult OnBeginGetlistAccountsMainDebit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginGetlistAccountsMainDebit(callback, asyncState);
        }
        
        private object[] OnEndGetlistAccountsMainDebit(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndGetlistAccountsMainDebit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetlistAccountsMainDebitCompleted(object state) {
            if ((this.GetlistAccountsMainDebitCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetlistAccountsMainDebitCompleted(this, new GetlistAccountsMainDebitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetlistAccountsMainDebitAsync() {
            this.GetlistAccountsMainDebitAsync(null);
        }
        
        public void GetlistAccountsMainDebitAsync(object userState) {
            if ((this.onBeginGetlistAccountsMainDebitDelegate == null)) {
                this.onBeginGetlistAccountsMainDebitDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetlistAccountsMainDebit);
            }
            if ((this.onEndGetlistAccountsMainDebitDelegate == null)) {
                this.onEndGetlistAccountsMainDebitDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetlistAccountsMainDebit);
            }
            if ((this.onGetlistAccountsMainDebitCompletedDelegate == null)) {
                this.onGetlistAccountsMainDebitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetlistAccountsMainDebitCompleted);
            }
            base.InvokeAsync(this.onBeginGetlistAccountsMainDebitDelegate, null, this.onEndGetlistAccountsMainDebitDelegate, this.onGetlistAccountsMainDebitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccConnected(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccConnected(vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> svcChartOfAccounts.EndGetAccConnected(System.IAsyncResult result) {
            return base.Channel.EndGetAccConnected(result);
        }
        
        private System.IAsyncResult OnBeginGetAccConnected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vAccId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetAccConnected(vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetAccConnected(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> retVal = ((svcChartOfAccounts)(this)).EndGetAccConnected(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccConnectedCompleted(object state) {
            if ((this.GetAccConnectedCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccConnectedCompleted(this, new GetAccConnectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccConnectedAsync(System.Nullable<decimal> vAccId) {
            this.GetAccConnectedAsync(vAccId, null);
        }
        
        public void GetAccConnectedAsync(System.Nullable<decimal> vAccId, object userState) {
            if ((this.onBeginGetAccConnectedDelegate == null)) {
                this.onBeginGetAccConnectedDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccConnected);
            }
            if ((this.onEndGetAccConnectedDelegate == null)) {
                this.onEndGetAccConnectedDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccConnected);
            }
            if ((this.onGetAccConnectedCompletedDelegate == null)) {
                this.onGetAccConnectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccConnectedCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccConnectedDelegate, new object[] {
                        vAccId}, this.onEndGetAccConnectedDelegate, this.onGetAccConnectedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginSaveAccConnected(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vListDeleted, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccConnected(vList, vListDeleted, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> svcChartOfAccounts.EndSaveAccConnected(System.IAsyncResult result) {
            return base.Channel.EndSaveAccConnected(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccConnected(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vListDeleted = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected>)(inValues[1]));
            return ((svcChartOfAccounts)(this)).BeginSaveAccConnected(vList, vListDeleted, callback, asyncState);
        }
        
        private object[] OnEndSaveAccConnected(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> retVal = ((svcChartOfAccounts)(this)).EndSaveAccConnected(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccConnectedCompleted(object state) {
            if ((this.SaveAccConnectedCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccConnectedCompleted(this, new SaveAccConnectedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccConnectedAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vListDeleted) {
            this.SaveAccConnectedAsync(vList, vListDeleted, null);
        }
        
        public void SaveAccConnectedAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vListDeleted, object userState) {
            if ((this.onBeginSaveAccConnectedDelegate == null)) {
                this.onBeginSaveAccConnectedDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginSaveAccConnected);
            }
            if ((this.onEndSaveAccConnectedDelegate == null)) {
                this.onEndSaveAccConnectedDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndSaveAccConnected);
            }
            if ((this.onSaveAccConnectedCompletedDelegate == null)) {
                this.onSaveAccConnectedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccConnectedCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccConnectedDelegate, new object[] {
                        vList,
                        vListDeleted}, this.onEndSaveAccConnectedDelegate, this.onSaveAccConnectedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginSaveAccounts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccountsXc, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAccounts(vLstAccountsXc, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcChartOfAccounts.EndSaveAccounts(System.IAsyncResult result) {
            return base.Channel.EndSaveAccounts(result);
        }
        
        private System.IAsyncResult OnBeginSaveAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccountsXc = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginSaveAccounts(vLstAccountsXc, callback, asyncState);
        }
        
        private object[] OnEndSaveAccounts(System.IAsyncResult result) {
            string retVal = ((svcChartOfAccounts)(this)).EndSaveAccounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAccountsCompleted(object state) {
            if ((this.SaveAccountsCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAccountsCompleted(this, new SaveAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAccountsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccountsXc) {
            this.SaveAccountsAsync(vLstAccountsXc, null);
        }
        
        public void SaveAccountsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccountsXc, object userState) {
            if ((this.onBeginSaveAccountsDelegate == null)) {
                this.onBeginSaveAccountsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginSaveAccounts);
            }
            if ((this.onEndSaveAccountsDelegate == null)) {
                this.onEndSaveAccountsDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndSaveAccounts);
            }
            if ((this.onSaveAccountsCompletedDelegate == null)) {
                this.onSaveAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAccountsDelegate, new object[] {
                        vLstAccountsXc}, this.onEndSaveAccountsDelegate, this.onSaveAccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginTestIfAccountFound(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccounts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestIfAccountFound(vLstAccounts, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> svcChartOfAccounts.EndTestIfAccountFound(System.IAsyncResult result) {
            return base.Channel.EndTestIfAccountFound(result);
        }
        
        private System.IAsyncResult OnBeginTestIfAccountFound(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccounts = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginTestIfAccountFound(vLstAccounts, callback, asyncState);
        }
        
        private object[] OnEndTestIfAccountFound(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> retVal = ((svcChartOfAccounts)(this)).EndTestIfAccountFound(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestIfAccountFoundCompleted(object state) {
            if ((this.TestIfAccountFoundCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.TestIfAccountFoundCompleted(this, new TestIfAccountFoundCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TestIfAccountFoundAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccounts) {
            this.TestIfAccountFoundAsync(vLstAccounts, null);
        }
        
        public void TestIfAccountFoundAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccounts, object userState) {
            if ((this.onBeginTestIfAccountFoundDelegate == null)) {
                this.onBeginTestIfAccountFoundDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginTestIfAccountFound);
            }
            if ((this.onEndTestIfAccountFoundDelegate == null)) {
                this.onEndTestIfAccountFoundDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndTestIfAccountFound);
            }
            if ((this.onTestIfAccountFoundCompletedDelegate == null)) {
                this.onTestIfAccountFoundCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestIfAccountFoundCompleted);
            }
            base.InvokeAsync(this.onBeginTestIfAccountFoundDelegate, new object[] {
                        vLstAccounts}, this.onEndTestIfAccountFoundDelegate, this.onTestIfAccountFoundCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetListAllAccOld(string vWhere, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetListAllAccOld(vWhere, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> svcChartOfAccounts.EndGetListAllAccOld(System.IAsyncResult result) {
            return base.Channel.EndGetListAllAccOld(result);
        }
        
        private System.IAsyncResult OnBeginGetListAllAccOld(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vWhere = ((string)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginGetListAllAccOld(vWhere, callback, asyncState);
        }
        
        private object[] OnEndGetListAllAccOld(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> retVal = ((svcChartOfAccounts)(this)).EndGetListAllAccOld(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetListAllAccOldCompleted(object state) {
            if ((this.GetListAllAccOldCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListAllAccOldCompleted(this, new GetListAllAccOldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetListAllAccOldAsync(string vWhere) {
            this.GetListAllAccOldAsync(vWhere, null);
        }
        
        public void GetListAllAccOldAsync(string vWhere, object userState) {
            if ((this.onBeginGetListAllAccOldDelegate == null)) {
                this.onBeginGetListAllAccOldDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetListAllAccOld);
            }
            if ((this.onEndGetListAllAccOldDelegate == null)) {
                this.onEndGetListAllAccOldDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetListAllAccOld);
            }
            if ((this.onGetListAllAccOldCompletedDelegate == null)) {
                this.onGetListAllAccOldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListAllAccOldCompleted);
            }
            base.InvokeAsync(this.onBeginGetListAllAccOldDelegate, new object[] {
                        vWhere}, this.onEndGetListAllAccOldDelegate, this.onGetListAllAccOldCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginGetAccAccountsXC(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccAccountsXC(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> svcChartOfAccounts.EndGetAccAccountsXC(System.IAsyncResult result) {
            return base.Channel.EndGetAccAccountsXC(result);
        }
        
        private System.IAsyncResult OnBeginGetAccAccountsXC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcChartOfAccounts)(this)).BeginGetAccAccountsXC(callback, asyncState);
        }
        
        private object[] OnEndGetAccAccountsXC(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> retVal = ((svcChartOfAccounts)(this)).EndGetAccAccountsXC(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccAccountsXCCompleted(object state) {
            if ((this.GetAccAccountsXCCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccAccountsXCCompleted(this, new GetAccAccountsXCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccAccountsXCAsync() {
            this.GetAccAccountsXCAsync(null);
        }
        
        public void GetAccAccountsXCAsync(object userState) {
            if ((this.onBeginGetAccAccountsXCDelegate == null)) {
                this.onBeginGetAccAccountsXCDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginGetAccAccountsXC);
            }
            if ((this.onEndGetAccAccountsXCDelegate == null)) {
                this.onEndGetAccAccountsXCDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndGetAccAccountsXC);
            }
            if ((this.onGetAccAccountsXCCompletedDelegate == null)) {
                this.onGetAccAccountsXCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccAccountsXCCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccAccountsXCDelegate, null, this.onEndGetAccAccountsXCDelegate, this.onGetAccAccountsXCCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcChartOfAccounts.BeginDeleteAccountsXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAccountsXcAll(vList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcChartOfAccounts.EndDeleteAccountsXcAll(System.IAsyncResult result) {
            return base.Channel.EndDeleteAccountsXcAll(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAccountsXcAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc>)(inValues[0]));
            return ((svcChartOfAccounts)(this)).BeginDeleteAccountsXcAll(vList, callback, asyncState);
        }
        
        private object[] OnEndDeleteAccountsXcAll(System.IAsyncResult result) {
            string retVal = ((svcChartOfAccounts)(this)).EndDeleteAccountsXcAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAccountsXcAllCompleted(object state) {
            if ((this.DeleteAccountsXcAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAccountsXcAllCompleted(this, new DeleteAccountsXcAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAccountsXcAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vList) {
            this.DeleteAccountsXcAllAsync(vList, null);
        }
        
        public void DeleteAccountsXcAllAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vList, object userState) {
            if ((this.onBeginDeleteAccountsXcAllDelegate == null)) {
                this.onBeginDeleteAccountsXcAllDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginDeleteAccountsXcAll);
            }
            if ((this.onEndDeleteAccountsXcAllDelegate == null)) {
                this.onEndDeleteAccountsXcAllDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndDeleteAccountsXcAll);
            }
            if ((this.onDeleteAccountsXcAllCompletedDelegate == null)) {
                this.onDeleteAccountsXcAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAccountsXcAllCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAccountsXcAllDelegate, new object[] {
                        vList}, this.onEndDeleteAccountsXcAllDelegate, this.onDeleteAccountsXcAllCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcChartOfAccounts>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcChartOfAccounts>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcChartOfAccounts CreateChannel() {
            return new svcChartOfAccountsClientChannel(this);
        }
        
        private class svcChartOfAccountsClientChannel : System.ServiceModel.ClientBase<svcChartOfAccounts>.ChannelBase<svcChartOfAccounts>, svcChartOfAccounts {
            
            public svcChartOfAccountsClientChannel(System.ServiceModel.ClientBase<svcChartOfAccounts> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("reOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public int EndreOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("reOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAccAccount(decimal vAcc_Main_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAcc_Main_Id;
                System.IAsyncResult _result = base.BeginInvoke("ListAccAccount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndListAccAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("ListAccAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledInvSalesMan(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledInvSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> EndListEnabledInvSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.InvSalesMan>)(base.EndInvoke("ListEnabledInvSalesMan", _args, result)));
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
            
            public System.IAsyncResult BeginIsAccNumExistAll(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("IsAccNumExistAll", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsAccNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsAccNumExistAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubAccCount(decimal vAccMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubAccCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubAccCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubAccCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsAccNumExistMain(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("IsAccNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsAccNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsAccNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsAccNumExistSub(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("IsAccNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsAccNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsAccNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccOrderKeyFromAccId(decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccOrderKeyFromAccId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetAccOrderKeyFromAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<GetOrderKey>)(base.EndInvoke("GetAccOrderKeyFromAccId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountFromAccNumSub(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountFromAccNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccountFromAccNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("GetAccountFromAccNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountFromAccId(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountFromAccId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccountFromAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("GetAccountFromAccId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountFromAccNumMain(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountFromAccNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccountFromAccNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("GetAccountFromAccNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccountFromAccNum(string vAccNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccNum;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountFromAccNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> EndGetAccountFromAccNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea>)(base.EndInvoke("GetAccountFromAccNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfAccount(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfAccount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> EndGetRowOfAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccount_GenMyArea>)(base.EndInvoke("GetRowOfAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.ACC.AccAccounts accAccountRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccRounds> obsAccRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = accAccountRecord;
                _args[1] = obsAccRounds;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDuplicateName(string accNameA, System.Nullable<decimal> accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accNameA;
                _args[1] = accId;
                System.IAsyncResult _result = base.BeginInvoke("GetDuplicateName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<int> EndGetDuplicateName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("GetDuplicateName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfAccNum(System.Nullable<decimal> vAccMainId, System.Nullable<decimal> vAccType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vAccMainId;
                _args[1] = vAccType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfAccNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfAccNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfAccNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccMainFlag(System.Nullable<decimal> vAccMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAccMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAccMainFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccMovmentNo(System.Nullable<decimal> vAccId, string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vAccId;
                _args[1] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("GetAccMovmentNo", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetAccMovmentNo(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetAccMovmentNo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLevel", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxLevel(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxLevel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMoveFromAccToOtherAcc(decimal vAccIdFrom, decimal vAccIdTo, string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vAccIdFrom;
                _args[1] = vAccIdTo;
                _args[2] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("MoveFromAccToOtherAcc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndMoveFromAccToOtherAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("MoveFromAccToOtherAcc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccRounds_ComFromAccId(decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccRounds_ComFromAccId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccRounds_Com> EndGetAccRounds_ComFromAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccRounds_Com> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccRounds_Com>)(base.EndInvoke("GetAccRounds_ComFromAccId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccAccountsFromAccName(string accNameA, string accNameE, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accNameA;
                _args[1] = accNameE;
                System.IAsyncResult _result = base.BeginInvoke("GetAccAccountsFromAccName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetAccAccountsFromAccName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("GetAccAccountsFromAccName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboes_AccSalesManRounds(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes_AccSalesManRounds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes_AccSalesManRounds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes_AccSalesManRounds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSalesManRounds_Account(decimal salesManId, decimal comIdDays, string salesRndDate, string type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = salesManId;
                _args[1] = comIdDays;
                _args[2] = salesRndDate;
                _args[3] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetSalesManRounds_Account", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesManRounds_Account>> EndGetSalesManRounds_Account(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesManRounds_Account>> _result = ((System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SalesManRounds_Account>>)(base.EndInvoke("GetSalesManRounds_Account", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTotalAndDebitToSalesRnd(System.Nullable<decimal> accId, string toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = accId;
                _args[1] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("GetTotalAndDebitToSalesRnd", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetTotalAndDebitToSalesRnd(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetTotalAndDebitToSalesRnd", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSalesManRounds(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccSalesManRounds> obsAccSalesManRounds, System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsAccSalesManRounds;
                _args[1] = obsDicDel;
                System.IAsyncResult _result = base.BeginInvoke("SaveSalesManRounds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveSalesManRounds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveSalesManRounds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteSalesManRounds(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> obsDicDel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDicDel;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSalesManRounds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteSalesManRounds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteSalesManRounds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetlistAccountsMainDebit(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetlistAccountsMainDebit", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetlistAccountsMainDebit(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("GetlistAccountsMainDebit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccConnected(System.Nullable<decimal> vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccConnected", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> EndGetAccConnected(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected>)(base.EndInvoke("GetAccConnected", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccConnected(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vList, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> vListDeleted, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vList;
                _args[1] = vListDeleted;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccConnected", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> EndSaveAccConnected(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccConnected>)(base.EndInvoke("SaveAccConnected", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAccounts(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccountsXc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLstAccountsXc;
                System.IAsyncResult _result = base.BeginInvoke("SaveAccounts", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveAccounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveAccounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTestIfAccountFound(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vLstAccounts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLstAccounts;
                System.IAsyncResult _result = base.BeginInvoke("TestIfAccountFound", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> EndTestIfAccountFound(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc>)(base.EndInvoke("TestIfAccountFound", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetListAllAccOld(string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vWhere;
                System.IAsyncResult _result = base.BeginInvoke("GetListAllAccOld", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> EndGetListAllAccOld(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccAccounts>)(base.EndInvoke("GetListAllAccOld", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccAccountsXC(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAccAccountsXC", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> EndGetAccAccountsXC(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc>)(base.EndInvoke("GetAccAccountsXC", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAccountsXcAll(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccAccountsXc> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAccountsXcAll", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDeleteAccountsXcAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteAccountsXcAll", _args, result)));
                return _result;
            }
        }
    }
}

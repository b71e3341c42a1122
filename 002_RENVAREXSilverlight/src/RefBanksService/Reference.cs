namespace RENVAREX.Silverlight.RefBanksService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RefBanksService.svcBanks")]
    public interface svcBanks {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/ListBanksResponse")]
        System.IAsyncResult BeginListBanks(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> EndListBanks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/ListEnabledBanksResponse")]
        System.IAsyncResult BeginListEnabledBanks(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> EndListEnabledBanks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/GetRowOfBankResponse")]
        System.IAsyncResult BeginGetRowOfBank(decimal vBankId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> EndGetRowOfBank(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenBanks vGenBank, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/DeleteResponse")]
        System.IAsyncResult BeginDelete(decimal vBankId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/ListGenBanksSubResponse")]
        System.IAsyncResult BeginListGenBanksSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> EndListGenBanksSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/ListEnabledGenBanksSubResponse")]
        System.IAsyncResult BeginListEnabledGenBanksSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> EndListEnabledGenBanksSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/GetRowOfBanksSubResponse")]
        System.IAsyncResult BeginGetRowOfBanksSub(decimal bankSubId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> EndGetRowOfBanksSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/SaveBankSubResponse")]
        System.IAsyncResult BeginSaveBankSub(RENVAREX.Entities.Reference.GenBanksSub genBankSub, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveBankSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, ReplyAction="http://tempuri.org/svcBanks/DeleteBankSubResponse")]
        System.IAsyncResult BeginDeleteBankSub(decimal bankSubId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteBankSub(System.IAsyncResult result);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcBanksClient : System.ServiceModel.ClientBase<svcBanks>, svcBanks {
        
        private BeginOperationDelegate onBeginListBanksDelegate;
        
        private EndOperationDelegate onEndListBanksDelegate;
        
        private System.Threading.SendOrPostCallback onListBanksCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledBanksDelegate;
        
        private EndOperationDelegate onEndListEnabledBanksDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledBanksCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfBankDelegate;
        
        private EndOperationDelegate onEndGetRowOfBankDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfBankCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginListGenBanksSubDelegate;
        
        private EndOperationDelegate onEndListGenBanksSubDelegate;
        
        private System.Threading.SendOrPostCallback onListGenBanksSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledGenBanksSubDelegate;
        
        private EndOperationDelegate onEndListEnabledGenBanksSubDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledGenBanksSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfBanksSubDelegate;
        
        private EndOperationDelegate onEndGetRowOfBanksSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfBanksSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveBankSubDelegate;
        
        private EndOperationDelegate onEndSaveBankSubDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBankSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteBankSubDelegate;
        
        private EndOperationDelegate onEndDeleteBankSubDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteBankSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcBanksClient() {
        }
        
        public svcBanksClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcBanksClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcBanksClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcBanksClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ListBanksCompletedEventArgs> ListBanksCompleted;
        
        public event System.EventHandler<ListEnabledBanksCompletedEventArgs> ListEnabledBanksCompleted;
        
        public event System.EventHandler<GetRowOfBankCompletedEventArgs> GetRowOfBankCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<ListGenBanksSubCompletedEventArgs> ListGenBanksSubCompleted;
        
        public event System.EventHandler<ListEnabledGenBanksSubCompletedEventArgs> ListEnabledGenBanksSubCompleted;
        
        public event System.EventHandler<GetRowOfBanksSubCompletedEventArgs> GetRowOfBanksSubCompleted;
        
        public event System.EventHandler<SaveBankSubCompletedEventArgs> SaveBankSubCompleted;
        
        public event System.EventHandler<DeleteBankSubCompletedEventArgs> DeleteBankSubCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginListBanks(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListBanks(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> svcBanks.EndListBanks(System.IAsyncResult result) {
            return base.Channel.EndListBanks(result);
        }
        
        private System.IAsyncResult OnBeginListBanks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBanks)(this)).BeginListBanks(callback, asyncState);
        }
        
        private object[] OnEndListBanks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> retVal = ((svcBanks)(this)).EndListBanks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListBanksCompleted(object state) {
            if ((this.ListBanksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListBanksCompleted(this, new ListBanksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListBanksAsync() {
            this.ListBanksAsync(null);
        }
        
        public void ListBanksAsync(object userState) {
            if ((this.onBeginListBanksDelegate == null)) {
                this.onBeginListBanksDelegate = new BeginOperationDelegate(this.OnBeginListBanks);
            }
            if ((this.onEndListBanksDelegate == null)) {
                this.onEndListBanksDelegate = new EndOperationDelegate(this.OnEndListBanks);
            }
            if ((this.onListBanksCompletedDelegate == null)) {
                this.onListBanksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListBanksCompleted);
            }
            base.InvokeAsync(this.onBeginListBanksDelegate, null, this.onEndListBanksDelegate, this.onListBanksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginListEnabledBanks(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledBanks(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> svcBanks.EndListEnabledBanks(System.IAsyncResult result) {
            return base.Channel.EndListEnabledBanks(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledBanks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBanks)(this)).BeginListEnabledBanks(callback, asyncState);
        }
        
        private object[] OnEndListEnabledBanks(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> retVal = ((svcBanks)(this)).EndListEnabledBanks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledBanksCompleted(object state) {
            if ((this.ListEnabledBanksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledBanksCompleted(this, new ListEnabledBanksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledBanksAsync() {
            this.ListEnabledBanksAsync(null);
        }
        
        public void ListEnabledBanksAsync(object userState) {
            if ((this.onBeginListEnabledBanksDelegate == null)) {
                this.onBeginListEnabledBanksDelegate = new BeginOperationDelegate(this.OnBeginListEnabledBanks);
            }
            if ((this.onEndListEnabledBanksDelegate == null)) {
                this.onEndListEnabledBanksDelegate = new EndOperationDelegate(this.OnEndListEnabledBanks);
            }
            if ((this.onListEnabledBanksCompletedDelegate == null)) {
                this.onListEnabledBanksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledBanksCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledBanksDelegate, null, this.onEndListEnabledBanksDelegate, this.onListEnabledBanksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginGetRowOfBank(decimal vBankId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfBank(vBankId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> svcBanks.EndGetRowOfBank(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfBank(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfBank(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBankId = ((decimal)(inValues[0]));
            return ((svcBanks)(this)).BeginGetRowOfBank(vBankId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfBank(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> retVal = ((svcBanks)(this)).EndGetRowOfBank(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfBankCompleted(object state) {
            if ((this.GetRowOfBankCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfBankCompleted(this, new GetRowOfBankCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfBankAsync(decimal vBankId) {
            this.GetRowOfBankAsync(vBankId, null);
        }
        
        public void GetRowOfBankAsync(decimal vBankId, object userState) {
            if ((this.onBeginGetRowOfBankDelegate == null)) {
                this.onBeginGetRowOfBankDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfBank);
            }
            if ((this.onEndGetRowOfBankDelegate == null)) {
                this.onEndGetRowOfBankDelegate = new EndOperationDelegate(this.OnEndGetRowOfBank);
            }
            if ((this.onGetRowOfBankCompletedDelegate == null)) {
                this.onGetRowOfBankCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfBankCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfBankDelegate, new object[] {
                        vBankId}, this.onEndGetRowOfBankDelegate, this.onGetRowOfBankCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginSave(RENVAREX.Entities.Reference.GenBanks vGenBank, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenBank, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBanks.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenBanks vGenBank = ((RENVAREX.Entities.Reference.GenBanks)(inValues[0]));
            return ((svcBanks)(this)).BeginSave(vGenBank, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBanks)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenBanks vGenBank) {
            this.SaveAsync(vGenBank, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenBanks vGenBank, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenBank}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginDelete(decimal vBankId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vBankId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBanks.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBankId = ((decimal)(inValues[0]));
            return ((svcBanks)(this)).BeginDelete(vBankId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBanks)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vBankId) {
            this.DeleteAsync(vBankId, null);
        }
        
        public void DeleteAsync(decimal vBankId, object userState) {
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
                        vBankId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginListGenBanksSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenBanksSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> svcBanks.EndListGenBanksSub(System.IAsyncResult result) {
            return base.Channel.EndListGenBanksSub(result);
        }
        
        private System.IAsyncResult OnBeginListGenBanksSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBanks)(this)).BeginListGenBanksSub(callback, asyncState);
        }
        
        private object[] OnEndListGenBanksSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> retVal = ((svcBanks)(this)).EndListGenBanksSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenBanksSubCompleted(object state) {
            if ((this.ListGenBanksSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGenBanksSubCompleted(this, new ListGenBanksSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenBanksSubAsync() {
            this.ListGenBanksSubAsync(null);
        }
        
        public void ListGenBanksSubAsync(object userState) {
            if ((this.onBeginListGenBanksSubDelegate == null)) {
                this.onBeginListGenBanksSubDelegate = new BeginOperationDelegate(this.OnBeginListGenBanksSub);
            }
            if ((this.onEndListGenBanksSubDelegate == null)) {
                this.onEndListGenBanksSubDelegate = new EndOperationDelegate(this.OnEndListGenBanksSub);
            }
            if ((this.onListGenBanksSubCompletedDelegate == null)) {
                this.onListGenBanksSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenBanksSubCompleted);
            }
            base.InvokeAsync(this.onBeginListGenBanksSubDelegate, null, this.onEndListGenBanksSubDelegate, this.onListGenBanksSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginListEnabledGenBanksSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledGenBanksSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> svcBanks.EndListEnabledGenBanksSub(System.IAsyncResult result) {
            return base.Channel.EndListEnabledGenBanksSub(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledGenBanksSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBanks)(this)).BeginListEnabledGenBanksSub(callback, asyncState);
        }
        
        private object[] OnEndListEnabledGenBanksSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> retVal = ((svcBanks)(this)).EndListEnabledGenBanksSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledGenBanksSubCompleted(object state) {
            if ((this.ListEnabledGenBanksSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledGenBanksSubCompleted(this, new ListEnabledGenBanksSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledGenBanksSubAsync() {
            this.ListEnabledGenBanksSubAsync(null);
        }
        
        public void ListEnabledGenBanksSubAsync(object userState) {
            if ((this.onBeginListEnabledGenBanksSubDelegate == null)) {
                this.onBeginListEnabledGenBanksSubDelegate = new BeginOperationDelegate(this.OnBeginListEnabledGenBanksSub);
            }
            if ((this.onEndListEnabledGenBanksSubDelegate == null)) {
                this.onEndListEnabledGenBanksSubDelegate = new EndOperationDelegate(this.OnEndListEnabledGenBanksSub);
            }
            if ((this.onListEnabledGenBanksSubCompletedDelegate == null)) {
                this.onListEnabledGenBanksSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledGenBanksSubCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledGenBanksSubDelegate, null, this.onEndListEnabledGenBanksSubDelegate, this.onListEnabledGenBanksSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginGetRowOfBanksSub(decimal bankSubId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfBanksSub(bankSubId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> svcBanks.EndGetRowOfBanksSub(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfBanksSub(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfBanksSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal bankSubId = ((decimal)(inValues[0]));
            return ((svcBanks)(this)).BeginGetRowOfBanksSub(bankSubId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfBanksSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> retVal = ((svcBanks)(this)).EndGetRowOfBanksSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfBanksSubCompleted(object state) {
            if ((this.GetRowOfBanksSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfBanksSubCompleted(this, new GetRowOfBanksSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfBanksSubAsync(decimal bankSubId) {
            this.GetRowOfBanksSubAsync(bankSubId, null);
        }
        
        public void GetRowOfBanksSubAsync(decimal bankSubId, object userState) {
            if ((this.onBeginGetRowOfBanksSubDelegate == null)) {
                this.onBeginGetRowOfBanksSubDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfBanksSub);
            }
            if ((this.onEndGetRowOfBanksSubDelegate == null)) {
                this.onEndGetRowOfBanksSubDelegate = new EndOperationDelegate(this.OnEndGetRowOfBanksSub);
            }
            if ((this.onGetRowOfBanksSubCompletedDelegate == null)) {
                this.onGetRowOfBanksSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfBanksSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfBanksSubDelegate, new object[] {
                        bankSubId}, this.onEndGetRowOfBanksSubDelegate, this.onGetRowOfBanksSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginSaveBankSub(RENVAREX.Entities.Reference.GenBanksSub genBankSub, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBankSub(genBankSub, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBanks.EndSaveBankSub(System.IAsyncResult result) {
            return base.Channel.EndSaveBankSub(result);
        }
        
        private System.IAsyncResult OnBeginSaveBankSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenBanksSub genBankSub = ((RENVAREX.Entities.Reference.GenBanksSub)(inValues[0]));
            return ((svcBanks)(this)).BeginSaveBankSub(genBankSub, callback, asyncState);
        }
        
        private object[] OnEndSaveBankSub(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBanks)(this)).EndSaveBankSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBankSubCompleted(object state) {
            if ((this.SaveBankSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveBankSubCompleted(this, new SaveBankSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveBankSubAsync(RENVAREX.Entities.Reference.GenBanksSub genBankSub) {
            this.SaveBankSubAsync(genBankSub, null);
        }
        
        public void SaveBankSubAsync(RENVAREX.Entities.Reference.GenBanksSub genBankSub, object userState) {
            if ((this.onBeginSaveBankSubDelegate == null)) {
                this.onBeginSaveBankSubDelegate = new BeginOperationDelegate(this.OnBeginSaveBankSub);
            }
            if ((this.onEndSaveBankSubDelegate == null)) {
                this.onEndSaveBankSubDelegate = new EndOperationDelegate(this.OnEndSaveBankSub);
            }
            if ((this.onSaveBankSubCompletedDelegate == null)) {
                this.onSaveBankSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBankSubCompleted);
            }
            base.InvokeAsync(this.onBeginSaveBankSubDelegate, new object[] {
                        genBankSub}, this.onEndSaveBankSubDelegate, this.onSaveBankSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBanks.BeginDeleteBankSub(decimal bankSubId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBankSub(bankSubId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBanks.EndDeleteBankSub(System.IAsyncResult result) {
            return base.Channel.EndDeleteBankSub(result);
        }
        
        private System.IAsyncResult OnBeginDeleteBankSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal bankSubId = ((decimal)(inValues[0]));
            return ((svcBanks)(this)).BeginDeleteBankSub(bankSubId, callback, asyncState);
        }
        
        private object[] OnEndDeleteBankSub(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBanks)(this)).EndDeleteBankSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteBankSubCompleted(object state) {
            if ((this.DeleteBankSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBankSubCompleted(this, new DeleteBankSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteBankSubAsync(decimal bankSubId) {
            this.DeleteBankSubAsync(bankSubId, null);
        }
        
        public void DeleteBankSubAsync(decimal bankSubId, object userState) {
            if ((this.onBeginDeleteBankSubDelegate == null)) {
                this.onBeginDeleteBankSubDelegate = new BeginOperationDelegate(this.OnBeginDeleteBankSub);
            }
            if ((this.onEndDeleteBankSubDelegate == null)) {
                this.onEndDeleteBankSubDelegate = new EndOperationDelegate(this.OnEndDeleteBankSub);
            }
            if ((this.onDeleteBankSubCompletedDelegate == null)) {
                this.onDeleteBankSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBankSubCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteBankSubDelegate, new object[] {
                        bankSubId}, this.onEndDeleteBankSubDelegate, this.onDeleteBankSubCompletedDelegate, userState);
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
        
        protected override svcBanks CreateChannel() {
            return new svcBanksClientChannel(this);
        }
        
        private class svcBanksClientChannel : ChannelBase<svcBanks>, svcBanks {
            
            public svcBanksClientChannel(System.ServiceModel.ClientBase<svcBanks> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListBanks(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListBanks", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> EndListBanks(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks>)(base.EndInvoke("ListBanks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledBanks(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledBanks", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> EndListEnabledBanks(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks>)(base.EndInvoke("ListEnabledBanks", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfBank(decimal vBankId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBankId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfBank", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> EndGetRowOfBank(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanks>)(base.EndInvoke("GetRowOfBank", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenBanks vGenBank, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenBank;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vBankId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBankId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenBanksSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenBanksSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> EndListGenBanksSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub>)(base.EndInvoke("ListGenBanksSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledGenBanksSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledGenBanksSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> EndListEnabledGenBanksSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub>)(base.EndInvoke("ListEnabledGenBanksSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfBanksSub(decimal bankSubId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bankSubId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfBanksSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> EndGetRowOfBanksSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenBanksSub>)(base.EndInvoke("GetRowOfBanksSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveBankSub(RENVAREX.Entities.Reference.GenBanksSub genBankSub, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genBankSub;
                System.IAsyncResult _result = base.BeginInvoke("SaveBankSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveBankSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveBankSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteBankSub(decimal bankSubId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = bankSubId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteBankSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteBankSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteBankSub", _args, result)));
                return _result;
            }
        }
    }
}

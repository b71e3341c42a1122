namespace RENVAREX.Silverlight.AccChequesSearchService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcChequesSearchChannel : RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcChequesSearchClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>, RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch {
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.BeginOperationDelegate onBeginFillComboes2Delegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.EndOperationDelegate onEndFillComboes2Delegate;
        
        private System.Threading.SendOrPostCallback onFillComboes2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.BeginOperationDelegate onBeginSearchSummationAmountDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.EndOperationDelegate onEndSearchSummationAmountDelegate;
        
        private System.Threading.SendOrPostCallback onSearchSummationAmountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.BeginOperationDelegate onBeginCreateVoucherDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.EndOperationDelegate onEndCreateVoucherDelegate;
        
        private System.Threading.SendOrPostCallback onCreateVoucherCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcChequesSearch>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcChequesSearchClient() {
        }
        
        public svcChequesSearchClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcChequesSearchClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcChequesSearchClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcChequesSearchClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<FillComboes2CompletedEventArgs> FillComboes2Completed;
        
        public event System.EventHandler<SearchSummationAmountCompletedEventArgs> SearchSummationAmountCompleted;
        
        public event System.EventHandler<CreateVoucherCompletedEventArgs> CreateVoucherCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).EndFillComboes(result);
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
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.BeginFillComboes2(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes2(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.EndFillComboes2(System.IAsyncResult result) {
            return base.Channel.EndFillComboes2(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).BeginFillComboes2(callback, asyncState);
        }
        
        private object[] OnEndFillComboes2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).EndFillComboes2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboes2Completed(object state) {
            if ((this.FillComboes2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboes2Completed(this, new FillComboes2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboes2Async() {
            this.FillComboes2Async(null);
        }
        
        public void FillComboes2Async(object userState) {
            if ((this.onBeginFillComboes2Delegate == null)) {
                this.onBeginFillComboes2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.BeginOperationDelegate(this.OnBeginFillComboes2);
            }
            if ((this.onEndFillComboes2Delegate == null)) {
                this.onEndFillComboes2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.EndOperationDelegate(this.OnEndFillComboes2);
            }
            if ((this.onFillComboes2CompletedDelegate == null)) {
                this.onFillComboes2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboes2Completed);
            }
            base.InvokeAsync(this.onBeginFillComboes2Delegate, null, this.onEndFillComboes2Delegate, this.onFillComboes2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.BeginSearchSummationAmount(string vSqlStatment, string vWhereStatmen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchSummationAmount(vSqlStatment, vWhereStatmen, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.DoubleReVal RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.EndSearchSummationAmount(System.IAsyncResult result) {
            return base.Channel.EndSearchSummationAmount(result);
        }
        
        private System.IAsyncResult OnBeginSearchSummationAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSqlStatment = ((string)(inValues[0]));
            string vWhereStatmen = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).BeginSearchSummationAmount(vSqlStatment, vWhereStatmen, callback, asyncState);
        }
        
        private object[] OnEndSearchSummationAmount(System.IAsyncResult result) {
            RENVAREX.BasicEntities.DoubleReVal retVal = ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).EndSearchSummationAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchSummationAmountCompleted(object state) {
            if ((this.SearchSummationAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchSummationAmountCompleted(this, new SearchSummationAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchSummationAmountAsync(string vSqlStatment, string vWhereStatmen) {
            this.SearchSummationAmountAsync(vSqlStatment, vWhereStatmen, null);
        }
        
        public void SearchSummationAmountAsync(string vSqlStatment, string vWhereStatmen, object userState) {
            if ((this.onBeginSearchSummationAmountDelegate == null)) {
                this.onBeginSearchSummationAmountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.BeginOperationDelegate(this.OnBeginSearchSummationAmount);
            }
            if ((this.onEndSearchSummationAmountDelegate == null)) {
                this.onEndSearchSummationAmountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.EndOperationDelegate(this.OnEndSearchSummationAmount);
            }
            if ((this.onSearchSummationAmountCompletedDelegate == null)) {
                this.onSearchSummationAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchSummationAmountCompleted);
            }
            base.InvokeAsync(this.onBeginSearchSummationAmountDelegate, new object[] {
                        vSqlStatment,
                        vWhereStatmen}, this.onEndSearchSummationAmountDelegate, this.onSearchSummationAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.BeginCreateVoucher(string voucherDate, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateVoucher(voucherDate, vObsAccVouchersD, vObsAccCheques, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch.EndCreateVoucher(System.IAsyncResult result) {
            return base.Channel.EndCreateVoucher(result);
        }
        
        private System.IAsyncResult OnBeginCreateVoucher(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string voucherDate = ((string)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques>)(inValues[2]));
            return ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).BeginCreateVoucher(voucherDate, vObsAccVouchersD, vObsAccCheques, callback, asyncState);
        }
        
        private object[] OnEndCreateVoucher(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch)(this)).EndCreateVoucher(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateVoucherCompleted(object state) {
            if ((this.CreateVoucherCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateVoucherCompleted(this, new CreateVoucherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateVoucherAsync(string voucherDate, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques) {
            this.CreateVoucherAsync(voucherDate, vObsAccVouchersD, vObsAccCheques, null);
        }
        
        public void CreateVoucherAsync(string voucherDate, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, object userState) {
            if ((this.onBeginCreateVoucherDelegate == null)) {
                this.onBeginCreateVoucherDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.BeginOperationDelegate(this.OnBeginCreateVoucher);
            }
            if ((this.onEndCreateVoucherDelegate == null)) {
                this.onEndCreateVoucherDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.EndOperationDelegate(this.OnEndCreateVoucher);
            }
            if ((this.onCreateVoucherCompletedDelegate == null)) {
                this.onCreateVoucherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateVoucherCompleted);
            }
            base.InvokeAsync(this.onBeginCreateVoucherDelegate, new object[] {
                        voucherDate,
                        vObsAccVouchersD,
                        vObsAccCheques}, this.onEndCreateVoucherDelegate, this.onCreateVoucherCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch CreateChannel() {
            return new svcChequesSearchClientChannel(this);
        }
        
        private class svcChequesSearchClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>.ChannelBase<RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch>, RENVAREX.Silverlight.AccChequesSearchService.svcChequesSearch {
            
            public svcChequesSearchClientChannel(System.ServiceModel.ClientBase<svcChequesSearch> client) : 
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
            
            public System.IAsyncResult BeginFillComboes2(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes2", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchSummationAmount(string vSqlStatment, string vWhereStatmen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vSqlStatment;
                _args[1] = vWhereStatmen;
                System.IAsyncResult _result = base.BeginInvoke("SearchSummationAmount", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.BasicEntities.DoubleReVal EndSearchSummationAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.BasicEntities.DoubleReVal _result = ((RENVAREX.BasicEntities.DoubleReVal)(base.EndInvoke("SearchSummationAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateVoucher(string voucherDate, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> vObsAccVouchersD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccCheques> vObsAccCheques, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = voucherDate;
                _args[1] = vObsAccVouchersD;
                _args[2] = vObsAccCheques;
                System.IAsyncResult _result = base.BeginInvoke("CreateVoucher", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndCreateVoucher(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("CreateVoucher", _args, result)));
                return _result;
            }
        }
    }
}

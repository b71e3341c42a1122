namespace RENVAREX.Silverlight.AccAccBlncShtMapSettingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AccAccBlncShtMapSettingService.svcAccBlncShtMapSetting")]
    public interface svcAccBlncShtMapSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/FillComboes", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/GetAccBlncShtMapFromAccBlncNum" +
            "", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/GetAccBlncShtMapFromAccBlncNumRespons" +
            "e")]
        System.IAsyncResult BeginGetAccBlncShtMapFromAccBlncNum(int vAccBlncNum, int vAccBlncType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> EndGetAccBlncShtMapFromAccBlncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/AccBlnceShtValuesFromAccBlncNum" +
            "", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/AccBlnceShtValuesFromAccBlncNumResp" +
            "onse")]
        System.IAsyncResult BeginAccBlnceShtValuesFromAccBlncNum(int vAccBlncNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> EndAccBlnceShtValuesFromAccBlncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/Save", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/SaveValues", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/SaveValuesResponse")]
        System.IAsyncResult BeginSaveValues(RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveValues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/Delete", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/GetMaxAccBlncNum", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/GetMaxAccBlncNumResponse")]
        System.IAsyncResult BeginGetMaxAccBlncNum(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxAccBlncNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/GetBlncValuesEndPeriod", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/GetBlncValuesEndPeriodResponse")]
        System.IAsyncResult BeginGetBlncValuesEndPeriod(System.AsyncCallback callback, object asyncState);
        
        double EndGetBlncValuesEndPeriod(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcAccBlncShtMapSetting/GetProfit", ReplyAction="http://tempuri.org/svcAccBlncShtMapSetting/GetProfitResponse")]
        System.IAsyncResult BeginGetProfit(string vFromDate, string vToDate, double vEndPeriod, System.AsyncCallback callback, object asyncState);
        
        double EndGetProfit(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcAccBlncShtMapSettingChannel : RENVAREX.Silverlight.AccAccBlncShtMapSettingService.svcAccBlncShtMapSetting, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAccBlncShtMapFromAccBlncNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccBlncShtMapFromAccBlncNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AccBlnceShtValuesFromAccBlncNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AccBlnceShtValuesFromAccBlncNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMaxAccBlncNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxAccBlncNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBlncValuesEndPeriodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBlncValuesEndPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetProfitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProfitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAccBlncShtMapSettingClient : System.ServiceModel.ClientBase<svcAccBlncShtMapSetting>, svcAccBlncShtMapSetting {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccBlncShtMapFromAccBlncNumDelegate;
        
        private EndOperationDelegate onEndGetAccBlncShtMapFromAccBlncNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccBlncShtMapFromAccBlncNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginAccBlnceShtValuesFromAccBlncNumDelegate;
        
        private EndOperationDelegate onEndAccBlnceShtValuesFromAccBlncNumDelegate;
        
        private System.Threading.SendOrPostCallback onAccBlnceShtValuesFromAccBlncNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveValuesDelegate;
        
        private EndOperationDelegate onEndSaveValuesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveValuesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxAccBlncNumDelegate;
        
        private EndOperationDelegate onEndGetMaxAccBlncNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxAccBlncNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBlncValuesEndPeriodDelegate;
        
        private EndOperationDelegate onEndGetBlncValuesEndPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onGetBlncValuesEndPeriodCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetProfitDelegate;
        
        private EndOperationDelegate onEndGetProfitDelegate;
        
        private System.Threading.SendOrPostCallback onGetProfitCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAccBlncShtMapSettingClient() {
        }
        
        public svcAccBlncShtMapSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAccBlncShtMapSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccBlncShtMapSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccBlncShtMapSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetAccBlncShtMapFromAccBlncNumCompletedEventArgs> GetAccBlncShtMapFromAccBlncNumCompleted;
        
        public event System.EventHandler<AccBlnceShtValuesFromAccBlncNumCompletedEventArgs> AccBlnceShtValuesFromAccBlncNumCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<SaveValuesCompletedEventArgs> SaveValuesCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxAccBlncNumCompletedEventArgs> GetMaxAccBlncNumCompleted;
        
        public event System.EventHandler<GetBlncValuesEndPeriodCompletedEventArgs> GetBlncValuesEndPeriodCompleted;
        
        public event System.EventHandler<GetProfitCompletedEventArgs> GetProfitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcAccBlncShtMapSetting.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccBlncShtMapSetting)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcAccBlncShtMapSetting)(this)).EndFillComboes(result);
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
        System.IAsyncResult svcAccBlncShtMapSetting.BeginGetAccBlncShtMapFromAccBlncNum(int vAccBlncNum, int vAccBlncType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccBlncShtMapFromAccBlncNum(vAccBlncNum, vAccBlncType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> svcAccBlncShtMapSetting.EndGetAccBlncShtMapFromAccBlncNum(System.IAsyncResult result) {
            return base.Channel.EndGetAccBlncShtMapFromAccBlncNum(result);
        }
        
        private System.IAsyncResult OnBeginGetAccBlncShtMapFromAccBlncNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vAccBlncNum = ((int)(inValues[0]));
            int vAccBlncType = ((int)(inValues[1]));
            return ((svcAccBlncShtMapSetting)(this)).BeginGetAccBlncShtMapFromAccBlncNum(vAccBlncNum, vAccBlncType, callback, asyncState);
        }
        
        private object[] OnEndGetAccBlncShtMapFromAccBlncNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> retVal = ((svcAccBlncShtMapSetting)(this)).EndGetAccBlncShtMapFromAccBlncNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccBlncShtMapFromAccBlncNumCompleted(object state) {
            if ((this.GetAccBlncShtMapFromAccBlncNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccBlncShtMapFromAccBlncNumCompleted(this, new GetAccBlncShtMapFromAccBlncNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccBlncShtMapFromAccBlncNumAsync(int vAccBlncNum, int vAccBlncType) {
            this.GetAccBlncShtMapFromAccBlncNumAsync(vAccBlncNum, vAccBlncType, null);
        }
        
        public void GetAccBlncShtMapFromAccBlncNumAsync(int vAccBlncNum, int vAccBlncType, object userState) {
            if ((this.onBeginGetAccBlncShtMapFromAccBlncNumDelegate == null)) {
                this.onBeginGetAccBlncShtMapFromAccBlncNumDelegate = new BeginOperationDelegate(this.OnBeginGetAccBlncShtMapFromAccBlncNum);
            }
            if ((this.onEndGetAccBlncShtMapFromAccBlncNumDelegate == null)) {
                this.onEndGetAccBlncShtMapFromAccBlncNumDelegate = new EndOperationDelegate(this.OnEndGetAccBlncShtMapFromAccBlncNum);
            }
            if ((this.onGetAccBlncShtMapFromAccBlncNumCompletedDelegate == null)) {
                this.onGetAccBlncShtMapFromAccBlncNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccBlncShtMapFromAccBlncNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccBlncShtMapFromAccBlncNumDelegate, new object[] {
                        vAccBlncNum,
                        vAccBlncType}, this.onEndGetAccBlncShtMapFromAccBlncNumDelegate, this.onGetAccBlncShtMapFromAccBlncNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginAccBlnceShtValuesFromAccBlncNum(int vAccBlncNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAccBlnceShtValuesFromAccBlncNum(vAccBlncNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> svcAccBlncShtMapSetting.EndAccBlnceShtValuesFromAccBlncNum(System.IAsyncResult result) {
            return base.Channel.EndAccBlnceShtValuesFromAccBlncNum(result);
        }
        
        private System.IAsyncResult OnBeginAccBlnceShtValuesFromAccBlncNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vAccBlncNum = ((int)(inValues[0]));
            return ((svcAccBlncShtMapSetting)(this)).BeginAccBlnceShtValuesFromAccBlncNum(vAccBlncNum, callback, asyncState);
        }
        
        private object[] OnEndAccBlnceShtValuesFromAccBlncNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> retVal = ((svcAccBlncShtMapSetting)(this)).EndAccBlnceShtValuesFromAccBlncNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAccBlnceShtValuesFromAccBlncNumCompleted(object state) {
            if ((this.AccBlnceShtValuesFromAccBlncNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AccBlnceShtValuesFromAccBlncNumCompleted(this, new AccBlnceShtValuesFromAccBlncNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AccBlnceShtValuesFromAccBlncNumAsync(int vAccBlncNum) {
            this.AccBlnceShtValuesFromAccBlncNumAsync(vAccBlncNum, null);
        }
        
        public void AccBlnceShtValuesFromAccBlncNumAsync(int vAccBlncNum, object userState) {
            if ((this.onBeginAccBlnceShtValuesFromAccBlncNumDelegate == null)) {
                this.onBeginAccBlnceShtValuesFromAccBlncNumDelegate = new BeginOperationDelegate(this.OnBeginAccBlnceShtValuesFromAccBlncNum);
            }
            if ((this.onEndAccBlnceShtValuesFromAccBlncNumDelegate == null)) {
                this.onEndAccBlnceShtValuesFromAccBlncNumDelegate = new EndOperationDelegate(this.OnEndAccBlnceShtValuesFromAccBlncNum);
            }
            if ((this.onAccBlnceShtValuesFromAccBlncNumCompletedDelegate == null)) {
                this.onAccBlnceShtValuesFromAccBlncNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccBlnceShtValuesFromAccBlncNumCompleted);
            }
            base.InvokeAsync(this.onBeginAccBlnceShtValuesFromAccBlncNumDelegate, new object[] {
                        vAccBlncNum}, this.onEndAccBlnceShtValuesFromAccBlncNumDelegate, this.onAccBlnceShtValuesFromAccBlncNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vAccBalanceShtMapRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> svcAccBlncShtMapSetting.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcAccBlncShtMapSetting)(this)).BeginSave(vAccBalanceShtMapRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> retVal = ((svcAccBlncShtMapSetting)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveAsync(vAccBalanceShtMapRecords, vDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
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
                        vAccBalanceShtMapRecords,
                        vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginSaveValues(RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveValues(vAccBalanceShtMapValuesRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAccBlncShtMapSetting.EndSaveValues(System.IAsyncResult result) {
            return base.Channel.EndSaveValues(result);
        }
        
        private System.IAsyncResult OnBeginSaveValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords = ((RENVAREX.Entities.ACC.AccBalanceShtMapValues)(inValues[0]));
            return ((svcAccBlncShtMapSetting)(this)).BeginSaveValues(vAccBalanceShtMapValuesRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveValues(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccBlncShtMapSetting)(this)).EndSaveValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveValuesCompleted(object state) {
            if ((this.SaveValuesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveValuesCompleted(this, new SaveValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveValuesAsync(RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords) {
            this.SaveValuesAsync(vAccBalanceShtMapValuesRecords, null);
        }
        
        public void SaveValuesAsync(RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords, object userState) {
            if ((this.onBeginSaveValuesDelegate == null)) {
                this.onBeginSaveValuesDelegate = new BeginOperationDelegate(this.OnBeginSaveValues);
            }
            if ((this.onEndSaveValuesDelegate == null)) {
                this.onEndSaveValuesDelegate = new EndOperationDelegate(this.OnEndSaveValues);
            }
            if ((this.onSaveValuesCompletedDelegate == null)) {
                this.onSaveValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveValuesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveValuesDelegate, new object[] {
                        vAccBalanceShtMapValuesRecords}, this.onEndSaveValuesDelegate, this.onSaveValuesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcAccBlncShtMapSetting.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcAccBlncShtMapSetting)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAccBlncShtMapSetting)(this)).EndDelete(result);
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
        System.IAsyncResult svcAccBlncShtMapSetting.BeginGetMaxAccBlncNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxAccBlncNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcAccBlncShtMapSetting.EndGetMaxAccBlncNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxAccBlncNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxAccBlncNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccBlncShtMapSetting)(this)).BeginGetMaxAccBlncNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxAccBlncNum(System.IAsyncResult result) {
            int retVal = ((svcAccBlncShtMapSetting)(this)).EndGetMaxAccBlncNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxAccBlncNumCompleted(object state) {
            if ((this.GetMaxAccBlncNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxAccBlncNumCompleted(this, new GetMaxAccBlncNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxAccBlncNumAsync() {
            this.GetMaxAccBlncNumAsync(null);
        }
        
        public void GetMaxAccBlncNumAsync(object userState) {
            if ((this.onBeginGetMaxAccBlncNumDelegate == null)) {
                this.onBeginGetMaxAccBlncNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxAccBlncNum);
            }
            if ((this.onEndGetMaxAccBlncNumDelegate == null)) {
                this.onEndGetMaxAccBlncNumDelegate = new EndOperationDelegate(this.OnEndGetMaxAccBlncNum);
            }
            if ((this.onGetMaxAccBlncNumCompletedDelegate == null)) {
                this.onGetMaxAccBlncNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxAccBlncNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxAccBlncNumDelegate, null, this.onEndGetMaxAccBlncNumDelegate, this.onGetMaxAccBlncNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginGetBlncValuesEndPeriod(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBlncValuesEndPeriod(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double svcAccBlncShtMapSetting.EndGetBlncValuesEndPeriod(System.IAsyncResult result) {
            return base.Channel.EndGetBlncValuesEndPeriod(result);
        }
        
        private System.IAsyncResult OnBeginGetBlncValuesEndPeriod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAccBlncShtMapSetting)(this)).BeginGetBlncValuesEndPeriod(callback, asyncState);
        }
        
        private object[] OnEndGetBlncValuesEndPeriod(System.IAsyncResult result) {
            double retVal = ((svcAccBlncShtMapSetting)(this)).EndGetBlncValuesEndPeriod(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBlncValuesEndPeriodCompleted(object state) {
            if ((this.GetBlncValuesEndPeriodCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBlncValuesEndPeriodCompleted(this, new GetBlncValuesEndPeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBlncValuesEndPeriodAsync() {
            this.GetBlncValuesEndPeriodAsync(null);
        }
        
        public void GetBlncValuesEndPeriodAsync(object userState) {
            if ((this.onBeginGetBlncValuesEndPeriodDelegate == null)) {
                this.onBeginGetBlncValuesEndPeriodDelegate = new BeginOperationDelegate(this.OnBeginGetBlncValuesEndPeriod);
            }
            if ((this.onEndGetBlncValuesEndPeriodDelegate == null)) {
                this.onEndGetBlncValuesEndPeriodDelegate = new EndOperationDelegate(this.OnEndGetBlncValuesEndPeriod);
            }
            if ((this.onGetBlncValuesEndPeriodCompletedDelegate == null)) {
                this.onGetBlncValuesEndPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBlncValuesEndPeriodCompleted);
            }
            base.InvokeAsync(this.onBeginGetBlncValuesEndPeriodDelegate, null, this.onEndGetBlncValuesEndPeriodDelegate, this.onGetBlncValuesEndPeriodCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcAccBlncShtMapSetting.BeginGetProfit(string vFromDate, string vToDate, double vEndPeriod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProfit(vFromDate, vToDate, vEndPeriod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double svcAccBlncShtMapSetting.EndGetProfit(System.IAsyncResult result) {
            return base.Channel.EndGetProfit(result);
        }
        
        private System.IAsyncResult OnBeginGetProfit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            double vEndPeriod = ((double)(inValues[2]));
            return ((svcAccBlncShtMapSetting)(this)).BeginGetProfit(vFromDate, vToDate, vEndPeriod, callback, asyncState);
        }
        
        private object[] OnEndGetProfit(System.IAsyncResult result) {
            double retVal = ((svcAccBlncShtMapSetting)(this)).EndGetProfit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProfitCompleted(object state) {
            if ((this.GetProfitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProfitCompleted(this, new GetProfitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProfitAsync(string vFromDate, string vToDate, double vEndPeriod) {
            this.GetProfitAsync(vFromDate, vToDate, vEndPeriod, null);
        }
        
        public void GetProfitAsync(string vFromDate, string vToDate, double vEndPeriod, object userState) {
            if ((this.onBeginGetProfitDelegate == null)) {
                this.onBeginGetProfitDelegate = new BeginOperationDelegate(this.OnBeginGetProfit);
            }
            if ((this.onEndGetProfitDelegate == null)) {
                this.onEndGetProfitDelegate = new EndOperationDelegate(this.OnEndGetProfit);
            }
            if ((this.onGetProfitCompletedDelegate == null)) {
                this.onGetProfitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProfitCompleted);
            }
            base.InvokeAsync(this.onBeginGetProfitDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vEndPeriod}, this.onEndGetProfitDelegate, this.onGetProfitCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.AccAccBlncShtMapSettingService.svcAccBlncShtMapSetting CreateChannel() {
            return new svcAccBlncShtMapSettingClientChannel(this);
        }
        
        private class svcAccBlncShtMapSettingClientChannel : ChannelBase<svcAccBlncShtMapSetting>, svcAccBlncShtMapSetting {
            
            public svcAccBlncShtMapSettingClientChannel(System.ServiceModel.ClientBase<svcAccBlncShtMapSetting> client) : 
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
            
            public System.IAsyncResult BeginGetAccBlncShtMapFromAccBlncNum(int vAccBlncNum, int vAccBlncType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vAccBlncNum;
                _args[1] = vAccBlncType;
                System.IAsyncResult _result = base.BeginInvoke("GetAccBlncShtMapFromAccBlncNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> EndGetAccBlncShtMapFromAccBlncNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>)(base.EndInvoke("GetAccBlncShtMapFromAccBlncNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAccBlnceShtValuesFromAccBlncNum(int vAccBlncNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccBlncNum;
                System.IAsyncResult _result = base.BeginInvoke("AccBlnceShtValuesFromAccBlncNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> EndAccBlnceShtValuesFromAccBlncNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMapValues>)(base.EndInvoke("AccBlnceShtValuesFromAccBlncNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> vAccBalanceShtMapRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vAccBalanceShtMapRecords;
                _args[1] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Nullable<decimal>>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveValues(RENVAREX.Entities.ACC.AccBalanceShtMapValues vAccBalanceShtMapValuesRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAccBalanceShtMapValuesRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveValues", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveValues", _args, result)));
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
            
            public System.IAsyncResult BeginGetMaxAccBlncNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxAccBlncNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxAccBlncNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxAccBlncNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBlncValuesEndPeriod(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetBlncValuesEndPeriod", _args, callback, asyncState);
                return _result;
            }
            
            public double EndGetBlncValuesEndPeriod(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("GetBlncValuesEndPeriod", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProfit(string vFromDate, string vToDate, double vEndPeriod, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vEndPeriod;
                System.IAsyncResult _result = base.BeginInvoke("GetProfit", _args, callback, asyncState);
                return _result;
            }
            
            public double EndGetProfit(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("GetProfit", _args, result)));
                return _result;
            }
        }
    }
}

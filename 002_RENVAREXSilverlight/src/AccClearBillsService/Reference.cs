namespace RENVAREX.Silverlight.AccClearBillsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AccClearBillsService.svcClearBills")]
    public interface svcClearBills {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginFillComboes(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClrBillFromBlId(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillAccounts> EndGetClrBillFromBlId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClrBillFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.OtherEntities.ClrBillAccounts EndGetClrBillFromHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClrBill_DFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> EndGetClrBill_DFromHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClrBillDFromBlId(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> EndGetClrBillDFromBlId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSave(RENVAREX.Entities.ACC.ClrBills vClrBills, RENVAREX.Entities.ACC.ClrReferences vClrReferences, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD> vClrBillsDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> obsClrVesselSchedule, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, string state, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, object> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBilldDetailsFromQuotation(decimal blId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<decimal, RENVAREX.Entities.OtherEntities.BilldDetailsFromQuttn> EndGetBilldDetailsFromQuotation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginNavigation(string vBlNum, string vNvValue, decimal vBrnchId, int vBillTransFlag, string blType, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndNavigation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMaxBillNum(string blType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxBillNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMaxBillSubNum(System.Nullable<decimal> vBrnchId, string blType, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxBillSubNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMaxDraftNum(int vYear, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetMaxDraftNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMaxBillSubNumValid(string vNum, System.Nullable<decimal> vBrnchId, System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxBillSubNumValid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBillTransFlag(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState);
        
        int EndGetBillTransFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClearExpensesDet(decimal vBlId, decimal vAccId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndGetClearExpensesDet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetBlNote2(decimal blId, int type, System.AsyncCallback callback, object asyncState);
        
        string EndGetBlNote2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSaveBlNote2(decimal blId, string blNote2, int type, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveBlNote2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClrVesselScheduleFromBlId(decimal blId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> EndGetClrVesselScheduleFromBlId(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcClearBillsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccClearBillsService.svcClearBills>, RENVAREX.Silverlight.AccClearBillsService.svcClearBills {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClrBillFromBlIdDelegate;
        
        private EndOperationDelegate onEndGetClrBillFromBlIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrBillFromBlIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClrBillFromHistoryDelegate;
        
        private EndOperationDelegate onEndGetClrBillFromHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrBillFromHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClrBill_DFromHistoryDelegate;
        
        private EndOperationDelegate onEndGetClrBill_DFromHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrBill_DFromHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClrBillDFromBlIdDelegate;
        
        private EndOperationDelegate onEndGetClrBillDFromBlIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrBillDFromBlIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBilldDetailsFromQuotationDelegate;
        
        private EndOperationDelegate onEndGetBilldDetailsFromQuotationDelegate;
        
        private System.Threading.SendOrPostCallback onGetBilldDetailsFromQuotationCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationDelegate;
        
        private EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxBillNumDelegate;
        
        private EndOperationDelegate onEndGetMaxBillNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxBillNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxBillSubNumDelegate;
        
        private EndOperationDelegate onEndGetMaxBillSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxBillSubNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxDraftNumDelegate;
        
        private EndOperationDelegate onEndGetMaxDraftNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxDraftNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxBillSubNumValidDelegate;
        
        private EndOperationDelegate onEndGetMaxBillSubNumValidDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxBillSubNumValidCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBillTransFlagDelegate;
        
        private EndOperationDelegate onEndGetBillTransFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetBillTransFlagCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClearExpensesDetDelegate;
        
        private EndOperationDelegate onEndGetClearExpensesDetDelegate;
        
        private System.Threading.SendOrPostCallback onGetClearExpensesDetCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBlNote2Delegate;
        
        private EndOperationDelegate onEndGetBlNote2Delegate;
        
        private System.Threading.SendOrPostCallback onGetBlNote2CompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveBlNote2Delegate;
        
        private EndOperationDelegate onEndSaveBlNote2Delegate;
        
        private System.Threading.SendOrPostCallback onSaveBlNote2CompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClrVesselScheduleFromBlIdDelegate;
        
        private EndOperationDelegate onEndGetClrVesselScheduleFromBlIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrVesselScheduleFromBlIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcClearBillsClient() {
        }
        
        public svcClearBillsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcClearBillsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcClearBillsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcClearBillsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieConta" +
                            "inerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetClrBillFromBlIdCompletedEventArgs> GetClrBillFromBlIdCompleted;
        
        public event System.EventHandler<GetClrBillFromHistoryCompletedEventArgs> GetClrBillFromHistoryCompleted;
        
        public event System.EventHandler<GetClrBill_DFromHistoryCompletedEventArgs> GetClrBill_DFromHistoryCompleted;
        
        public event System.EventHandler<GetClrBillDFromBlIdCompletedEventArgs> GetClrBillDFromBlIdCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetBilldDetailsFromQuotationCompletedEventArgs> GetBilldDetailsFromQuotationCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<GetMaxBillNumCompletedEventArgs> GetMaxBillNumCompleted;
        
        public event System.EventHandler<GetMaxBillSubNumCompletedEventArgs> GetMaxBillSubNumCompleted;
        
        public event System.EventHandler<GetMaxDraftNumCompletedEventArgs> GetMaxDraftNumCompleted;
        
        public event System.EventHandler<GetMaxBillSubNumValidCompletedEventArgs> GetMaxBillSubNumValidCompleted;
        
        public event System.EventHandler<GetBillTransFlagCompletedEventArgs> GetBillTransFlagCompleted;
        
        public event System.EventHandler<GetClearExpensesDetCompletedEventArgs> GetClearExpensesDetCompleted;
        
        public event System.EventHandler<GetBlNote2CompletedEventArgs> GetBlNote2Completed;
        
        public event System.EventHandler<SaveBlNote2CompletedEventArgs> SaveBlNote2Completed;
        
        public event System.EventHandler<GetClrVesselScheduleFromBlIdCompletedEventArgs> GetClrVesselScheduleFromBlIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginFillComboes(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vDicFlags, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, decimal> vDicFlags = ((System.Collections.Generic.Dictionary<string, decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginFillComboes(vDicFlags, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.Generic.Dictionary<string, decimal> vDicFlags) {
            this.FillComboesAsync(vDicFlags, null);
        }
        
        public void FillComboesAsync(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vDicFlags}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetClrBillFromBlId(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrBillFromBlId(vBlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillAccounts> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetClrBillFromBlId(System.IAsyncResult result) {
            return base.Channel.EndGetClrBillFromBlId(result);
        }
        
        private System.IAsyncResult OnBeginGetClrBillFromBlId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vBlId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetClrBillFromBlId(vBlId, callback, asyncState);
        }
        
        private object[] OnEndGetClrBillFromBlId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillAccounts> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetClrBillFromBlId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrBillFromBlIdCompleted(object state) {
            if ((this.GetClrBillFromBlIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClrBillFromBlIdCompleted(this, new GetClrBillFromBlIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrBillFromBlIdAsync(System.Nullable<decimal> vBlId) {
            this.GetClrBillFromBlIdAsync(vBlId, null);
        }
        
        public void GetClrBillFromBlIdAsync(System.Nullable<decimal> vBlId, object userState) {
            if ((this.onBeginGetClrBillFromBlIdDelegate == null)) {
                this.onBeginGetClrBillFromBlIdDelegate = new BeginOperationDelegate(this.OnBeginGetClrBillFromBlId);
            }
            if ((this.onEndGetClrBillFromBlIdDelegate == null)) {
                this.onEndGetClrBillFromBlIdDelegate = new EndOperationDelegate(this.OnEndGetClrBillFromBlId);
            }
            if ((this.onGetClrBillFromBlIdCompletedDelegate == null)) {
                this.onGetClrBillFromBlIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrBillFromBlIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrBillFromBlIdDelegate, new object[] {
                        vBlId}, this.onEndGetClrBillFromBlIdDelegate, this.onGetClrBillFromBlIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetClrBillFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrBillFromHistory(vH_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.ClrBillAccounts RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetClrBillFromHistory(System.IAsyncResult result) {
            return base.Channel.EndGetClrBillFromHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetClrBillFromHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vH_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetClrBillFromHistory(vH_Id, callback, asyncState);
        }
        
        private object[] OnEndGetClrBillFromHistory(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.ClrBillAccounts retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetClrBillFromHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrBillFromHistoryCompleted(object state) {
            if ((this.GetClrBillFromHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClrBillFromHistoryCompleted(this, new GetClrBillFromHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrBillFromHistoryAsync(System.Nullable<decimal> vH_Id) {
            this.GetClrBillFromHistoryAsync(vH_Id, null);
        }
        
        public void GetClrBillFromHistoryAsync(System.Nullable<decimal> vH_Id, object userState) {
            if ((this.onBeginGetClrBillFromHistoryDelegate == null)) {
                this.onBeginGetClrBillFromHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetClrBillFromHistory);
            }
            if ((this.onEndGetClrBillFromHistoryDelegate == null)) {
                this.onEndGetClrBillFromHistoryDelegate = new EndOperationDelegate(this.OnEndGetClrBillFromHistory);
            }
            if ((this.onGetClrBillFromHistoryCompletedDelegate == null)) {
                this.onGetClrBillFromHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrBillFromHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrBillFromHistoryDelegate, new object[] {
                        vH_Id}, this.onEndGetClrBillFromHistoryDelegate, this.onGetClrBillFromHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetClrBill_DFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrBill_DFromHistory(vH_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetClrBill_DFromHistory(System.IAsyncResult result) {
            return base.Channel.EndGetClrBill_DFromHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetClrBill_DFromHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vH_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetClrBill_DFromHistory(vH_Id, callback, asyncState);
        }
        
        private object[] OnEndGetClrBill_DFromHistory(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetClrBill_DFromHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrBill_DFromHistoryCompleted(object state) {
            if ((this.GetClrBill_DFromHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClrBill_DFromHistoryCompleted(this, new GetClrBill_DFromHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrBill_DFromHistoryAsync(System.Nullable<decimal> vH_Id) {
            this.GetClrBill_DFromHistoryAsync(vH_Id, null);
        }
        
        public void GetClrBill_DFromHistoryAsync(System.Nullable<decimal> vH_Id, object userState) {
            if ((this.onBeginGetClrBill_DFromHistoryDelegate == null)) {
                this.onBeginGetClrBill_DFromHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetClrBill_DFromHistory);
            }
            if ((this.onEndGetClrBill_DFromHistoryDelegate == null)) {
                this.onEndGetClrBill_DFromHistoryDelegate = new EndOperationDelegate(this.OnEndGetClrBill_DFromHistory);
            }
            if ((this.onGetClrBill_DFromHistoryCompletedDelegate == null)) {
                this.onGetClrBill_DFromHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrBill_DFromHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrBill_DFromHistoryDelegate, new object[] {
                        vH_Id}, this.onEndGetClrBill_DFromHistoryDelegate, this.onGetClrBill_DFromHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetClrBillDFromBlId(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrBillDFromBlId(vBlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetClrBillDFromBlId(System.IAsyncResult result) {
            return base.Channel.EndGetClrBillDFromBlId(result);
        }
        
        private System.IAsyncResult OnBeginGetClrBillDFromBlId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vBlId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetClrBillDFromBlId(vBlId, callback, asyncState);
        }
        
        private object[] OnEndGetClrBillDFromBlId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetClrBillDFromBlId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrBillDFromBlIdCompleted(object state) {
            if ((this.GetClrBillDFromBlIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClrBillDFromBlIdCompleted(this, new GetClrBillDFromBlIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrBillDFromBlIdAsync(System.Nullable<decimal> vBlId) {
            this.GetClrBillDFromBlIdAsync(vBlId, null);
        }
        
        public void GetClrBillDFromBlIdAsync(System.Nullable<decimal> vBlId, object userState) {
            if ((this.onBeginGetClrBillDFromBlIdDelegate == null)) {
                this.onBeginGetClrBillDFromBlIdDelegate = new BeginOperationDelegate(this.OnBeginGetClrBillDFromBlId);
            }
            if ((this.onEndGetClrBillDFromBlIdDelegate == null)) {
                this.onEndGetClrBillDFromBlIdDelegate = new EndOperationDelegate(this.OnEndGetClrBillDFromBlId);
            }
            if ((this.onGetClrBillDFromBlIdCompletedDelegate == null)) {
                this.onGetClrBillDFromBlIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrBillDFromBlIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrBillDFromBlIdDelegate, new object[] {
                        vBlId}, this.onEndGetClrBillDFromBlIdDelegate, this.onGetClrBillDFromBlIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginSave(RENVAREX.Entities.ACC.ClrBills vClrBills, RENVAREX.Entities.ACC.ClrReferences vClrReferences, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD> vClrBillsDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> obsClrVesselSchedule, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vClrBills, vClrReferences, vClrBillsDRecords, obsGoodsDetails, obsClrVesselSchedule, obsDeletedEntitiesInfo, state, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.ClrBills vClrBills = ((RENVAREX.Entities.ACC.ClrBills)(inValues[0]));
            RENVAREX.Entities.ACC.ClrReferences vClrReferences = ((RENVAREX.Entities.ACC.ClrReferences)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD> vClrBillsDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> obsClrVesselSchedule = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[5]));
            string state = ((string)(inValues[6]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginSave(vClrBills, vClrReferences, vClrBillsDRecords, obsGoodsDetails, obsClrVesselSchedule, obsDeletedEntitiesInfo, state, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.ACC.ClrBills vClrBills, RENVAREX.Entities.ACC.ClrReferences vClrReferences, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD> vClrBillsDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> obsClrVesselSchedule, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, string state) {
            this.SaveAsync(vClrBills, vClrReferences, vClrBillsDRecords, obsGoodsDetails, obsClrVesselSchedule, obsDeletedEntitiesInfo, state, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.ACC.ClrBills vClrBills, RENVAREX.Entities.ACC.ClrReferences vClrReferences, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD> vClrBillsDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> obsClrVesselSchedule, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, string state, object userState) {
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
                        vClrBills,
                        vClrReferences,
                        vClrBillsDRecords,
                        obsGoodsDetails,
                        obsClrVesselSchedule,
                        obsDeletedEntitiesInfo,
                        state}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetBilldDetailsFromQuotation(decimal blId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBilldDetailsFromQuotation(blId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, RENVAREX.Entities.OtherEntities.BilldDetailsFromQuttn> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetBilldDetailsFromQuotation(System.IAsyncResult result) {
            return base.Channel.EndGetBilldDetailsFromQuotation(result);
        }
        
        private System.IAsyncResult OnBeginGetBilldDetailsFromQuotation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal blId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetBilldDetailsFromQuotation(blId, callback, asyncState);
        }
        
        private object[] OnEndGetBilldDetailsFromQuotation(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, RENVAREX.Entities.OtherEntities.BilldDetailsFromQuttn> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetBilldDetailsFromQuotation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBilldDetailsFromQuotationCompleted(object state) {
            if ((this.GetBilldDetailsFromQuotationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBilldDetailsFromQuotationCompleted(this, new GetBilldDetailsFromQuotationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBilldDetailsFromQuotationAsync(decimal blId) {
            this.GetBilldDetailsFromQuotationAsync(blId, null);
        }
        
        public void GetBilldDetailsFromQuotationAsync(decimal blId, object userState) {
            if ((this.onBeginGetBilldDetailsFromQuotationDelegate == null)) {
                this.onBeginGetBilldDetailsFromQuotationDelegate = new BeginOperationDelegate(this.OnBeginGetBilldDetailsFromQuotation);
            }
            if ((this.onEndGetBilldDetailsFromQuotationDelegate == null)) {
                this.onEndGetBilldDetailsFromQuotationDelegate = new EndOperationDelegate(this.OnEndGetBilldDetailsFromQuotation);
            }
            if ((this.onGetBilldDetailsFromQuotationCompletedDelegate == null)) {
                this.onGetBilldDetailsFromQuotationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBilldDetailsFromQuotationCompleted);
            }
            base.InvokeAsync(this.onBeginGetBilldDetailsFromQuotationDelegate, new object[] {
                        blId}, this.onEndGetBilldDetailsFromQuotationDelegate, this.onGetBilldDetailsFromQuotationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndDelete(result);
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
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginNavigation(string vBlNum, string vNvValue, decimal vBrnchId, int vBillTransFlag, string blType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vBlNum, vNvValue, vBrnchId, vBillTransFlag, blType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vBlNum = ((string)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            decimal vBrnchId = ((decimal)(inValues[2]));
            int vBillTransFlag = ((int)(inValues[3]));
            string blType = ((string)(inValues[4]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginNavigation(vBlNum, vNvValue, vBrnchId, vBillTransFlag, blType, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string vBlNum, string vNvValue, decimal vBrnchId, int vBillTransFlag, string blType) {
            this.NavigationAsync(vBlNum, vNvValue, vBrnchId, vBillTransFlag, blType, null);
        }
        
        public void NavigationAsync(string vBlNum, string vNvValue, decimal vBrnchId, int vBillTransFlag, string blType, object userState) {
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
                        vBlNum,
                        vNvValue,
                        vBrnchId,
                        vBillTransFlag,
                        blType}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetMaxBillNum(string blType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxBillNum(blType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetMaxBillNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxBillNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxBillNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string blType = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetMaxBillNum(blType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxBillNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetMaxBillNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxBillNumCompleted(object state) {
            if ((this.GetMaxBillNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxBillNumCompleted(this, new GetMaxBillNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxBillNumAsync(string blType) {
            this.GetMaxBillNumAsync(blType, null);
        }
        
        public void GetMaxBillNumAsync(string blType, object userState) {
            if ((this.onBeginGetMaxBillNumDelegate == null)) {
                this.onBeginGetMaxBillNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxBillNum);
            }
            if ((this.onEndGetMaxBillNumDelegate == null)) {
                this.onEndGetMaxBillNumDelegate = new EndOperationDelegate(this.OnEndGetMaxBillNum);
            }
            if ((this.onGetMaxBillNumCompletedDelegate == null)) {
                this.onGetMaxBillNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxBillNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxBillNumDelegate, new object[] {
                        blType}, this.onEndGetMaxBillNumDelegate, this.onGetMaxBillNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetMaxBillSubNum(System.Nullable<decimal> vBrnchId, string blType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxBillSubNum(vBrnchId, blType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetMaxBillSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxBillSubNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxBillSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vBrnchId = ((System.Nullable<decimal>)(inValues[0]));
            string blType = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetMaxBillSubNum(vBrnchId, blType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxBillSubNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetMaxBillSubNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxBillSubNumCompleted(object state) {
            if ((this.GetMaxBillSubNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxBillSubNumCompleted(this, new GetMaxBillSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxBillSubNumAsync(System.Nullable<decimal> vBrnchId, string blType) {
            this.GetMaxBillSubNumAsync(vBrnchId, blType, null);
        }
        
        public void GetMaxBillSubNumAsync(System.Nullable<decimal> vBrnchId, string blType, object userState) {
            if ((this.onBeginGetMaxBillSubNumDelegate == null)) {
                this.onBeginGetMaxBillSubNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxBillSubNum);
            }
            if ((this.onEndGetMaxBillSubNumDelegate == null)) {
                this.onEndGetMaxBillSubNumDelegate = new EndOperationDelegate(this.OnEndGetMaxBillSubNum);
            }
            if ((this.onGetMaxBillSubNumCompletedDelegate == null)) {
                this.onGetMaxBillSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxBillSubNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxBillSubNumDelegate, new object[] {
                        vBrnchId,
                        blType}, this.onEndGetMaxBillSubNumDelegate, this.onGetMaxBillSubNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetMaxDraftNum(int vYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxDraftNum(vYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetMaxDraftNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxDraftNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxDraftNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetMaxDraftNum(vYear, callback, asyncState);
        }
        
        private object[] OnEndGetMaxDraftNum(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetMaxDraftNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxDraftNumCompleted(object state) {
            if ((this.GetMaxDraftNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxDraftNumCompleted(this, new GetMaxDraftNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxDraftNumAsync(int vYear) {
            this.GetMaxDraftNumAsync(vYear, null);
        }
        
        public void GetMaxDraftNumAsync(int vYear, object userState) {
            if ((this.onBeginGetMaxDraftNumDelegate == null)) {
                this.onBeginGetMaxDraftNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxDraftNum);
            }
            if ((this.onEndGetMaxDraftNumDelegate == null)) {
                this.onEndGetMaxDraftNumDelegate = new EndOperationDelegate(this.OnEndGetMaxDraftNum);
            }
            if ((this.onGetMaxDraftNumCompletedDelegate == null)) {
                this.onGetMaxDraftNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxDraftNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxDraftNumDelegate, new object[] {
                        vYear}, this.onEndGetMaxDraftNumDelegate, this.onGetMaxDraftNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetMaxBillSubNumValid(string vNum, System.Nullable<decimal> vBrnchId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxBillSubNumValid(vNum, vBrnchId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetMaxBillSubNumValid(System.IAsyncResult result) {
            return base.Channel.EndGetMaxBillSubNumValid(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxBillSubNumValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vNum = ((string)(inValues[0]));
            System.Nullable<decimal> vBrnchId = ((System.Nullable<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetMaxBillSubNumValid(vNum, vBrnchId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxBillSubNumValid(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetMaxBillSubNumValid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxBillSubNumValidCompleted(object state) {
            if ((this.GetMaxBillSubNumValidCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxBillSubNumValidCompleted(this, new GetMaxBillSubNumValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxBillSubNumValidAsync(string vNum, System.Nullable<decimal> vBrnchId) {
            this.GetMaxBillSubNumValidAsync(vNum, vBrnchId, null);
        }
        
        public void GetMaxBillSubNumValidAsync(string vNum, System.Nullable<decimal> vBrnchId, object userState) {
            if ((this.onBeginGetMaxBillSubNumValidDelegate == null)) {
                this.onBeginGetMaxBillSubNumValidDelegate = new BeginOperationDelegate(this.OnBeginGetMaxBillSubNumValid);
            }
            if ((this.onEndGetMaxBillSubNumValidDelegate == null)) {
                this.onEndGetMaxBillSubNumValidDelegate = new EndOperationDelegate(this.OnEndGetMaxBillSubNumValid);
            }
            if ((this.onGetMaxBillSubNumValidCompletedDelegate == null)) {
                this.onGetMaxBillSubNumValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxBillSubNumValidCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxBillSubNumValidDelegate, new object[] {
                        vNum,
                        vBrnchId}, this.onEndGetMaxBillSubNumValidDelegate, this.onGetMaxBillSubNumValidCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetBillTransFlag(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBillTransFlag(vBlId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetBillTransFlag(System.IAsyncResult result) {
            return base.Channel.EndGetBillTransFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetBillTransFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vBlId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetBillTransFlag(vBlId, callback, asyncState);
        }
        
        private object[] OnEndGetBillTransFlag(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetBillTransFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBillTransFlagCompleted(object state) {
            if ((this.GetBillTransFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBillTransFlagCompleted(this, new GetBillTransFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBillTransFlagAsync(System.Nullable<decimal> vBlId) {
            this.GetBillTransFlagAsync(vBlId, null);
        }
        
        public void GetBillTransFlagAsync(System.Nullable<decimal> vBlId, object userState) {
            if ((this.onBeginGetBillTransFlagDelegate == null)) {
                this.onBeginGetBillTransFlagDelegate = new BeginOperationDelegate(this.OnBeginGetBillTransFlag);
            }
            if ((this.onEndGetBillTransFlagDelegate == null)) {
                this.onEndGetBillTransFlagDelegate = new EndOperationDelegate(this.OnEndGetBillTransFlag);
            }
            if ((this.onGetBillTransFlagCompletedDelegate == null)) {
                this.onGetBillTransFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBillTransFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetBillTransFlagDelegate, new object[] {
                        vBlId}, this.onEndGetBillTransFlagDelegate, this.onGetBillTransFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetClearExpensesDet(decimal vBlId, decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClearExpensesDet(vBlId, vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetClearExpensesDet(System.IAsyncResult result) {
            return base.Channel.EndGetClearExpensesDet(result);
        }
        
        private System.IAsyncResult OnBeginGetClearExpensesDet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vBlId = ((decimal)(inValues[0]));
            decimal vAccId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetClearExpensesDet(vBlId, vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetClearExpensesDet(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetClearExpensesDet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClearExpensesDetCompleted(object state) {
            if ((this.GetClearExpensesDetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClearExpensesDetCompleted(this, new GetClearExpensesDetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClearExpensesDetAsync(decimal vBlId, decimal vAccId) {
            this.GetClearExpensesDetAsync(vBlId, vAccId, null);
        }
        
        public void GetClearExpensesDetAsync(decimal vBlId, decimal vAccId, object userState) {
            if ((this.onBeginGetClearExpensesDetDelegate == null)) {
                this.onBeginGetClearExpensesDetDelegate = new BeginOperationDelegate(this.OnBeginGetClearExpensesDet);
            }
            if ((this.onEndGetClearExpensesDetDelegate == null)) {
                this.onEndGetClearExpensesDetDelegate = new EndOperationDelegate(this.OnEndGetClearExpensesDet);
            }
            if ((this.onGetClearExpensesDetCompletedDelegate == null)) {
                this.onGetClearExpensesDetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClearExpensesDetCompleted);
            }
            base.InvokeAsync(this.onBeginGetClearExpensesDetDelegate, new object[] {
                        vBlId,
                        vAccId}, this.onEndGetClearExpensesDetDelegate, this.onGetClearExpensesDetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetBlNote2(decimal blId, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBlNote2(blId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetBlNote2(System.IAsyncResult result) {
            return base.Channel.EndGetBlNote2(result);
        }
        
        private System.IAsyncResult OnBeginGetBlNote2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal blId = ((decimal)(inValues[0]));
            int type = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetBlNote2(blId, type, callback, asyncState);
        }
        
        private object[] OnEndGetBlNote2(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetBlNote2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBlNote2Completed(object state) {
            if ((this.GetBlNote2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBlNote2Completed(this, new GetBlNote2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBlNote2Async(decimal blId, int type) {
            this.GetBlNote2Async(blId, type, null);
        }
        
        public void GetBlNote2Async(decimal blId, int type, object userState) {
            if ((this.onBeginGetBlNote2Delegate == null)) {
                this.onBeginGetBlNote2Delegate = new BeginOperationDelegate(this.OnBeginGetBlNote2);
            }
            if ((this.onEndGetBlNote2Delegate == null)) {
                this.onEndGetBlNote2Delegate = new EndOperationDelegate(this.OnEndGetBlNote2);
            }
            if ((this.onGetBlNote2CompletedDelegate == null)) {
                this.onGetBlNote2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBlNote2Completed);
            }
            base.InvokeAsync(this.onBeginGetBlNote2Delegate, new object[] {
                        blId,
                        type}, this.onEndGetBlNote2Delegate, this.onGetBlNote2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginSaveBlNote2(decimal blId, string blNote2, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBlNote2(blId, blNote2, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndSaveBlNote2(System.IAsyncResult result) {
            return base.Channel.EndSaveBlNote2(result);
        }
        
        private System.IAsyncResult OnBeginSaveBlNote2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal blId = ((decimal)(inValues[0]));
            string blNote2 = ((string)(inValues[1]));
            int type = ((int)(inValues[2]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginSaveBlNote2(blId, blNote2, type, callback, asyncState);
        }
        
        private object[] OnEndSaveBlNote2(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndSaveBlNote2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBlNote2Completed(object state) {
            if ((this.SaveBlNote2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveBlNote2Completed(this, new SaveBlNote2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveBlNote2Async(decimal blId, string blNote2, int type) {
            this.SaveBlNote2Async(blId, blNote2, type, null);
        }
        
        public void SaveBlNote2Async(decimal blId, string blNote2, int type, object userState) {
            if ((this.onBeginSaveBlNote2Delegate == null)) {
                this.onBeginSaveBlNote2Delegate = new BeginOperationDelegate(this.OnBeginSaveBlNote2);
            }
            if ((this.onEndSaveBlNote2Delegate == null)) {
                this.onEndSaveBlNote2Delegate = new EndOperationDelegate(this.OnEndSaveBlNote2);
            }
            if ((this.onSaveBlNote2CompletedDelegate == null)) {
                this.onSaveBlNote2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBlNote2Completed);
            }
            base.InvokeAsync(this.onBeginSaveBlNote2Delegate, new object[] {
                        blId,
                        blNote2,
                        type}, this.onEndSaveBlNote2Delegate, this.onSaveBlNote2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccClearBillsService.svcClearBills.BeginGetClrVesselScheduleFromBlId(decimal blId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrVesselScheduleFromBlId(blId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> RENVAREX.Silverlight.AccClearBillsService.svcClearBills.EndGetClrVesselScheduleFromBlId(System.IAsyncResult result) {
            return base.Channel.EndGetClrVesselScheduleFromBlId(result);
        }
        
        private System.IAsyncResult OnBeginGetClrVesselScheduleFromBlId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal blId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).BeginGetClrVesselScheduleFromBlId(blId, callback, asyncState);
        }
        
        private object[] OnEndGetClrVesselScheduleFromBlId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> retVal = ((RENVAREX.Silverlight.AccClearBillsService.svcClearBills)(this)).EndGetClrVesselScheduleFromBlId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrVesselScheduleFromBlIdCompleted(object state) {
            if ((this.GetClrVesselScheduleFromBlIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClrVesselScheduleFromBlIdCompleted(this, new GetClrVesselScheduleFromBlIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClrVesselScheduleFromBlIdAsync(decimal blId) {
            this.GetClrVesselScheduleFromBlIdAsync(blId, null);
        }
        
        public void GetClrVesselScheduleFromBlIdAsync(decimal blId, object userState) {
            if ((this.onBeginGetClrVesselScheduleFromBlIdDelegate == null)) {
                this.onBeginGetClrVesselScheduleFromBlIdDelegate = new BeginOperationDelegate(this.OnBeginGetClrVesselScheduleFromBlId);
            }
            if ((this.onEndGetClrVesselScheduleFromBlIdDelegate == null)) {
                this.onEndGetClrVesselScheduleFromBlIdDelegate = new EndOperationDelegate(this.OnEndGetClrVesselScheduleFromBlId);
            }
            if ((this.onGetClrVesselScheduleFromBlIdCompletedDelegate == null)) {
                this.onGetClrVesselScheduleFromBlIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrVesselScheduleFromBlIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrVesselScheduleFromBlIdDelegate, new object[] {
                        blId}, this.onEndGetClrVesselScheduleFromBlIdDelegate, this.onGetClrVesselScheduleFromBlIdCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.AccClearBillsService.svcClearBills CreateChannel() {
            return new svcClearBillsClientChannel(this);
        }
        
        private class svcClearBillsClientChannel : ChannelBase<RENVAREX.Silverlight.AccClearBillsService.svcClearBills>, RENVAREX.Silverlight.AccClearBillsService.svcClearBills {
            
            public svcClearBillsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.AccClearBillsService.svcClearBills> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.Collections.Generic.Dictionary<string, decimal> vDicFlags, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDicFlags;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrBillFromBlId(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrBillFromBlId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillAccounts> EndGetClrBillFromBlId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillAccounts>)(base.EndInvoke("GetClrBillFromBlId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrBillFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vH_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetClrBillFromHistory", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.ClrBillAccounts EndGetClrBillFromHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.ClrBillAccounts _result = ((RENVAREX.Entities.OtherEntities.ClrBillAccounts)(base.EndInvoke("GetClrBillFromHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrBill_DFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vH_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetClrBill_DFromHistory", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> EndGetClrBill_DFromHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts>)(base.EndInvoke("GetClrBill_DFromHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrBillDFromBlId(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrBillDFromBlId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> EndGetClrBillDFromBlId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrBillDAccounts>)(base.EndInvoke("GetClrBillDFromBlId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.ACC.ClrBills vClrBills, RENVAREX.Entities.ACC.ClrReferences vClrReferences, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrBillsD> vClrBillsDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> obsClrVesselSchedule, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, string state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = vClrBills;
                _args[1] = vClrReferences;
                _args[2] = vClrBillsDRecords;
                _args[3] = obsGoodsDetails;
                _args[4] = obsClrVesselSchedule;
                _args[5] = obsDeletedEntitiesInfo;
                _args[6] = state;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBilldDetailsFromQuotation(decimal blId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = blId;
                System.IAsyncResult _result = base.BeginInvoke("GetBilldDetailsFromQuotation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<decimal, RENVAREX.Entities.OtherEntities.BilldDetailsFromQuttn> EndGetBilldDetailsFromQuotation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<decimal, RENVAREX.Entities.OtherEntities.BilldDetailsFromQuttn> _result = ((System.Collections.Generic.Dictionary<decimal, RENVAREX.Entities.OtherEntities.BilldDetailsFromQuttn>)(base.EndInvoke("GetBilldDetailsFromQuotation", _args, result)));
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
            
            public System.IAsyncResult BeginNavigation(string vBlNum, string vNvValue, decimal vBrnchId, int vBillTransFlag, string blType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vBlNum;
                _args[1] = vNvValue;
                _args[2] = vBrnchId;
                _args[3] = vBillTransFlag;
                _args[4] = blType;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxBillNum(string blType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = blType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxBillNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxBillNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxBillNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxBillSubNum(System.Nullable<decimal> vBrnchId, string blType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vBrnchId;
                _args[1] = blType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxBillSubNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxBillSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxBillSubNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxDraftNum(int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDraftNum", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndGetMaxDraftNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetMaxDraftNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxBillSubNumValid(string vNum, System.Nullable<decimal> vBrnchId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vNum;
                _args[1] = vBrnchId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxBillSubNumValid", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxBillSubNumValid(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxBillSubNumValid", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBillTransFlag(System.Nullable<decimal> vBlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBlId;
                System.IAsyncResult _result = base.BeginInvoke("GetBillTransFlag", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetBillTransFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetBillTransFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClearExpensesDet(decimal vBlId, decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vBlId;
                _args[1] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetClearExpensesDet", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndGetClearExpensesDet(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(base.EndInvoke("GetClearExpensesDet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBlNote2(decimal blId, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = blId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetBlNote2", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetBlNote2(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetBlNote2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveBlNote2(decimal blId, string blNote2, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = blId;
                _args[1] = blNote2;
                _args[2] = type;
                System.IAsyncResult _result = base.BeginInvoke("SaveBlNote2", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveBlNote2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveBlNote2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrVesselScheduleFromBlId(decimal blId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = blId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrVesselScheduleFromBlId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> EndGetClrVesselScheduleFromBlId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrVesselSchedule>)(base.EndInvoke("GetClrVesselScheduleFromBlId", _args, result)));
                return _result;
            }
        }
    }
}

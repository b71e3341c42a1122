[assembly: System.Runtime.Serialization.ContractNamespaceAttribute("http://schemas.datacontract.org/2004/07/RENVAREX.SalarySystemWCF.DC.PR", ClrNamespace="RENVAREX.Silverlight.PrSalaryTransactionService")]
[assembly: System.Runtime.Serialization.ContractNamespaceAttribute("http://schemas.datacontract.org/2004/07/RENVAREX.Entities.OtherEntities", ClrNamespace="RENVAREX.Entities.OtherEntities")]

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System.Runtime.Serialization;
    using System;
    
    
    public partial class ArgGetSalaryCodesAmountsAndSum : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int monthOfSelectedVoucherField;
        
        private System.Collections.Generic.Dictionary<string, string> salaryRepAsNameValuesField;
        
        private int vYearField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int monthOfSelectedVoucher {
            get {
                return this.monthOfSelectedVoucherField;
            }
            set {
                if ((this.monthOfSelectedVoucherField.Equals(value) != true)) {
                    this.monthOfSelectedVoucherField = value;
                    this.RaisePropertyChanged("monthOfSelectedVoucher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Collections.Generic.Dictionary<string, string> salaryRepAsNameValues {
            get {
                return this.salaryRepAsNameValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.salaryRepAsNameValuesField, value) != true)) {
                    this.salaryRepAsNameValuesField = value;
                    this.RaisePropertyChanged("salaryRepAsNameValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int vYear {
            get {
                return this.vYearField;
            }
            set {
                if ((this.vYearField.Equals(value) != true)) {
                    this.vYearField = value;
                    this.RaisePropertyChanged("vYear");
                }
            }
        }
    }
}

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcSalaryTransactionChannel : RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateEmp_OT_PercentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public UpdateEmp_OT_PercentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CreateSalaryVoucherDetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CreateSalaryVoucherDetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CreateEmpBankVchrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CreateEmpBankVchrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TestIfExistRepMainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public TestIfExistRepMainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSalaryCodesAmountsAndSumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSalaryCodesAmountsAndSumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetSalaryMonthCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSalaryMonthCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.Dictionary<int, string> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.Dictionary<int, string>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSalaryMonthlyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSalaryMonthlyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListSalaryBanksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ListSalaryBanksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListOvertimeBanksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ListOvertimeBanksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(this.results[0]));
            }
        }
    }
    
    public partial class svcSalaryTransactionClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction>, RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction {
        
        public void UpdateEmp_OT_PercentsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrEmployees> vList, object userState) {
            if ((this.onBeginUpdateEmp_OT_PercentsDelegate == null)) {
                this.onBeginUpdateEmp_OT_PercentsDelegate = new BeginOperationDelegate(this.OnBeginUpdateEmp_OT_Percents);
            }
            if ((this.onEndUpdateEmp_OT_PercentsDelegate == null)) {
                this.onEndUpdateEmp_OT_PercentsDelegate = new EndOperationDelegate(this.OnEndUpdateEmp_OT_Percents);
            }
            if ((this.onUpdateEmp_OT_PercentsCompletedDelegate == null)) {
                this.onUpdateEmp_OT_PercentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEmp_OT_PercentsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateEmp_OT_PercentsDelegate, new object[] {
                        vList}, this.onEndUpdateEmp_OT_PercentsDelegate, this.onUpdateEmp_OT_PercentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginCreateSalaryVoucherDet(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSalaryVoucherDet(month, vchrTypeId, paymentAccId, vYear, vDepId, vSummationFlag, vCostCenterFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndCreateSalaryVoucherDet(System.IAsyncResult result) {
            return base.Channel.EndCreateSalaryVoucherDet(result);
        }
        
        private System.IAsyncResult OnBeginCreateSalaryVoucherDet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int month = ((int)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            decimal paymentAccId = ((decimal)(inValues[2]));
            int vYear = ((int)(inValues[3]));
            decimal vDepId = ((decimal)(inValues[4]));
            bool vSummationFlag = ((bool)(inValues[5]));
            bool vCostCenterFlag = ((bool)(inValues[6]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginCreateSalaryVoucherDet(month, vchrTypeId, paymentAccId, vYear, vDepId, vSummationFlag, vCostCenterFlag, callback, asyncState);
        }
        
        private object[] OnEndCreateSalaryVoucherDet(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndCreateSalaryVoucherDet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateSalaryVoucherDetCompleted(object state) {
            if ((this.CreateSalaryVoucherDetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateSalaryVoucherDetCompleted(this, new CreateSalaryVoucherDetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateSalaryVoucherDetAsync(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag) {
            this.CreateSalaryVoucherDetAsync(month, vchrTypeId, paymentAccId, vYear, vDepId, vSummationFlag, vCostCenterFlag, null);
        }
        
        public void CreateSalaryVoucherDetAsync(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, decimal vDepId, bool vSummationFlag, bool vCostCenterFlag, object userState) {
            if ((this.onBeginCreateSalaryVoucherDetDelegate == null)) {
                this.onBeginCreateSalaryVoucherDetDelegate = new BeginOperationDelegate(this.OnBeginCreateSalaryVoucherDet);
            }
            if ((this.onEndCreateSalaryVoucherDetDelegate == null)) {
                this.onEndCreateSalaryVoucherDetDelegate = new EndOperationDelegate(this.OnEndCreateSalaryVoucherDet);
            }
            if ((this.onCreateSalaryVoucherDetCompletedDelegate == null)) {
                this.onCreateSalaryVoucherDetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateSalaryVoucherDetCompleted);
            }
            base.InvokeAsync(this.onBeginCreateSalaryVoucherDetDelegate, new object[] {
                        month,
                        vchrTypeId,
                        paymentAccId,
                        vYear,
                        vDepId,
                        vSummationFlag,
                        vCostCenterFlag}, this.onEndCreateSalaryVoucherDetDelegate, this.onCreateSalaryVoucherDetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginCreateEmpBankVchr(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, bool vSummationFlag, bool vCostCenterFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateEmpBankVchr(month, vchrTypeId, paymentAccId, vYear, vSummationFlag, vCostCenterFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndCreateEmpBankVchr(System.IAsyncResult result) {
            return base.Channel.EndCreateEmpBankVchr(result);
        }
        
        private System.IAsyncResult OnBeginCreateEmpBankVchr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int month = ((int)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            decimal paymentAccId = ((decimal)(inValues[2]));
            int vYear = ((int)(inValues[3]));
            bool vSummationFlag = ((bool)(inValues[4]));
            bool vCostCenterFlag = ((bool)(inValues[5]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginCreateEmpBankVchr(month, vchrTypeId, paymentAccId, vYear, vSummationFlag, vCostCenterFlag, callback, asyncState);
        }
        
        private object[] OnEndCreateEmpBankVchr(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndCreateEmpBankVchr(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateEmpBankVchrCompleted(object state) {
            if ((this.CreateEmpBankVchrCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateEmpBankVchrCompleted(this, new CreateEmpBankVchrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateEmpBankVchrAsync(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, bool vSummationFlag, bool vCostCenterFlag) {
            this.CreateEmpBankVchrAsync(month, vchrTypeId, paymentAccId, vYear, vSummationFlag, vCostCenterFlag, null);
        }
        
        public void CreateEmpBankVchrAsync(int month, decimal vchrTypeId, decimal paymentAccId, int vYear, bool vSummationFlag, bool vCostCenterFlag, object userState) {
            if ((this.onBeginCreateEmpBankVchrDelegate == null)) {
                this.onBeginCreateEmpBankVchrDelegate = new BeginOperationDelegate(this.OnBeginCreateEmpBankVchr);
            }
            if ((this.onEndCreateEmpBankVchrDelegate == null)) {
                this.onEndCreateEmpBankVchrDelegate = new EndOperationDelegate(this.OnEndCreateEmpBankVchr);
            }
            if ((this.onCreateEmpBankVchrCompletedDelegate == null)) {
                this.onCreateEmpBankVchrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateEmpBankVchrCompleted);
            }
            base.InvokeAsync(this.onBeginCreateEmpBankVchrDelegate, new object[] {
                        month,
                        vchrTypeId,
                        paymentAccId,
                        vYear,
                        vSummationFlag,
                        vCostCenterFlag}, this.onEndCreateEmpBankVchrDelegate, this.onCreateEmpBankVchrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginTestIfExistRepMain(decimal vRepMId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestIfExistRepMain(vRepMId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndTestIfExistRepMain(System.IAsyncResult result) {
            return base.Channel.EndTestIfExistRepMain(result);
        }
        
        private System.IAsyncResult OnBeginTestIfExistRepMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vRepMId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginTestIfExistRepMain(vRepMId, callback, asyncState);
        }
        
        private object[] OnEndTestIfExistRepMain(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndTestIfExistRepMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestIfExistRepMainCompleted(object state) {
            if ((this.TestIfExistRepMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TestIfExistRepMainCompleted(this, new TestIfExistRepMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TestIfExistRepMainAsync(decimal vRepMId) {
            this.TestIfExistRepMainAsync(vRepMId, null);
        }
        
        public void TestIfExistRepMainAsync(decimal vRepMId, object userState) {
            if ((this.onBeginTestIfExistRepMainDelegate == null)) {
                this.onBeginTestIfExistRepMainDelegate = new BeginOperationDelegate(this.OnBeginTestIfExistRepMain);
            }
            if ((this.onEndTestIfExistRepMainDelegate == null)) {
                this.onEndTestIfExistRepMainDelegate = new EndOperationDelegate(this.OnEndTestIfExistRepMain);
            }
            if ((this.onTestIfExistRepMainCompletedDelegate == null)) {
                this.onTestIfExistRepMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestIfExistRepMainCompleted);
            }
            base.InvokeAsync(this.onBeginTestIfExistRepMainDelegate, new object[] {
                        vRepMId}, this.onEndTestIfExistRepMainDelegate, this.onTestIfExistRepMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetSalaryCodesAmountsAndSum(RENVAREX.Silverlight.PrSalaryTransactionService.ArgGetSalaryCodesAmountsAndSum vArg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalaryCodesAmountsAndSum(vArg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetSalaryCodesAmountsAndSum(System.IAsyncResult result) {
            return base.Channel.EndGetSalaryCodesAmountsAndSum(result);
        }
        
        private System.IAsyncResult OnBeginGetSalaryCodesAmountsAndSum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.PrSalaryTransactionService.ArgGetSalaryCodesAmountsAndSum vArg = ((RENVAREX.Silverlight.PrSalaryTransactionService.ArgGetSalaryCodesAmountsAndSum)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetSalaryCodesAmountsAndSum(vArg, callback, asyncState);
        }
        
        private object[] OnEndGetSalaryCodesAmountsAndSum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetSalaryCodesAmountsAndSum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSalaryCodesAmountsAndSumCompleted(object state) {
            if ((this.GetSalaryCodesAmountsAndSumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSalaryCodesAmountsAndSumCompleted(this, new GetSalaryCodesAmountsAndSumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSalaryCodesAmountsAndSumAsync(RENVAREX.Silverlight.PrSalaryTransactionService.ArgGetSalaryCodesAmountsAndSum vArg) {
            this.GetSalaryCodesAmountsAndSumAsync(vArg, null);
        }
        
        public void GetSalaryCodesAmountsAndSumAsync(RENVAREX.Silverlight.PrSalaryTransactionService.ArgGetSalaryCodesAmountsAndSum vArg, object userState) {
            if ((this.onBeginGetSalaryCodesAmountsAndSumDelegate == null)) {
                this.onBeginGetSalaryCodesAmountsAndSumDelegate = new BeginOperationDelegate(this.OnBeginGetSalaryCodesAmountsAndSum);
            }
            if ((this.onEndGetSalaryCodesAmountsAndSumDelegate == null)) {
                this.onEndGetSalaryCodesAmountsAndSumDelegate = new EndOperationDelegate(this.OnEndGetSalaryCodesAmountsAndSum);
            }
            if ((this.onGetSalaryCodesAmountsAndSumCompletedDelegate == null)) {
                this.onGetSalaryCodesAmountsAndSumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalaryCodesAmountsAndSumCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalaryCodesAmountsAndSumDelegate, new object[] {
                        vArg}, this.onEndGetSalaryCodesAmountsAndSumDelegate, this.onGetSalaryCodesAmountsAndSumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetSalaryMonthCodes(int year, int month, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalaryMonthCodes(year, month, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<int, string> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetSalaryMonthCodes(System.IAsyncResult result) {
            return base.Channel.EndGetSalaryMonthCodes(result);
        }
        
        private System.IAsyncResult OnBeginGetSalaryMonthCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int year = ((int)(inValues[0]));
            int month = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetSalaryMonthCodes(year, month, callback, asyncState);
        }
        
        private object[] OnEndGetSalaryMonthCodes(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<int, string> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetSalaryMonthCodes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSalaryMonthCodesCompleted(object state) {
            if ((this.GetSalaryMonthCodesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSalaryMonthCodesCompleted(this, new GetSalaryMonthCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSalaryMonthCodesAsync(int year, int month) {
            this.GetSalaryMonthCodesAsync(year, month, null);
        }
        
        public void GetSalaryMonthCodesAsync(int year, int month, object userState) {
            if ((this.onBeginGetSalaryMonthCodesDelegate == null)) {
                this.onBeginGetSalaryMonthCodesDelegate = new BeginOperationDelegate(this.OnBeginGetSalaryMonthCodes);
            }
            if ((this.onEndGetSalaryMonthCodesDelegate == null)) {
                this.onEndGetSalaryMonthCodesDelegate = new EndOperationDelegate(this.OnEndGetSalaryMonthCodes);
            }
            if ((this.onGetSalaryMonthCodesCompletedDelegate == null)) {
                this.onGetSalaryMonthCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalaryMonthCodesCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalaryMonthCodesDelegate, new object[] {
                        year,
                        month}, this.onEndGetSalaryMonthCodesDelegate, this.onGetSalaryMonthCodesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginGetSalaryMonthlyList(System.Collections.Generic.Dictionary<string, string> vPar1, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalaryMonthlyList(vPar1, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndGetSalaryMonthlyList(System.IAsyncResult result) {
            return base.Channel.EndGetSalaryMonthlyList(result);
        }
        
        private System.IAsyncResult OnBeginGetSalaryMonthlyList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> vPar1 = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginGetSalaryMonthlyList(vPar1, callback, asyncState);
        }
        
        private object[] OnEndGetSalaryMonthlyList(System.IAsyncResult result) {
            System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndGetSalaryMonthlyList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSalaryMonthlyListCompleted(object state) {
            if ((this.GetSalaryMonthlyListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSalaryMonthlyListCompleted(this, new GetSalaryMonthlyListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSalaryMonthlyListAsync(System.Collections.Generic.Dictionary<string, string> vPar1) {
            this.GetSalaryMonthlyListAsync(vPar1, null);
        }
        
        public void GetSalaryMonthlyListAsync(System.Collections.Generic.Dictionary<string, string> vPar1, object userState) {
            if ((this.onBeginGetSalaryMonthlyListDelegate == null)) {
                this.onBeginGetSalaryMonthlyListDelegate = new BeginOperationDelegate(this.OnBeginGetSalaryMonthlyList);
            }
            if ((this.onEndGetSalaryMonthlyListDelegate == null)) {
                this.onEndGetSalaryMonthlyListDelegate = new EndOperationDelegate(this.OnEndGetSalaryMonthlyList);
            }
            if ((this.onGetSalaryMonthlyListCompletedDelegate == null)) {
                this.onGetSalaryMonthlyListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSalaryMonthlyListCompleted);
            }
            base.InvokeAsync(this.onBeginGetSalaryMonthlyListDelegate, new object[] {
                        vPar1}, this.onEndGetSalaryMonthlyListDelegate, this.onGetSalaryMonthlyListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListSalaryBanks(int vYear, int vMonth, System.Nullable<decimal> vBankId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListSalaryBanks(vYear, vMonth, vBankId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListSalaryBanks(System.IAsyncResult result) {
            return base.Channel.EndListSalaryBanks(result);
        }
        
        private System.IAsyncResult OnBeginListSalaryBanks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            System.Nullable<decimal> vBankId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListSalaryBanks(vYear, vMonth, vBankId, callback, asyncState);
        }
        
        private object[] OnEndListSalaryBanks(System.IAsyncResult result) {
            System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListSalaryBanks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListSalaryBanksCompleted(object state) {
            if ((this.ListSalaryBanksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListSalaryBanksCompleted(this, new ListSalaryBanksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListSalaryBanksAsync(int vYear, int vMonth, System.Nullable<decimal> vBankId) {
            this.ListSalaryBanksAsync(vYear, vMonth, vBankId, null);
        }
        
        public void ListSalaryBanksAsync(int vYear, int vMonth, System.Nullable<decimal> vBankId, object userState) {
            if ((this.onBeginListSalaryBanksDelegate == null)) {
                this.onBeginListSalaryBanksDelegate = new BeginOperationDelegate(this.OnBeginListSalaryBanks);
            }
            if ((this.onEndListSalaryBanksDelegate == null)) {
                this.onEndListSalaryBanksDelegate = new EndOperationDelegate(this.OnEndListSalaryBanks);
            }
            if ((this.onListSalaryBanksCompletedDelegate == null)) {
                this.onListSalaryBanksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListSalaryBanksCompleted);
            }
            base.InvokeAsync(this.onBeginListSalaryBanksDelegate, new object[] {
                        vYear,
                        vMonth,
                        vBankId}, this.onEndListSalaryBanksDelegate, this.onListSalaryBanksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.BeginListOvertimeBanks(int vYear, int vMonth, System.Nullable<decimal> vBankId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListOvertimeBanks(vYear, vMonth, vBankId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction.EndListOvertimeBanks(System.IAsyncResult result) {
            return base.Channel.EndListOvertimeBanks(result);
        }
        
        private System.IAsyncResult OnBeginListOvertimeBanks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vYear = ((int)(inValues[0]));
            int vMonth = ((int)(inValues[1]));
            System.Nullable<decimal> vBankId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).BeginListOvertimeBanks(vYear, vMonth, vBankId, callback, asyncState);
        }
        
        private object[] OnEndListOvertimeBanks(System.IAsyncResult result) {
            System.Collections.Generic.IEnumerable<System.Collections.Generic.Dictionary<string, string>> retVal = ((RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransaction)(this)).EndListOvertimeBanks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListOvertimeBanksCompleted(object state) {
            if ((this.ListOvertimeBanksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListOvertimeBanksCompleted(this, new ListOvertimeBanksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListOvertimeBanksAsync(int vYear, int vMonth, System.Nullable<decimal> vBankId) {
            this.ListOvertimeBanksAsync(vYear, vMonth, vBankId, null);
        }
    }
}

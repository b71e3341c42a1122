namespace RENVAREX.Silverlight.AccService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcAccChannel : RENVAREX.Silverlight.AccService.svcAcc, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FillComboesShipmentClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FillComboesShipmentClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetShipmentClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShipmentClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.ACC.ShipmentClient Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.ACC.ShipmentClient)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveShipmentClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShipmentClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteShipmentClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteShipmentClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveFromClientToAccCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveFromClientToAccCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.ACC.AccAccounts Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.ACC.AccAccounts)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMaxShipClnNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxShipClnNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<int> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<int>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAccFamPaymentsEntityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccFamPaymentsEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveFamMonthlyPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveFamMonthlyPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteMonPaymentsFromVchrdIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteMonPaymentsFromVchrdIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetHaveFamMonthlyPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHaveFamMonthlyPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<int> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<int>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDonorFromAccIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDonorFromAccIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.FAM.FamMonthlyPayments Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.FAM.FamMonthlyPayments)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetInvIdFromVchrdIdReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInvIdFromVchrdIdReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMonthlyPayOfVchrdByVchrIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMonthlyPayOfVchrdByVchrIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.Dictionary<decimal, double> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.Dictionary<decimal, double>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAccClient : System.ServiceModel.ClientBase<svcAcc>, svcAcc {
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginFillComboesShipmentClientDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndFillComboesShipmentClientDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesShipmentClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetShipmentClientDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetShipmentClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetShipmentClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginSaveShipmentClientDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndSaveShipmentClientDelegate;
        
        private System.Threading.SendOrPostCallback onSaveShipmentClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginDeleteShipmentClientDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndDeleteShipmentClientDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteShipmentClientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginSaveFromClientToAccDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndSaveFromClientToAccDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFromClientToAccCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetMaxShipClnNumDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetMaxShipClnNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxShipClnNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetAccFamPaymentsEntityDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetAccFamPaymentsEntityDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccFamPaymentsEntityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginSaveFamMonthlyPaymentsDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndSaveFamMonthlyPaymentsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamMonthlyPaymentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginDeleteMonPaymentsFromVchrdIdDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndDeleteMonPaymentsFromVchrdIdDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMonPaymentsFromVchrdIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetHaveFamMonthlyPaymentsDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetHaveFamMonthlyPaymentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetHaveFamMonthlyPaymentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetDonorFromAccIdDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetDonorFromAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDonorFromAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetInvIdFromVchrdIdReceiptDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetInvIdFromVchrdIdReceiptDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvIdFromVchrdIdReceiptCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginGetMonthlyPayOfVchrdByVchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndGetMonthlyPayOfVchrdByVchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetMonthlyPayOfVchrdByVchrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAccClient() {
        }
        
        public svcAccClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAccClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAccClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesShipmentClientCompletedEventArgs> FillComboesShipmentClientCompleted;
        
        public event System.EventHandler<GetShipmentClientCompletedEventArgs> GetShipmentClientCompleted;
        
        public event System.EventHandler<SaveShipmentClientCompletedEventArgs> SaveShipmentClientCompleted;
        
        public event System.EventHandler<DeleteShipmentClientCompletedEventArgs> DeleteShipmentClientCompleted;
        
        public event System.EventHandler<SaveFromClientToAccCompletedEventArgs> SaveFromClientToAccCompleted;
        
        public event System.EventHandler<GetMaxShipClnNumCompletedEventArgs> GetMaxShipClnNumCompleted;
        
        public event System.EventHandler<GetAccFamPaymentsEntityCompletedEventArgs> GetAccFamPaymentsEntityCompleted;
        
        public event System.EventHandler<SaveFamMonthlyPaymentsCompletedEventArgs> SaveFamMonthlyPaymentsCompleted;
        
        public event System.EventHandler<DeleteMonPaymentsFromVchrdIdCompletedEventArgs> DeleteMonPaymentsFromVchrdIdCompleted;
        
        public event System.EventHandler<GetHaveFamMonthlyPaymentsCompletedEventArgs> GetHaveFamMonthlyPaymentsCompleted;
        
        public event System.EventHandler<GetDonorFromAccIdCompletedEventArgs> GetDonorFromAccIdCompleted;
        
        public event System.EventHandler<GetInvIdFromVchrdIdReceiptCompletedEventArgs> GetInvIdFromVchrdIdReceiptCompleted;
        
        public event System.EventHandler<GetMonthlyPayOfVchrdByVchrIdCompletedEventArgs> GetMonthlyPayOfVchrdByVchrIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.AccService.svcAcc.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAcc)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcAcc)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginFillComboesShipmentClient(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesShipmentClient(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.AccService.svcAcc.EndFillComboesShipmentClient(System.IAsyncResult result) {
            return base.Channel.EndFillComboesShipmentClient(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesShipmentClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAcc)(this)).BeginFillComboesShipmentClient(callback, asyncState);
        }
        
        private object[] OnEndFillComboesShipmentClient(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcAcc)(this)).EndFillComboesShipmentClient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesShipmentClientCompleted(object state) {
            if ((this.FillComboesShipmentClientCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesShipmentClientCompleted(this, new FillComboesShipmentClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesShipmentClientAsync() {
            this.FillComboesShipmentClientAsync(null);
        }
        
        public void FillComboesShipmentClientAsync(object userState) {
            if ((this.onBeginFillComboesShipmentClientDelegate == null)) {
                this.onBeginFillComboesShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginFillComboesShipmentClient);
            }
            if ((this.onEndFillComboesShipmentClientDelegate == null)) {
                this.onEndFillComboesShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndFillComboesShipmentClient);
            }
            if ((this.onFillComboesShipmentClientCompletedDelegate == null)) {
                this.onFillComboesShipmentClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesShipmentClientCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesShipmentClientDelegate, null, this.onEndFillComboesShipmentClientDelegate, this.onFillComboesShipmentClientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetShipmentClient(System.Nullable<decimal> shipClnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetShipmentClient(shipClnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.ShipmentClient RENVAREX.Silverlight.AccService.svcAcc.EndGetShipmentClient(System.IAsyncResult result) {
            return base.Channel.EndGetShipmentClient(result);
        }
        
        private System.IAsyncResult OnBeginGetShipmentClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> shipClnId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcAcc)(this)).BeginGetShipmentClient(shipClnId, callback, asyncState);
        }
        
        private object[] OnEndGetShipmentClient(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.ShipmentClient retVal = ((svcAcc)(this)).EndGetShipmentClient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetShipmentClientCompleted(object state) {
            if ((this.GetShipmentClientCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetShipmentClientCompleted(this, new GetShipmentClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetShipmentClientAsync(System.Nullable<decimal> shipClnId) {
            this.GetShipmentClientAsync(shipClnId, null);
        }
        
        public void GetShipmentClientAsync(System.Nullable<decimal> shipClnId, object userState) {
            if ((this.onBeginGetShipmentClientDelegate == null)) {
                this.onBeginGetShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetShipmentClient);
            }
            if ((this.onEndGetShipmentClientDelegate == null)) {
                this.onEndGetShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetShipmentClient);
            }
            if ((this.onGetShipmentClientCompletedDelegate == null)) {
                this.onGetShipmentClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShipmentClientCompleted);
            }
            base.InvokeAsync(this.onBeginGetShipmentClientDelegate, new object[] {
                        shipClnId}, this.onEndGetShipmentClientDelegate, this.onGetShipmentClientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginSaveShipmentClient(RENVAREX.Entities.ACC.ShipmentClient shipmentClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveShipmentClient(shipmentClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccService.svcAcc.EndSaveShipmentClient(System.IAsyncResult result) {
            return base.Channel.EndSaveShipmentClient(result);
        }
        
        private System.IAsyncResult OnBeginSaveShipmentClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.ACC.ShipmentClient shipmentClient = ((RENVAREX.Entities.ACC.ShipmentClient)(inValues[0]));
            return ((svcAcc)(this)).BeginSaveShipmentClient(shipmentClient, callback, asyncState);
        }
        
        private object[] OnEndSaveShipmentClient(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAcc)(this)).EndSaveShipmentClient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveShipmentClientCompleted(object state) {
            if ((this.SaveShipmentClientCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveShipmentClientCompleted(this, new SaveShipmentClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveShipmentClientAsync(RENVAREX.Entities.ACC.ShipmentClient shipmentClient) {
            this.SaveShipmentClientAsync(shipmentClient, null);
        }
        
        public void SaveShipmentClientAsync(RENVAREX.Entities.ACC.ShipmentClient shipmentClient, object userState) {
            if ((this.onBeginSaveShipmentClientDelegate == null)) {
                this.onBeginSaveShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginSaveShipmentClient);
            }
            if ((this.onEndSaveShipmentClientDelegate == null)) {
                this.onEndSaveShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndSaveShipmentClient);
            }
            if ((this.onSaveShipmentClientCompletedDelegate == null)) {
                this.onSaveShipmentClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveShipmentClientCompleted);
            }
            base.InvokeAsync(this.onBeginSaveShipmentClientDelegate, new object[] {
                        shipmentClient}, this.onEndSaveShipmentClientDelegate, this.onSaveShipmentClientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginDeleteShipmentClient(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteShipmentClient(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccService.svcAcc.EndDeleteShipmentClient(System.IAsyncResult result) {
            return base.Channel.EndDeleteShipmentClient(result);
        }
        
        private System.IAsyncResult OnBeginDeleteShipmentClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcAcc)(this)).BeginDeleteShipmentClient(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteShipmentClient(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAcc)(this)).EndDeleteShipmentClient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteShipmentClientCompleted(object state) {
            if ((this.DeleteShipmentClientCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteShipmentClientCompleted(this, new DeleteShipmentClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteShipmentClientAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteShipmentClientAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteShipmentClientAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteShipmentClientDelegate == null)) {
                this.onBeginDeleteShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginDeleteShipmentClient);
            }
            if ((this.onEndDeleteShipmentClientDelegate == null)) {
                this.onEndDeleteShipmentClientDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndDeleteShipmentClient);
            }
            if ((this.onDeleteShipmentClientCompletedDelegate == null)) {
                this.onDeleteShipmentClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteShipmentClientCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteShipmentClientDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteShipmentClientDelegate, this.onDeleteShipmentClientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginSaveFromClientToAcc(decimal shipClnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFromClientToAcc(shipClnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.ACC.AccAccounts RENVAREX.Silverlight.AccService.svcAcc.EndSaveFromClientToAcc(System.IAsyncResult result) {
            return base.Channel.EndSaveFromClientToAcc(result);
        }
        
        private System.IAsyncResult OnBeginSaveFromClientToAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal shipClnId = ((decimal)(inValues[0]));
            return ((svcAcc)(this)).BeginSaveFromClientToAcc(shipClnId, callback, asyncState);
        }
        
        private object[] OnEndSaveFromClientToAcc(System.IAsyncResult result) {
            RENVAREX.Entities.ACC.AccAccounts retVal = ((svcAcc)(this)).EndSaveFromClientToAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFromClientToAccCompleted(object state) {
            if ((this.SaveFromClientToAccCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFromClientToAccCompleted(this, new SaveFromClientToAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFromClientToAccAsync(decimal shipClnId) {
            this.SaveFromClientToAccAsync(shipClnId, null);
        }
        
        public void SaveFromClientToAccAsync(decimal shipClnId, object userState) {
            if ((this.onBeginSaveFromClientToAccDelegate == null)) {
                this.onBeginSaveFromClientToAccDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginSaveFromClientToAcc);
            }
            if ((this.onEndSaveFromClientToAccDelegate == null)) {
                this.onEndSaveFromClientToAccDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndSaveFromClientToAcc);
            }
            if ((this.onSaveFromClientToAccCompletedDelegate == null)) {
                this.onSaveFromClientToAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFromClientToAccCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFromClientToAccDelegate, new object[] {
                        shipClnId}, this.onEndSaveFromClientToAccDelegate, this.onSaveFromClientToAccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetMaxShipClnNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxShipClnNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.AccService.svcAcc.EndGetMaxShipClnNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxShipClnNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxShipClnNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcAcc)(this)).BeginGetMaxShipClnNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxShipClnNum(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((svcAcc)(this)).EndGetMaxShipClnNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxShipClnNumCompleted(object state) {
            if ((this.GetMaxShipClnNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxShipClnNumCompleted(this, new GetMaxShipClnNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxShipClnNumAsync() {
            this.GetMaxShipClnNumAsync(null);
        }
        
        public void GetMaxShipClnNumAsync(object userState) {
            if ((this.onBeginGetMaxShipClnNumDelegate == null)) {
                this.onBeginGetMaxShipClnNumDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetMaxShipClnNum);
            }
            if ((this.onEndGetMaxShipClnNumDelegate == null)) {
                this.onEndGetMaxShipClnNumDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetMaxShipClnNum);
            }
            if ((this.onGetMaxShipClnNumCompletedDelegate == null)) {
                this.onGetMaxShipClnNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxShipClnNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxShipClnNumDelegate, null, this.onEndGetMaxShipClnNumDelegate, this.onGetMaxShipClnNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetAccFamPaymentsEntity(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccFamPaymentsEntity(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity> RENVAREX.Silverlight.AccService.svcAcc.EndGetAccFamPaymentsEntity(System.IAsyncResult result) {
            return base.Channel.EndGetAccFamPaymentsEntity(result);
        }
        
        private System.IAsyncResult OnBeginGetAccFamPaymentsEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg = ((RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg)(inValues[0]));
            return ((svcAcc)(this)).BeginGetAccFamPaymentsEntity(arg, callback, asyncState);
        }
        
        private object[] OnEndGetAccFamPaymentsEntity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity> retVal = ((svcAcc)(this)).EndGetAccFamPaymentsEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccFamPaymentsEntityCompleted(object state) {
            if ((this.GetAccFamPaymentsEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccFamPaymentsEntityCompleted(this, new GetAccFamPaymentsEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccFamPaymentsEntityAsync(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg) {
            this.GetAccFamPaymentsEntityAsync(arg, null);
        }
        
        public void GetAccFamPaymentsEntityAsync(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, object userState) {
            if ((this.onBeginGetAccFamPaymentsEntityDelegate == null)) {
                this.onBeginGetAccFamPaymentsEntityDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetAccFamPaymentsEntity);
            }
            if ((this.onEndGetAccFamPaymentsEntityDelegate == null)) {
                this.onEndGetAccFamPaymentsEntityDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetAccFamPaymentsEntity);
            }
            if ((this.onGetAccFamPaymentsEntityCompletedDelegate == null)) {
                this.onGetAccFamPaymentsEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccFamPaymentsEntityCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccFamPaymentsEntityDelegate, new object[] {
                        arg}, this.onEndGetAccFamPaymentsEntityDelegate, this.onGetAccFamPaymentsEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginSaveFamMonthlyPayments(RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFamMonthlyPayments(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccService.svcAcc.EndSaveFamMonthlyPayments(System.IAsyncResult result) {
            return base.Channel.EndSaveFamMonthlyPayments(result);
        }
        
        private System.IAsyncResult OnBeginSaveFamMonthlyPayments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg arg = ((RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg)(inValues[0]));
            return ((svcAcc)(this)).BeginSaveFamMonthlyPayments(arg, callback, asyncState);
        }
        
        private object[] OnEndSaveFamMonthlyPayments(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAcc)(this)).EndSaveFamMonthlyPayments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFamMonthlyPaymentsCompleted(object state) {
            if ((this.SaveFamMonthlyPaymentsCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFamMonthlyPaymentsCompleted(this, new SaveFamMonthlyPaymentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFamMonthlyPaymentsAsync(RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg arg) {
            this.SaveFamMonthlyPaymentsAsync(arg, null);
        }
        
        public void SaveFamMonthlyPaymentsAsync(RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg arg, object userState) {
            if ((this.onBeginSaveFamMonthlyPaymentsDelegate == null)) {
                this.onBeginSaveFamMonthlyPaymentsDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginSaveFamMonthlyPayments);
            }
            if ((this.onEndSaveFamMonthlyPaymentsDelegate == null)) {
                this.onEndSaveFamMonthlyPaymentsDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndSaveFamMonthlyPayments);
            }
            if ((this.onSaveFamMonthlyPaymentsCompletedDelegate == null)) {
                this.onSaveFamMonthlyPaymentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFamMonthlyPaymentsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFamMonthlyPaymentsDelegate, new object[] {
                        arg}, this.onEndSaveFamMonthlyPaymentsDelegate, this.onSaveFamMonthlyPaymentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginDeleteMonPaymentsFromVchrdId(decimal vchrdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMonPaymentsFromVchrdId(vchrdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccService.svcAcc.EndDeleteMonPaymentsFromVchrdId(System.IAsyncResult result) {
            return base.Channel.EndDeleteMonPaymentsFromVchrdId(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMonPaymentsFromVchrdId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vchrdId = ((decimal)(inValues[0]));
            return ((svcAcc)(this)).BeginDeleteMonPaymentsFromVchrdId(vchrdId, callback, asyncState);
        }
        
        private object[] OnEndDeleteMonPaymentsFromVchrdId(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAcc)(this)).EndDeleteMonPaymentsFromVchrdId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMonPaymentsFromVchrdIdCompleted(object state) {
            if ((this.DeleteMonPaymentsFromVchrdIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMonPaymentsFromVchrdIdCompleted(this, new DeleteMonPaymentsFromVchrdIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMonPaymentsFromVchrdIdAsync(decimal vchrdId) {
            this.DeleteMonPaymentsFromVchrdIdAsync(vchrdId, null);
        }
        
        public void DeleteMonPaymentsFromVchrdIdAsync(decimal vchrdId, object userState) {
            if ((this.onBeginDeleteMonPaymentsFromVchrdIdDelegate == null)) {
                this.onBeginDeleteMonPaymentsFromVchrdIdDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginDeleteMonPaymentsFromVchrdId);
            }
            if ((this.onEndDeleteMonPaymentsFromVchrdIdDelegate == null)) {
                this.onEndDeleteMonPaymentsFromVchrdIdDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndDeleteMonPaymentsFromVchrdId);
            }
            if ((this.onDeleteMonPaymentsFromVchrdIdCompletedDelegate == null)) {
                this.onDeleteMonPaymentsFromVchrdIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMonPaymentsFromVchrdIdCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMonPaymentsFromVchrdIdDelegate, new object[] {
                        vchrdId}, this.onEndDeleteMonPaymentsFromVchrdIdDelegate, this.onDeleteMonPaymentsFromVchrdIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetHaveFamMonthlyPayments(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHaveFamMonthlyPayments(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<int> RENVAREX.Silverlight.AccService.svcAcc.EndGetHaveFamMonthlyPayments(System.IAsyncResult result) {
            return base.Channel.EndGetHaveFamMonthlyPayments(result);
        }
        
        private System.IAsyncResult OnBeginGetHaveFamMonthlyPayments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg = ((RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg)(inValues[0]));
            return ((svcAcc)(this)).BeginGetHaveFamMonthlyPayments(arg, callback, asyncState);
        }
        
        private object[] OnEndGetHaveFamMonthlyPayments(System.IAsyncResult result) {
            System.Nullable<int> retVal = ((svcAcc)(this)).EndGetHaveFamMonthlyPayments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHaveFamMonthlyPaymentsCompleted(object state) {
            if ((this.GetHaveFamMonthlyPaymentsCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHaveFamMonthlyPaymentsCompleted(this, new GetHaveFamMonthlyPaymentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHaveFamMonthlyPaymentsAsync(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg) {
            this.GetHaveFamMonthlyPaymentsAsync(arg, null);
        }
        
        public void GetHaveFamMonthlyPaymentsAsync(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, object userState) {
            if ((this.onBeginGetHaveFamMonthlyPaymentsDelegate == null)) {
                this.onBeginGetHaveFamMonthlyPaymentsDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetHaveFamMonthlyPayments);
            }
            if ((this.onEndGetHaveFamMonthlyPaymentsDelegate == null)) {
                this.onEndGetHaveFamMonthlyPaymentsDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetHaveFamMonthlyPayments);
            }
            if ((this.onGetHaveFamMonthlyPaymentsCompletedDelegate == null)) {
                this.onGetHaveFamMonthlyPaymentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHaveFamMonthlyPaymentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetHaveFamMonthlyPaymentsDelegate, new object[] {
                        arg}, this.onEndGetHaveFamMonthlyPaymentsDelegate, this.onGetHaveFamMonthlyPaymentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetDonorFromAccId(decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDonorFromAccId(accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.FAM.FamMonthlyPayments RENVAREX.Silverlight.AccService.svcAcc.EndGetDonorFromAccId(System.IAsyncResult result) {
            return base.Channel.EndGetDonorFromAccId(result);
        }
        
        private System.IAsyncResult OnBeginGetDonorFromAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal accId = ((decimal)(inValues[0]));
            return ((svcAcc)(this)).BeginGetDonorFromAccId(accId, callback, asyncState);
        }
        
        private object[] OnEndGetDonorFromAccId(System.IAsyncResult result) {
            RENVAREX.Entities.FAM.FamMonthlyPayments retVal = ((svcAcc)(this)).EndGetDonorFromAccId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDonorFromAccIdCompleted(object state) {
            if ((this.GetDonorFromAccIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDonorFromAccIdCompleted(this, new GetDonorFromAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDonorFromAccIdAsync(decimal accId) {
            this.GetDonorFromAccIdAsync(accId, null);
        }
        
        public void GetDonorFromAccIdAsync(decimal accId, object userState) {
            if ((this.onBeginGetDonorFromAccIdDelegate == null)) {
                this.onBeginGetDonorFromAccIdDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetDonorFromAccId);
            }
            if ((this.onEndGetDonorFromAccIdDelegate == null)) {
                this.onEndGetDonorFromAccIdDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetDonorFromAccId);
            }
            if ((this.onGetDonorFromAccIdCompletedDelegate == null)) {
                this.onGetDonorFromAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDonorFromAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetDonorFromAccIdDelegate, new object[] {
                        accId}, this.onEndGetDonorFromAccIdDelegate, this.onGetDonorFromAccIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetInvIdFromVchrdIdReceipt(decimal vchrdIdReceipt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvIdFromVchrdIdReceipt(vchrdIdReceipt, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.AccService.svcAcc.EndGetInvIdFromVchrdIdReceipt(System.IAsyncResult result) {
            return base.Channel.EndGetInvIdFromVchrdIdReceipt(result);
        }
        
        private System.IAsyncResult OnBeginGetInvIdFromVchrdIdReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vchrdIdReceipt = ((decimal)(inValues[0]));
            return ((svcAcc)(this)).BeginGetInvIdFromVchrdIdReceipt(vchrdIdReceipt, callback, asyncState);
        }
        
        private object[] OnEndGetInvIdFromVchrdIdReceipt(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcAcc)(this)).EndGetInvIdFromVchrdIdReceipt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvIdFromVchrdIdReceiptCompleted(object state) {
            if ((this.GetInvIdFromVchrdIdReceiptCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvIdFromVchrdIdReceiptCompleted(this, new GetInvIdFromVchrdIdReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvIdFromVchrdIdReceiptAsync(decimal vchrdIdReceipt) {
            this.GetInvIdFromVchrdIdReceiptAsync(vchrdIdReceipt, null);
        }
        
        public void GetInvIdFromVchrdIdReceiptAsync(decimal vchrdIdReceipt, object userState) {
            if ((this.onBeginGetInvIdFromVchrdIdReceiptDelegate == null)) {
                this.onBeginGetInvIdFromVchrdIdReceiptDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetInvIdFromVchrdIdReceipt);
            }
            if ((this.onEndGetInvIdFromVchrdIdReceiptDelegate == null)) {
                this.onEndGetInvIdFromVchrdIdReceiptDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetInvIdFromVchrdIdReceipt);
            }
            if ((this.onGetInvIdFromVchrdIdReceiptCompletedDelegate == null)) {
                this.onGetInvIdFromVchrdIdReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvIdFromVchrdIdReceiptCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvIdFromVchrdIdReceiptDelegate, new object[] {
                        vchrdIdReceipt}, this.onEndGetInvIdFromVchrdIdReceiptDelegate, this.onGetInvIdFromVchrdIdReceiptCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.AccService.svcAcc.BeginGetMonthlyPayOfVchrdByVchrId(decimal vchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMonthlyPayOfVchrdByVchrId(vchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, double> RENVAREX.Silverlight.AccService.svcAcc.EndGetMonthlyPayOfVchrdByVchrId(System.IAsyncResult result) {
            return base.Channel.EndGetMonthlyPayOfVchrdByVchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetMonthlyPayOfVchrdByVchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vchrId = ((decimal)(inValues[0]));
            return ((svcAcc)(this)).BeginGetMonthlyPayOfVchrdByVchrId(vchrId, callback, asyncState);
        }
        
        private object[] OnEndGetMonthlyPayOfVchrdByVchrId(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, double> retVal = ((svcAcc)(this)).EndGetMonthlyPayOfVchrdByVchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMonthlyPayOfVchrdByVchrIdCompleted(object state) {
            if ((this.GetMonthlyPayOfVchrdByVchrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMonthlyPayOfVchrdByVchrIdCompleted(this, new GetMonthlyPayOfVchrdByVchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMonthlyPayOfVchrdByVchrIdAsync(decimal vchrId) {
            this.GetMonthlyPayOfVchrdByVchrIdAsync(vchrId, null);
        }
        
        public void GetMonthlyPayOfVchrdByVchrIdAsync(decimal vchrId, object userState) {
            if ((this.onBeginGetMonthlyPayOfVchrdByVchrIdDelegate == null)) {
                this.onBeginGetMonthlyPayOfVchrdByVchrIdDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginGetMonthlyPayOfVchrdByVchrId);
            }
            if ((this.onEndGetMonthlyPayOfVchrdByVchrIdDelegate == null)) {
                this.onEndGetMonthlyPayOfVchrdByVchrIdDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndGetMonthlyPayOfVchrdByVchrId);
            }
            if ((this.onGetMonthlyPayOfVchrdByVchrIdCompletedDelegate == null)) {
                this.onGetMonthlyPayOfVchrdByVchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMonthlyPayOfVchrdByVchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetMonthlyPayOfVchrdByVchrIdDelegate, new object[] {
                        vchrId}, this.onEndGetMonthlyPayOfVchrdByVchrIdDelegate, this.onGetMonthlyPayOfVchrdByVchrIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcAcc>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcAcc>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcAcc>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcAcc CreateChannel() {
            return new svcAccClientChannel(this);
        }
        
        private class svcAccClientChannel : System.ServiceModel.ClientBase<svcAcc>.ChannelBase<svcAcc>, svcAcc {
            
            public svcAccClientChannel(System.ServiceModel.ClientBase<svcAcc> client) : 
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
            
            public System.IAsyncResult BeginFillComboesShipmentClient(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboesShipmentClient", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesShipmentClient(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesShipmentClient", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetShipmentClient(System.Nullable<decimal> shipClnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipClnId;
                System.IAsyncResult _result = base.BeginInvoke("GetShipmentClient", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.ShipmentClient EndGetShipmentClient(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.ShipmentClient _result = ((RENVAREX.Entities.ACC.ShipmentClient)(base.EndInvoke("GetShipmentClient", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveShipmentClient(RENVAREX.Entities.ACC.ShipmentClient shipmentClient, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipmentClient;
                System.IAsyncResult _result = base.BeginInvoke("SaveShipmentClient", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveShipmentClient(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveShipmentClient", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteShipmentClient(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteShipmentClient", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteShipmentClient(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteShipmentClient", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveFromClientToAcc(decimal shipClnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = shipClnId;
                System.IAsyncResult _result = base.BeginInvoke("SaveFromClientToAcc", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.ACC.AccAccounts EndSaveFromClientToAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.ACC.AccAccounts _result = ((RENVAREX.Entities.ACC.AccAccounts)(base.EndInvoke("SaveFromClientToAcc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxShipClnNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxShipClnNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<int> EndGetMaxShipClnNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("GetMaxShipClnNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccFamPaymentsEntity(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetAccFamPaymentsEntity", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity> EndGetAccFamPaymentsEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccFamPaymentsEntity>)(base.EndInvoke("GetAccFamPaymentsEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveFamMonthlyPayments(RENVAREX.Entities.DtoModels.prcAccFamPayments_SaveFamMonthlyPaymentsArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("SaveFamMonthlyPayments", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveFamMonthlyPayments(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveFamMonthlyPayments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMonPaymentsFromVchrdId(decimal vchrdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrdId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMonPaymentsFromVchrdId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteMonPaymentsFromVchrdId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteMonPaymentsFromVchrdId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHaveFamMonthlyPayments(RENVAREX.Entities.DtoModels.GetFromPrcAccFamPaymentsArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetHaveFamMonthlyPayments", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<int> EndGetHaveFamMonthlyPayments(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<int> _result = ((System.Nullable<int>)(base.EndInvoke("GetHaveFamMonthlyPayments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDonorFromAccId(decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accId;
                System.IAsyncResult _result = base.BeginInvoke("GetDonorFromAccId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.FAM.FamMonthlyPayments EndGetDonorFromAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.FAM.FamMonthlyPayments _result = ((RENVAREX.Entities.FAM.FamMonthlyPayments)(base.EndInvoke("GetDonorFromAccId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvIdFromVchrdIdReceipt(decimal vchrdIdReceipt, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrdIdReceipt;
                System.IAsyncResult _result = base.BeginInvoke("GetInvIdFromVchrdIdReceipt", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetInvIdFromVchrdIdReceipt(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetInvIdFromVchrdIdReceipt", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMonthlyPayOfVchrdByVchrId(decimal vchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetMonthlyPayOfVchrdByVchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<decimal, double> EndGetMonthlyPayOfVchrdByVchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<decimal, double> _result = ((System.Collections.Generic.Dictionary<decimal, double>)(base.EndInvoke("GetMonthlyPayOfVchrdByVchrId", _args, result)));
                return _result;
            }
        }
    }
}

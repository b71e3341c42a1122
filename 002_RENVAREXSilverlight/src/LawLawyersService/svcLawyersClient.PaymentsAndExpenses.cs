namespace RENVAREX.Silverlight.LawLawyersService {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcLawyersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>, RENVAREX.Silverlight.LawLawyersService.svcLawyers {
        
        public void DeletePaymentAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePaymentDelegate == null)) {
                this.onBeginDeletePaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginDeletePayment);
            }
            if ((this.onEndDeletePaymentDelegate == null)) {
                this.onEndDeletePaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndDeletePayment);
            }
            if ((this.onDeletePaymentCompletedDelegate == null)) {
                this.onDeletePaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePaymentCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePaymentDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePaymentDelegate, this.onDeletePaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSavedFlagPayment(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavedFlagPayment(vPayMId, vPayMSavedFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSavedFlagPayment(System.IAsyncResult result) {
            return base.Channel.EndSavedFlagPayment(result);
        }
        
        private System.IAsyncResult OnBeginSavedFlagPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            int vPayMSavedFlag = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSavedFlagPayment(vPayMId, vPayMSavedFlag, callback, asyncState);
        }
        
        private object[] OnEndSavedFlagPayment(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSavedFlagPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavedFlagPaymentCompleted(object state) {
            if ((this.SavedFlagPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SavedFlagPaymentCompleted(this, new SavedFlagPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavedFlagPaymentAsync(System.Nullable<decimal> vPayMId, int vPayMSavedFlag) {
            this.SavedFlagPaymentAsync(vPayMId, vPayMSavedFlag, null);
        }
        
        public void SavedFlagPaymentAsync(System.Nullable<decimal> vPayMId, int vPayMSavedFlag, object userState) {
            if ((this.onBeginSavedFlagPaymentDelegate == null)) {
                this.onBeginSavedFlagPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginSavedFlagPayment);
            }
            if ((this.onEndSavedFlagPaymentDelegate == null)) {
                this.onEndSavedFlagPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndSavedFlagPayment);
            }
            if ((this.onSavedFlagPaymentCompletedDelegate == null)) {
                this.onSavedFlagPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavedFlagPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginSavedFlagPaymentDelegate, new object[] {
                        vPayMId,
                        vPayMSavedFlag}, this.onEndSavedFlagPaymentDelegate, this.onSavedFlagPaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetSummationPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSummationPayment(vPayMId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<double> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetSummationPayment(System.IAsyncResult result) {
            return base.Channel.EndGetSummationPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetSummationPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetSummationPayment(vPayMId, callback, asyncState);
        }
        
        private object[] OnEndGetSummationPayment(System.IAsyncResult result) {
            System.Nullable<double> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetSummationPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSummationPaymentCompleted(object state) {
            if ((this.GetSummationPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSummationPaymentCompleted(this, new GetSummationPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSummationPaymentAsync(System.Nullable<decimal> vPayMId) {
            this.GetSummationPaymentAsync(vPayMId, null);
        }
        
        public void GetSummationPaymentAsync(System.Nullable<decimal> vPayMId, object userState) {
            if ((this.onBeginGetSummationPaymentDelegate == null)) {
                this.onBeginGetSummationPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetSummationPayment);
            }
            if ((this.onEndGetSummationPaymentDelegate == null)) {
                this.onEndGetSummationPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetSummationPayment);
            }
            if ((this.onGetSummationPaymentCompletedDelegate == null)) {
                this.onGetSummationPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSummationPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetSummationPaymentDelegate, new object[] {
                        vPayMId}, this.onEndGetSummationPaymentDelegate, this.onGetSummationPaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMaxNumPayment(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumPayment(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMaxNumPayment(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxNumPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMaxNumPayment(callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumPayment(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMaxNumPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxNumPaymentCompleted(object state) {
            if ((this.GetMaxNumPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumPaymentCompleted(this, new GetMaxNumPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumPaymentAsync() {
            this.GetMaxNumPaymentAsync(null);
        }
        
        public void GetMaxNumPaymentAsync(object userState) {
            if ((this.onBeginGetMaxNumPaymentDelegate == null)) {
                this.onBeginGetMaxNumPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetMaxNumPayment);
            }
            if ((this.onEndGetMaxNumPaymentDelegate == null)) {
                this.onEndGetMaxNumPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetMaxNumPayment);
            }
            if ((this.onGetMaxNumPaymentCompletedDelegate == null)) {
                this.onGetMaxNumPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumPaymentDelegate, null, this.onEndGetMaxNumPaymentDelegate, this.onGetMaxNumPaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMaxNumExpensesReceipt(System.Nullable<int> vPayType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumExpensesReceipt(vPayType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMaxNumExpensesReceipt(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumExpensesReceipt(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxNumExpensesReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> vPayType = ((System.Nullable<int>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMaxNumExpensesReceipt(vPayType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumExpensesReceipt(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMaxNumExpensesReceipt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxNumExpensesReceiptCompleted(object state) {
            if ((this.GetMaxNumExpensesReceiptCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumExpensesReceiptCompleted(this, new GetMaxNumExpensesReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumExpensesReceiptAsync(System.Nullable<int> vPayType) {
            this.GetMaxNumExpensesReceiptAsync(vPayType, null);
        }
        
        public void GetMaxNumExpensesReceiptAsync(System.Nullable<int> vPayType, object userState) {
            if ((this.onBeginGetMaxNumExpensesReceiptDelegate == null)) {
                this.onBeginGetMaxNumExpensesReceiptDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetMaxNumExpensesReceipt);
            }
            if ((this.onEndGetMaxNumExpensesReceiptDelegate == null)) {
                this.onEndGetMaxNumExpensesReceiptDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetMaxNumExpensesReceipt);
            }
            if ((this.onGetMaxNumExpensesReceiptCompletedDelegate == null)) {
                this.onGetMaxNumExpensesReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumExpensesReceiptCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumExpensesReceiptDelegate, new object[] {
                        vPayType}, this.onEndGetMaxNumExpensesReceiptDelegate, this.onGetMaxNumExpensesReceiptCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetVchrIdPayment(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdPayment(vPayMId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetVchrIdPayment(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetVchrIdPayment(vPayMId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdPayment(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetVchrIdPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdPaymentCompleted(object state) {
            if ((this.GetVchrIdPaymentCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdPaymentCompleted(this, new GetVchrIdPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdPaymentAsync(System.Nullable<decimal> vPayMId) {
            this.GetVchrIdPaymentAsync(vPayMId, null);
        }
        
        public void GetVchrIdPaymentAsync(System.Nullable<decimal> vPayMId, object userState) {
            if ((this.onBeginGetVchrIdPaymentDelegate == null)) {
                this.onBeginGetVchrIdPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetVchrIdPayment);
            }
            if ((this.onEndGetVchrIdPaymentDelegate == null)) {
                this.onEndGetVchrIdPaymentDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetVchrIdPayment);
            }
            if ((this.onGetVchrIdPaymentCompletedDelegate == null)) {
                this.onGetVchrIdPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdPaymentDelegate, new object[] {
                        vPayMId}, this.onEndGetVchrIdPaymentDelegate, this.onGetVchrIdPaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetVchrIdExpensesReceipt(System.Nullable<decimal> vPayMId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdExpensesReceipt(vPayMId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetVchrIdExpensesReceipt(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdExpensesReceipt(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdExpensesReceipt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPayMId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetVchrIdExpensesReceipt(vPayMId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdExpensesReceipt(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetVchrIdExpensesReceipt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdExpensesReceiptCompleted(object state) {
            if ((this.GetVchrIdExpensesReceiptCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdExpensesReceiptCompleted(this, new GetVchrIdExpensesReceiptCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdExpensesReceiptAsync(System.Nullable<decimal> vPayMId) {
            this.GetVchrIdExpensesReceiptAsync(vPayMId, null);
        }
        
        public void GetVchrIdExpensesReceiptAsync(System.Nullable<decimal> vPayMId, object userState) {
            if ((this.onBeginGetVchrIdExpensesReceiptDelegate == null)) {
                this.onBeginGetVchrIdExpensesReceiptDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetVchrIdExpensesReceipt);
            }
            if ((this.onEndGetVchrIdExpensesReceiptDelegate == null)) {
                this.onEndGetVchrIdExpensesReceiptDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetVchrIdExpensesReceipt);
            }
            if ((this.onGetVchrIdExpensesReceiptCompletedDelegate == null)) {
                this.onGetVchrIdExpensesReceiptCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdExpensesReceiptCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdExpensesReceiptDelegate, new object[] {
                        vPayMId}, this.onEndGetVchrIdExpensesReceiptDelegate, this.onGetVchrIdExpensesReceiptCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginSaveMAndDCaseExpenses(RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses vLawCaseExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD> vObsLawCaseExpensesD, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMAndDCaseExpenses(vLawCaseExpenses, vObsLawCaseExpensesD, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndSaveMAndDCaseExpenses(System.IAsyncResult result) {
            return base.Channel.EndSaveMAndDCaseExpenses(result);
        }
        
        private System.IAsyncResult OnBeginSaveMAndDCaseExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses vLawCaseExpenses = ((RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD> vObsLawCaseExpensesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD>)(inValues[1]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginSaveMAndDCaseExpenses(vLawCaseExpenses, vObsLawCaseExpensesD, callback, asyncState);
        }
        
        private object[] OnEndSaveMAndDCaseExpenses(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndSaveMAndDCaseExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMAndDCaseExpensesCompleted(object state) {
            if ((this.SaveMAndDCaseExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMAndDCaseExpensesCompleted(this, new SaveMAndDCaseExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAndDCaseExpensesAsync(RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses vLawCaseExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD> vObsLawCaseExpensesD) {
            this.SaveMAndDCaseExpensesAsync(vLawCaseExpenses, vObsLawCaseExpensesD, null);
        }
        
        public void SaveMAndDCaseExpensesAsync(RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses vLawCaseExpenses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD> vObsLawCaseExpensesD, object userState) {
            if ((this.onBeginSaveMAndDCaseExpensesDelegate == null)) {
                this.onBeginSaveMAndDCaseExpensesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginSaveMAndDCaseExpenses);
            }
            if ((this.onEndSaveMAndDCaseExpensesDelegate == null)) {
                this.onEndSaveMAndDCaseExpensesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndSaveMAndDCaseExpenses);
            }
            if ((this.onSaveMAndDCaseExpensesCompletedDelegate == null)) {
                this.onSaveMAndDCaseExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMAndDCaseExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMAndDCaseExpensesDelegate, new object[] {
                        vLawCaseExpenses,
                        vObsLawCaseExpensesD}, this.onEndSaveMAndDCaseExpensesDelegate, this.onSaveMAndDCaseExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetMCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMCaseExpenses(vCasExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetMCaseExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetMCaseExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetMCaseExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCasExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetMCaseExpenses(vCasExpId, callback, asyncState);
        }
        
        private object[] OnEndGetMCaseExpenses(System.IAsyncResult result) {
            RENVAREX.Silverlight.LawLawyersService.LawCaseExpenses retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetMCaseExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMCaseExpensesCompleted(object state) {
            if ((this.GetMCaseExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMCaseExpensesCompleted(this, new GetMCaseExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMCaseExpensesAsync(System.Nullable<decimal> vCasExpId) {
            this.GetMCaseExpensesAsync(vCasExpId, null);
        }
        
        public void GetMCaseExpensesAsync(System.Nullable<decimal> vCasExpId, object userState) {
            if ((this.onBeginGetMCaseExpensesDelegate == null)) {
                this.onBeginGetMCaseExpensesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetMCaseExpenses);
            }
            if ((this.onEndGetMCaseExpensesDelegate == null)) {
                this.onEndGetMCaseExpensesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetMCaseExpenses);
            }
            if ((this.onGetMCaseExpensesCompletedDelegate == null)) {
                this.onGetMCaseExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMCaseExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetMCaseExpensesDelegate, new object[] {
                        vCasExpId}, this.onEndGetMCaseExpensesDelegate, this.onGetMCaseExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCaseExpenses(System.Nullable<decimal> vCasExpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCaseExpenses(vCasExpId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCaseExpenses(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCaseExpenses(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCaseExpenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCasExpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCaseExpenses(vCasExpId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDCaseExpenses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesD> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCaseExpenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDCaseExpensesCompleted(object state) {
            if ((this.GetAllDCaseExpensesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDCaseExpensesCompleted(this, new GetAllDCaseExpensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDCaseExpensesAsync(System.Nullable<decimal> vCasExpId) {
            this.GetAllDCaseExpensesAsync(vCasExpId, null);
        }
        
        public void GetAllDCaseExpensesAsync(System.Nullable<decimal> vCasExpId, object userState) {
            if ((this.onBeginGetAllDCaseExpensesDelegate == null)) {
                this.onBeginGetAllDCaseExpensesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.BeginOperationDelegate(this.OnBeginGetAllDCaseExpenses);
            }
            if ((this.onEndGetAllDCaseExpensesDelegate == null)) {
                this.onEndGetAllDCaseExpensesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.LawLawyersService.svcLawyers>.EndOperationDelegate(this.OnEndGetAllDCaseExpenses);
            }
            if ((this.onGetAllDCaseExpensesCompletedDelegate == null)) {
                this.onGetAllDCaseExpensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDCaseExpensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDCaseExpensesDelegate, new object[] {
                        vCasExpId}, this.onEndGetAllDCaseExpensesDelegate, this.onGetAllDCaseExpensesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LawLawyersService.svcLawyers.BeginGetAllDCaseExpensesDefultData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDCaseExpensesDefultData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesCode> RENVAREX.Silverlight.LawLawyersService.svcLawyers.EndGetAllDCaseExpensesDefultData(System.IAsyncResult result) {
            return base.Channel.EndGetAllDCaseExpensesDefultData(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDCaseExpensesDefultData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).BeginGetAllDCaseExpensesDefultData(callback, asyncState);
        }
        
        private object[] OnEndGetAllDCaseExpensesDefultData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesCode> retVal = ((RENVAREX.Silverlight.LawLawyersService.svcLawyers)(this)).EndGetAllDCaseExpensesDefultData(result);
            return new object[] {
                    retVal};
        }
    }
}

namespace RENVAREX.Silverlight.InvGetInvoicesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcGetInvoicesClient : System.ServiceModel.ClientBase<svcGetInvoices>, svcGetInvoices {
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginGetInvoiceDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndGetInvoiceDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginGetInvIdFromVchrNumDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndGetInvIdFromVchrNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvIdFromVchrNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginGetInvIdFromVchrDateDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndGetInvIdFromVchrDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvIdFromVchrDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginAddInvoicesDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndAddInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onAddInvoicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginGetInvoiceFromVchrDateDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndGetInvoiceFromVchrDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvoiceFromVchrDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcGetInvoicesClient() {
        }
        
        public svcGetInvoicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcGetInvoicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGetInvoicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGetInvoicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetInvoiceCompletedEventArgs> GetInvoiceCompleted;
        
        public event System.EventHandler<GetInvIdFromVchrNumCompletedEventArgs> GetInvIdFromVchrNumCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetInvIdFromVchrDateCompletedEventArgs> GetInvIdFromVchrDateCompleted;
        
        public event System.EventHandler<AddInvoicesCompletedEventArgs> AddInvoicesCompleted;
        
        public event System.EventHandler<GetInvoiceFromVchrDateCompletedEventArgs> GetInvoiceFromVchrDateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginFillComboes(int vVoucherTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vVoucherTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcGetInvoices.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vVoucherTypes = ((int)(inValues[0]));
            return ((svcGetInvoices)(this)).BeginFillComboes(vVoucherTypes, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcGetInvoices)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(int vVoucherTypes) {
            this.FillComboesAsync(vVoucherTypes, null);
        }
        
        public void FillComboesAsync(int vVoucherTypes, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vVoucherTypes}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoice(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> svcGetInvoices.EndGetInvoice(System.IAsyncResult result) {
            return base.Channel.EndGetInvoice(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((svcGetInvoices)(this)).BeginGetInvoice(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetInvoice(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> retVal = ((svcGetInvoices)(this)).EndGetInvoice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceCompleted(object state) {
            if ((this.GetInvoiceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceCompleted(this, new GetInvoiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceAsync(decimal vInvId) {
            this.GetInvoiceAsync(vInvId, null);
        }
        
        public void GetInvoiceAsync(decimal vInvId, object userState) {
            if ((this.onBeginGetInvoiceDelegate == null)) {
                this.onBeginGetInvoiceDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginGetInvoice);
            }
            if ((this.onEndGetInvoiceDelegate == null)) {
                this.onEndGetInvoiceDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndGetInvoice);
            }
            if ((this.onGetInvoiceCompletedDelegate == null)) {
                this.onGetInvoiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDelegate, new object[] {
                        vInvId}, this.onEndGetInvoiceDelegate, this.onGetInvoiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginGetInvIdFromVchrNum(string vInvVchrNum, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvIdFromVchrNum(vInvVchrNum, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcGetInvoices.EndGetInvIdFromVchrNum(System.IAsyncResult result) {
            return base.Channel.EndGetInvIdFromVchrNum(result);
        }
        
        private System.IAsyncResult OnBeginGetInvIdFromVchrNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vInvVchrNum = ((string)(inValues[0]));
            int vVchrTypeId = ((int)(inValues[1]));
            return ((svcGetInvoices)(this)).BeginGetInvIdFromVchrNum(vInvVchrNum, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetInvIdFromVchrNum(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcGetInvoices)(this)).EndGetInvIdFromVchrNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvIdFromVchrNumCompleted(object state) {
            if ((this.GetInvIdFromVchrNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvIdFromVchrNumCompleted(this, new GetInvIdFromVchrNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvIdFromVchrNumAsync(string vInvVchrNum, int vVchrTypeId) {
            this.GetInvIdFromVchrNumAsync(vInvVchrNum, vVchrTypeId, null);
        }
        
        public void GetInvIdFromVchrNumAsync(string vInvVchrNum, int vVchrTypeId, object userState) {
            if ((this.onBeginGetInvIdFromVchrNumDelegate == null)) {
                this.onBeginGetInvIdFromVchrNumDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginGetInvIdFromVchrNum);
            }
            if ((this.onEndGetInvIdFromVchrNumDelegate == null)) {
                this.onEndGetInvIdFromVchrNumDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndGetInvIdFromVchrNum);
            }
            if ((this.onGetInvIdFromVchrNumCompletedDelegate == null)) {
                this.onGetInvIdFromVchrNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvIdFromVchrNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvIdFromVchrNumDelegate, new object[] {
                        vInvVchrNum,
                        vVchrTypeId}, this.onEndGetInvIdFromVchrNumDelegate, this.onGetInvIdFromVchrNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginSave(RENVAREX.Entities.INV.InvGetInvoices vObsInvGetInvoices, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vObsInvGetInvoices, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGetInvoices.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvGetInvoices vObsInvGetInvoices = ((RENVAREX.Entities.INV.InvGetInvoices)(inValues[0]));
            return ((svcGetInvoices)(this)).BeginSave(vObsInvGetInvoices, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGetInvoices)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvGetInvoices vObsInvGetInvoices) {
            this.SaveAsync(vObsInvGetInvoices, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvGetInvoices vObsInvGetInvoices, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vObsInvGetInvoices}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGetInvoices.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcGetInvoices)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGetInvoices)(this)).EndDelete(result);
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
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginGetInvIdFromVchrDate(string vFromDate, string vToDate, int vVchrTypeId, decimal vInvId, decimal vAccId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvIdFromVchrDate(vFromDate, vToDate, vVchrTypeId, vInvId, vAccId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGetInvoices.EndGetInvIdFromVchrDate(System.IAsyncResult result) {
            return base.Channel.EndGetInvIdFromVchrDate(result);
        }
        
        private System.IAsyncResult OnBeginGetInvIdFromVchrDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            int vVchrTypeId = ((int)(inValues[2]));
            decimal vInvId = ((decimal)(inValues[3]));
            decimal vAccId = ((decimal)(inValues[4]));
            return ((svcGetInvoices)(this)).BeginGetInvIdFromVchrDate(vFromDate, vToDate, vVchrTypeId, vInvId, vAccId, callback, asyncState);
        }
        
        private object[] OnEndGetInvIdFromVchrDate(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGetInvoices)(this)).EndGetInvIdFromVchrDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvIdFromVchrDateCompleted(object state) {
            if ((this.GetInvIdFromVchrDateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvIdFromVchrDateCompleted(this, new GetInvIdFromVchrDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvIdFromVchrDateAsync(string vFromDate, string vToDate, int vVchrTypeId, decimal vInvId, decimal vAccId) {
            this.GetInvIdFromVchrDateAsync(vFromDate, vToDate, vVchrTypeId, vInvId, vAccId, null);
        }
        
        public void GetInvIdFromVchrDateAsync(string vFromDate, string vToDate, int vVchrTypeId, decimal vInvId, decimal vAccId, object userState) {
            if ((this.onBeginGetInvIdFromVchrDateDelegate == null)) {
                this.onBeginGetInvIdFromVchrDateDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginGetInvIdFromVchrDate);
            }
            if ((this.onEndGetInvIdFromVchrDateDelegate == null)) {
                this.onEndGetInvIdFromVchrDateDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndGetInvIdFromVchrDate);
            }
            if ((this.onGetInvIdFromVchrDateCompletedDelegate == null)) {
                this.onGetInvIdFromVchrDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvIdFromVchrDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvIdFromVchrDateDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vVchrTypeId,
                        vInvId,
                        vAccId}, this.onEndGetInvIdFromVchrDateDelegate, this.onGetInvIdFromVchrDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginAddInvoices(System.Collections.ObjectModel.ObservableCollection<decimal> vLstId, decimal vGuidId, decimal vStorId, System.Collections.Generic.Dictionary<string, object> vDicOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddInvoices(vLstId, vGuidId, vStorId, vDicOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGetInvoices.EndAddInvoices(System.IAsyncResult result) {
            return base.Channel.EndAddInvoices(result);
        }
        
        private System.IAsyncResult OnBeginAddInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<decimal> vLstId = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[0]));
            decimal vGuidId = ((decimal)(inValues[1]));
            decimal vStorId = ((decimal)(inValues[2]));
            System.Collections.Generic.Dictionary<string, object> vDicOption = ((System.Collections.Generic.Dictionary<string, object>)(inValues[3]));
            return ((svcGetInvoices)(this)).BeginAddInvoices(vLstId, vGuidId, vStorId, vDicOption, callback, asyncState);
        }
        
        private object[] OnEndAddInvoices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGetInvoices)(this)).EndAddInvoices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddInvoicesCompleted(object state) {
            if ((this.AddInvoicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddInvoicesCompleted(this, new AddInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddInvoicesAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vLstId, decimal vGuidId, decimal vStorId, System.Collections.Generic.Dictionary<string, object> vDicOption) {
            this.AddInvoicesAsync(vLstId, vGuidId, vStorId, vDicOption, null);
        }
        
        public void AddInvoicesAsync(System.Collections.ObjectModel.ObservableCollection<decimal> vLstId, decimal vGuidId, decimal vStorId, System.Collections.Generic.Dictionary<string, object> vDicOption, object userState) {
            if ((this.onBeginAddInvoicesDelegate == null)) {
                this.onBeginAddInvoicesDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginAddInvoices);
            }
            if ((this.onEndAddInvoicesDelegate == null)) {
                this.onEndAddInvoicesDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndAddInvoices);
            }
            if ((this.onAddInvoicesCompletedDelegate == null)) {
                this.onAddInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginAddInvoicesDelegate, new object[] {
                        vLstId,
                        vGuidId,
                        vStorId,
                        vDicOption}, this.onEndAddInvoicesDelegate, this.onAddInvoicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGetInvoices.BeginGetInvoiceFromVchrDate(string vFromDate, string vToDate, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceFromVchrDate(vFromDate, vToDate, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> svcGetInvoices.EndGetInvoiceFromVchrDate(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceFromVchrDate(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceFromVchrDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            int vVchrTypeId = ((int)(inValues[2]));
            return ((svcGetInvoices)(this)).BeginGetInvoiceFromVchrDate(vFromDate, vToDate, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceFromVchrDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> retVal = ((svcGetInvoices)(this)).EndGetInvoiceFromVchrDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceFromVchrDateCompleted(object state) {
            if ((this.GetInvoiceFromVchrDateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceFromVchrDateCompleted(this, new GetInvoiceFromVchrDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceFromVchrDateAsync(string vFromDate, string vToDate, int vVchrTypeId) {
            this.GetInvoiceFromVchrDateAsync(vFromDate, vToDate, vVchrTypeId, null);
        }
        
        public void GetInvoiceFromVchrDateAsync(string vFromDate, string vToDate, int vVchrTypeId, object userState) {
            if ((this.onBeginGetInvoiceFromVchrDateDelegate == null)) {
                this.onBeginGetInvoiceFromVchrDateDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceFromVchrDate);
            }
            if ((this.onEndGetInvoiceFromVchrDateDelegate == null)) {
                this.onEndGetInvoiceFromVchrDateDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndGetInvoiceFromVchrDate);
            }
            if ((this.onGetInvoiceFromVchrDateCompletedDelegate == null)) {
                this.onGetInvoiceFromVchrDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceFromVchrDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceFromVchrDateDelegate, new object[] {
                        vFromDate,
                        vToDate,
                        vVchrTypeId}, this.onEndGetInvoiceFromVchrDateDelegate, this.onGetInvoiceFromVchrDateCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcGetInvoices>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcGetInvoices CreateChannel() {
            return new svcGetInvoicesClientChannel(this);
        }
        
        private class svcGetInvoicesClientChannel : ChannelBase<svcGetInvoices>, svcGetInvoices {
            
            public svcGetInvoicesClientChannel(System.ServiceModel.ClientBase<svcGetInvoices> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(int vVoucherTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVoucherTypes;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvoice(decimal vInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoice", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> EndGetInvoice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices>)(base.EndInvoke("GetInvoice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvIdFromVchrNum(string vInvVchrNum, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInvVchrNum;
                _args[1] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvIdFromVchrNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetInvIdFromVchrNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetInvIdFromVchrNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvGetInvoices vObsInvGetInvoices, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsInvGetInvoices;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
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
            
            public System.IAsyncResult BeginGetInvIdFromVchrDate(string vFromDate, string vToDate, int vVchrTypeId, decimal vInvId, decimal vAccId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vVchrTypeId;
                _args[3] = vInvId;
                _args[4] = vAccId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvIdFromVchrDate", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetInvIdFromVchrDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetInvIdFromVchrDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddInvoices(System.Collections.ObjectModel.ObservableCollection<decimal> vLstId, decimal vGuidId, decimal vStorId, System.Collections.Generic.Dictionary<string, object> vDicOption, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vLstId;
                _args[1] = vGuidId;
                _args[2] = vStorId;
                _args[3] = vDicOption;
                System.IAsyncResult _result = base.BeginInvoke("AddInvoices", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndAddInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("AddInvoices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvoiceFromVchrDate(string vFromDate, string vToDate, int vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvoiceFromVchrDate", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> EndGetInvoiceFromVchrDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Invoices_GetInvoices>)(base.EndInvoke("GetInvoiceFromVchrDate", _args, result)));
                return _result;
            }
        }
    }
}

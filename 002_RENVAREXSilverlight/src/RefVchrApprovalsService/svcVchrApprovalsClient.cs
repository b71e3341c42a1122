namespace RENVAREX.Silverlight.RefVchrApprovalsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcVchrApprovalsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals>, RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals {
        
        private BeginOperationDelegate onBeginGetGenApprovalsDelegate;
        
        private EndOperationDelegate onEndGetGenApprovalsDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenApprovalsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcVchrApprovalsClient() {
        }
        
        public svcVchrApprovalsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcVchrApprovalsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVchrApprovalsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcVchrApprovalsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetGenApprovalsCompletedEventArgs> GetGenApprovalsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals.BeginGetGenApprovals(string vFromDate, string vToDate, decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenApprovals(vFromDate, vToDate, vVchrTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenApprovals> RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals.EndGetGenApprovals(System.IAsyncResult result) {
            return base.Channel.EndGetGenApprovals(result);
        }
        
        private System.IAsyncResult OnBeginGetGenApprovals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            decimal vVchrTypeId = ((decimal)(inValues[2]));
            return ((RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals)(this)).BeginGetGenApprovals(vFromDate, vToDate, vVchrTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetGenApprovals(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenApprovals> retVal = ((RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals)(this)).EndGetGenApprovals(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenApprovalsCompleted(object state) {
            if ((this.GetGenApprovalsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGenApprovalsCompleted(this, new GetGenApprovalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenApprovalsAsync(string vFromDate, string vToDate, decimal vVchrTypeId) {
            this.GetGenApprovalsAsync(vFromDate, vToDate, vVchrTypeId, null);
        }
        
        public void GetGenApprovalsAsync(string vFromDate, string vToDate, decimal vVchrTypeId, object userState) {
            if ((this.onBeginGetGenApprovalsDelegate == null)) {
                this.onBeginGetGenApprovalsDelegate = new BeginOperationDelegate(this.OnBeginGetGenApprovals);
            }
            if ((this.onEndGetGenApprovalsDelegate == null)) {
                this.onEndGetGenApprovalsDelegate = new EndOperationDelegate(this.OnEndGetGenApprovals);
            }
            if ((this.onGetGenApprovalsCompletedDelegate == null)) {
                this.onGetGenApprovalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenApprovalsCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenApprovalsDelegate, new object[] {
                        vFromDate, vToDate, vVchrTypeId}, this.onEndGetGenApprovalsDelegate, this.onGetGenApprovalsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals.BeginSave(RENVAREX.Entities.Reference.GenApprovals vGenApprovals, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenApprovals, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenApprovals vGenApprovals = ((RENVAREX.Entities.Reference.GenApprovals)(inValues[0]));
            return ((RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals)(this)).BeginSave(vGenApprovals, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenApprovals vGenApprovals) {
            this.SaveAsync(vGenApprovals, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenApprovals vGenApprovals, object userState) {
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
                        vGenApprovals}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals.BeginDelete(decimal vApprovId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vApprovId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vApprovId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals)(this)).BeginDelete(vApprovId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vApprovId) {
            this.DeleteAsync(vApprovId, null);
        }
        
        public void DeleteAsync(decimal vApprovId, object userState) {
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
                        vApprovId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals CreateChannel() {
            return new svcVchrApprovalsClientChannel(this);
        }
        
        private class svcVchrApprovalsClientChannel : ChannelBase<RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals>, RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals {
            
            public svcVchrApprovalsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefVchrApprovalsService.svcVchrApprovals> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetGenApprovals(string vFromDate, string vToDate, decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                _args[2] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenApprovals", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenApprovals> EndGetGenApprovals(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenApprovals> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenApprovals>)(base.EndInvoke("GetGenApprovals", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenApprovals vGenApprovals, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenApprovals;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vApprovId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vApprovId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.SettingYearsTransferService
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcYearsTransferClient : System.ServiceModel.ClientBase<svcYearsTransfer>, svcYearsTransfer {
        
        private BeginOperationDelegate onBeginTransferYearDelegate;
        
        private EndOperationDelegate onEndTransferYearDelegate;
        
        private System.Threading.SendOrPostCallback onTransferYearCompletedDelegate;
        
        private BeginOperationDelegate onBeginCanceledAccDelegate;
        
        private EndOperationDelegate onEndCanceledAccDelegate;
        
        private System.Threading.SendOrPostCallback onCanceledAccCompletedDelegate;
        
        private BeginOperationDelegate onBeginTransferInventoryYearDelegate;
        
        private EndOperationDelegate onEndTransferInventoryYearDelegate;
        
        private System.Threading.SendOrPostCallback onTransferInventoryYearCompletedDelegate;
        
        private BeginOperationDelegate onBeginCanceledItemsDelegate;
        
        private EndOperationDelegate onEndCanceledItemsDelegate;
        
        private System.Threading.SendOrPostCallback onCanceledItemsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCurrentNextYearDelegate;
        
        private EndOperationDelegate onEndGetCurrentNextYearDelegate;
        
        private System.Threading.SendOrPostCallback onGetCurrentNextYearCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcYearsTransferClient() {
        }
        
        public svcYearsTransferClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcYearsTransferClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcYearsTransferClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcYearsTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<TransferYearCompletedEventArgs> TransferYearCompleted;
        
        public event System.EventHandler<CanceledAccCompletedEventArgs> CanceledAccCompleted;
        
        public event System.EventHandler<TransferInventoryYearCompletedEventArgs> TransferInventoryYearCompleted;
        
        public event System.EventHandler<CanceledItemsCompletedEventArgs> CanceledItemsCompleted;
        
        public event System.EventHandler<GetCurrentNextYearCompletedEventArgs> GetCurrentNextYearCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYearsTransfer.BeginTransferYear(decimal vFromYearId, decimal vToYearId, int vBlncNum, double vEndPeriod, double vProfit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferYear(vFromYearId, vToYearId, vBlncNum, vEndPeriod, vProfit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcYearsTransfer.EndTransferYear(System.IAsyncResult result) {
            return base.Channel.EndTransferYear(result);
        }
        
        private System.IAsyncResult OnBeginTransferYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vFromYearId = ((decimal)(inValues[0]));
            decimal vToYearId = ((decimal)(inValues[1]));
            int vBlncNum = ((int)(inValues[2]));
            double vEndPeriod = ((double)(inValues[3]));
            double vProfit = ((double)(inValues[4]));
            return ((svcYearsTransfer)(this)).BeginTransferYear(vFromYearId, vToYearId, vBlncNum, vEndPeriod, vProfit, callback, asyncState);
        }
        
        private object[] OnEndTransferYear(System.IAsyncResult result) {
            decimal retVal = ((svcYearsTransfer)(this)).EndTransferYear(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTransferYearCompleted(object state) {
            if ((this.TransferYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TransferYearCompleted(this, new TransferYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferYearAsync(decimal vFromYearId, decimal vToYearId, int vBlncNum, double vEndPeriod, double vProfit) {
            this.TransferYearAsync(vFromYearId, vToYearId, vBlncNum, vEndPeriod, vProfit, null);
        }
        
        public void TransferYearAsync(decimal vFromYearId, decimal vToYearId, int vBlncNum, double vEndPeriod, double vProfit, object userState) {
            if ((this.onBeginTransferYearDelegate == null)) {
                this.onBeginTransferYearDelegate = new BeginOperationDelegate(this.OnBeginTransferYear);
            }
            if ((this.onEndTransferYearDelegate == null)) {
                this.onEndTransferYearDelegate = new EndOperationDelegate(this.OnEndTransferYear);
            }
            if ((this.onTransferYearCompletedDelegate == null)) {
                this.onTransferYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferYearCompleted);
            }
            base.InvokeAsync(this.onBeginTransferYearDelegate, new object[] {
                        vFromYearId,
                        vToYearId,
                        vBlncNum,
                        vEndPeriod,
                        vProfit}, this.onEndTransferYearDelegate, this.onTransferYearCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYearsTransfer.BeginCanceledAcc(decimal vFromYearId, decimal vToYearId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanceledAcc(vFromYearId, vToYearId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcYearsTransfer.EndCanceledAcc(System.IAsyncResult result) {
            return base.Channel.EndCanceledAcc(result);
        }
        
        private System.IAsyncResult OnBeginCanceledAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vFromYearId = ((decimal)(inValues[0]));
            decimal vToYearId = ((decimal)(inValues[1]));
            return ((svcYearsTransfer)(this)).BeginCanceledAcc(vFromYearId, vToYearId, callback, asyncState);
        }
        
        private object[] OnEndCanceledAcc(System.IAsyncResult result) {
            string retVal = ((svcYearsTransfer)(this)).EndCanceledAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCanceledAccCompleted(object state) {
            if ((this.CanceledAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CanceledAccCompleted(this, new CanceledAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CanceledAccAsync(decimal vFromYearId, decimal vToYearId) {
            this.CanceledAccAsync(vFromYearId, vToYearId, null);
        }
        
        public void CanceledAccAsync(decimal vFromYearId, decimal vToYearId, object userState) {
            if ((this.onBeginCanceledAccDelegate == null)) {
                this.onBeginCanceledAccDelegate = new BeginOperationDelegate(this.OnBeginCanceledAcc);
            }
            if ((this.onEndCanceledAccDelegate == null)) {
                this.onEndCanceledAccDelegate = new EndOperationDelegate(this.OnEndCanceledAcc);
            }
            if ((this.onCanceledAccCompletedDelegate == null)) {
                this.onCanceledAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanceledAccCompleted);
            }
            base.InvokeAsync(this.onBeginCanceledAccDelegate, new object[] {
                        vFromYearId,
                        vToYearId}, this.onEndCanceledAccDelegate, this.onCanceledAccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYearsTransfer.BeginTransferInventoryYear(decimal vFromYearId, decimal vToYearId, int vExpDateFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferInventoryYear(vFromYearId, vToYearId, vExpDateFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal svcYearsTransfer.EndTransferInventoryYear(System.IAsyncResult result) {
            return base.Channel.EndTransferInventoryYear(result);
        }
        
        private System.IAsyncResult OnBeginTransferInventoryYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vFromYearId = ((decimal)(inValues[0]));
            decimal vToYearId = ((decimal)(inValues[1]));
            int vExpDateFlag = ((int)(inValues[2]));
            return ((svcYearsTransfer)(this)).BeginTransferInventoryYear(vFromYearId, vToYearId, vExpDateFlag, callback, asyncState);
        }
        
        private object[] OnEndTransferInventoryYear(System.IAsyncResult result) {
            decimal retVal = ((svcYearsTransfer)(this)).EndTransferInventoryYear(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTransferInventoryYearCompleted(object state) {
            if ((this.TransferInventoryYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TransferInventoryYearCompleted(this, new TransferInventoryYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferInventoryYearAsync(decimal vFromYearId, decimal vToYearId, int vExpDateFlag) {
            this.TransferInventoryYearAsync(vFromYearId, vToYearId, vExpDateFlag, null);
        }
        
        public void TransferInventoryYearAsync(decimal vFromYearId, decimal vToYearId, int vExpDateFlag, object userState) {
            if ((this.onBeginTransferInventoryYearDelegate == null)) {
                this.onBeginTransferInventoryYearDelegate = new BeginOperationDelegate(this.OnBeginTransferInventoryYear);
            }
            if ((this.onEndTransferInventoryYearDelegate == null)) {
                this.onEndTransferInventoryYearDelegate = new EndOperationDelegate(this.OnEndTransferInventoryYear);
            }
            if ((this.onTransferInventoryYearCompletedDelegate == null)) {
                this.onTransferInventoryYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferInventoryYearCompleted);
            }
            base.InvokeAsync(this.onBeginTransferInventoryYearDelegate, new object[] {
                        vFromYearId,
                        vToYearId,
                        vExpDateFlag}, this.onEndTransferInventoryYearDelegate, this.onTransferInventoryYearCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYearsTransfer.BeginCanceledItems(decimal vFromYearId, decimal vToYearId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanceledItems(vFromYearId, vToYearId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcYearsTransfer.EndCanceledItems(System.IAsyncResult result) {
            return base.Channel.EndCanceledItems(result);
        }
        
        private System.IAsyncResult OnBeginCanceledItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vFromYearId = ((decimal)(inValues[0]));
            decimal vToYearId = ((decimal)(inValues[1]));
            return ((svcYearsTransfer)(this)).BeginCanceledItems(vFromYearId, vToYearId, callback, asyncState);
        }
        
        private object[] OnEndCanceledItems(System.IAsyncResult result) {
            string retVal = ((svcYearsTransfer)(this)).EndCanceledItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCanceledItemsCompleted(object state) {
            if ((this.CanceledItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CanceledItemsCompleted(this, new CanceledItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CanceledItemsAsync(decimal vFromYearId, decimal vToYearId) {
            this.CanceledItemsAsync(vFromYearId, vToYearId, null);
        }
        
        public void CanceledItemsAsync(decimal vFromYearId, decimal vToYearId, object userState) {
            if ((this.onBeginCanceledItemsDelegate == null)) {
                this.onBeginCanceledItemsDelegate = new BeginOperationDelegate(this.OnBeginCanceledItems);
            }
            if ((this.onEndCanceledItemsDelegate == null)) {
                this.onEndCanceledItemsDelegate = new EndOperationDelegate(this.OnEndCanceledItems);
            }
            if ((this.onCanceledItemsCompletedDelegate == null)) {
                this.onCanceledItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanceledItemsCompleted);
            }
            base.InvokeAsync(this.onBeginCanceledItemsDelegate, new object[] {
                        vFromYearId,
                        vToYearId}, this.onEndCanceledItemsDelegate, this.onCanceledItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcYearsTransfer.BeginGetCurrentNextYear(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentNextYear(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcYearsTransfer.EndGetCurrentNextYear(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentNextYear(result);
        }
        
        private System.IAsyncResult OnBeginGetCurrentNextYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcYearsTransfer)(this)).BeginGetCurrentNextYear(callback, asyncState);
        }
        
        private object[] OnEndGetCurrentNextYear(System.IAsyncResult result) {
            string retVal = ((svcYearsTransfer)(this)).EndGetCurrentNextYear(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCurrentNextYearCompleted(object state) {
            if ((this.GetCurrentNextYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentNextYearCompleted(this, new GetCurrentNextYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrentNextYearAsync() {
            this.GetCurrentNextYearAsync(null);
        }
        
        public void GetCurrentNextYearAsync(object userState) {
            if ((this.onBeginGetCurrentNextYearDelegate == null)) {
                this.onBeginGetCurrentNextYearDelegate = new BeginOperationDelegate(this.OnBeginGetCurrentNextYear);
            }
            if ((this.onEndGetCurrentNextYearDelegate == null)) {
                this.onEndGetCurrentNextYearDelegate = new EndOperationDelegate(this.OnEndGetCurrentNextYear);
            }
            if ((this.onGetCurrentNextYearCompletedDelegate == null)) {
                this.onGetCurrentNextYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentNextYearCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrentNextYearDelegate, null, this.onEndGetCurrentNextYearDelegate, this.onGetCurrentNextYearCompletedDelegate, userState);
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
        
        protected override svcYearsTransfer CreateChannel() {
            return new svcYearsTransferClientChannel(this);
        }
        
        private class svcYearsTransferClientChannel : ChannelBase<svcYearsTransfer>, svcYearsTransfer {
            
            public svcYearsTransferClientChannel(System.ServiceModel.ClientBase<svcYearsTransfer> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginTransferYear(decimal vFromYearId, decimal vToYearId, int vBlncNum, double vEndPeriod, double vProfit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vFromYearId;
                _args[1] = vToYearId;
                _args[2] = vBlncNum;
                _args[3] = vEndPeriod;
                _args[4] = vProfit;
                System.IAsyncResult _result = base.BeginInvoke("TransferYear", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndTransferYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("TransferYear", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanceledAcc(decimal vFromYearId, decimal vToYearId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFromYearId;
                _args[1] = vToYearId;
                System.IAsyncResult _result = base.BeginInvoke("CanceledAcc", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCanceledAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CanceledAcc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTransferInventoryYear(decimal vFromYearId, decimal vToYearId, int vExpDateFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vFromYearId;
                _args[1] = vToYearId;
                _args[2] = vExpDateFlag;
                System.IAsyncResult _result = base.BeginInvoke("TransferInventoryYear", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndTransferInventoryYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("TransferInventoryYear", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCanceledItems(decimal vFromYearId, decimal vToYearId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFromYearId;
                _args[1] = vToYearId;
                System.IAsyncResult _result = base.BeginInvoke("CanceledItems", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCanceledItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CanceledItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCurrentNextYear(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCurrentNextYear", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCurrentNextYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCurrentNextYear", _args, result)));
                return _result;
            }
        }
    }
}

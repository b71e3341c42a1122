namespace RENVAREX.Silverlight.InvBarcodeLableService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcBarcodeLableClient : System.ServiceModel.ClientBase<svcBarcodeLable>, svcBarcodeLable {
        
        private BeginOperationDelegate onBeginSetBarcodesToPrintDelegate;
        
        private EndOperationDelegate onEndSetBarcodesToPrintDelegate;
        
        private System.Threading.SendOrPostCallback onSetBarcodesToPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBarcodeInfoDelegate;
        
        private EndOperationDelegate onEndGetBarcodeInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetBarcodeInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillAllDelegate;
        
        private EndOperationDelegate onEndFillAllDelegate;
        
        private System.Threading.SendOrPostCallback onFillAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcBarcodeLableClient() {
        }
        
        /// <remarks/>
        public svcBarcodeLableClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcBarcodeLableClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcBarcodeLableClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcBarcodeLableClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCook" +
                            "ieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetBarcodesToPrintCompletedEventArgs> SetBarcodesToPrintCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBarcodeInfoCompletedEventArgs> GetBarcodeInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FillAllCompletedEventArgs> FillAllCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBarcodeLable.BeginSetBarcodesToPrint(RENVAREX.Entities.DtoModels.BarcodesToPrint barcodesToPrint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetBarcodesToPrint(barcodesToPrint, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcBarcodeLable.EndSetBarcodesToPrint(System.IAsyncResult result) {
            return base.Channel.EndSetBarcodesToPrint(result);
        }

        private System.IAsyncResult OnBeginSetBarcodesToPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.DtoModels.BarcodesToPrint barcodesToPrint = ((RENVAREX.Entities.DtoModels.BarcodesToPrint)(inValues[0]));
            return ((svcBarcodeLable)(this)).BeginSetBarcodesToPrint(barcodesToPrint, callback, asyncState);
        }

        private object[] OnEndSetBarcodesToPrint(System.IAsyncResult result) {
            string retVal = ((svcBarcodeLable)(this)).EndSetBarcodesToPrint(result);
            return new object[] {
                    retVal};
        }

        private void OnSetBarcodesToPrintCompleted(object state) {
            if ((this.SetBarcodesToPrintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetBarcodesToPrintCompleted(this, new SetBarcodesToPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SetBarcodesToPrintAsync(RENVAREX.Entities.DtoModels.BarcodesToPrint barcodesToPrint) {
            this.SetBarcodesToPrintAsync(barcodesToPrint, null);
        }

        /// <remarks/>
        public void SetBarcodesToPrintAsync(RENVAREX.Entities.DtoModels.BarcodesToPrint barcodesToPrint, object userState) {
            if ((this.onBeginSetBarcodesToPrintDelegate == null)) {
                this.onBeginSetBarcodesToPrintDelegate = new BeginOperationDelegate(this.OnBeginSetBarcodesToPrint);
            }
            if ((this.onEndSetBarcodesToPrintDelegate == null)) {
                this.onEndSetBarcodesToPrintDelegate = new EndOperationDelegate(this.OnEndSetBarcodesToPrint);
            }
            if ((this.onSetBarcodesToPrintCompletedDelegate == null)) {
                this.onSetBarcodesToPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetBarcodesToPrintCompleted);
            }
            base.InvokeAsync(this.onBeginSetBarcodesToPrintDelegate, new object[] {
                        barcodesToPrint}, this.onEndSetBarcodesToPrintDelegate, this.onSetBarcodesToPrintCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBarcodeLable.BeginGetBarcodeInfo(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, string unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBarcodeInfo(lstItmIdWithQty, unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.BarcodeInfo> svcBarcodeLable.EndGetBarcodeInfo(System.IAsyncResult result) {
            return base.Channel.EndGetBarcodeInfo(result);
        }

        private System.IAsyncResult OnBeginGetBarcodeInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty = ((System.Collections.Generic.Dictionary<decimal, double>)(inValues[0]));
            string unitId = ((string)(inValues[1]));
            return ((svcBarcodeLable)(this)).BeginGetBarcodeInfo(lstItmIdWithQty, unitId, callback, asyncState);
        }

        private object[] OnEndGetBarcodeInfo(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.BarcodeInfo> retVal = ((svcBarcodeLable)(this)).EndGetBarcodeInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnGetBarcodeInfoCompleted(object state) {
            if ((this.GetBarcodeInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBarcodeInfoCompleted(this, new GetBarcodeInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetBarcodeInfoAsync(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, string unitId) {
            this.GetBarcodeInfoAsync(lstItmIdWithQty, unitId, null);
        }

        /// <remarks/>
        public void GetBarcodeInfoAsync(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, string unitId, object userState) {
            if ((this.onBeginGetBarcodeInfoDelegate == null)) {
                this.onBeginGetBarcodeInfoDelegate = new BeginOperationDelegate(this.OnBeginGetBarcodeInfo);
            }
            if ((this.onEndGetBarcodeInfoDelegate == null)) {
                this.onEndGetBarcodeInfoDelegate = new EndOperationDelegate(this.OnEndGetBarcodeInfo);
            }
            if ((this.onGetBarcodeInfoCompletedDelegate == null)) {
                this.onGetBarcodeInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBarcodeInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetBarcodeInfoDelegate, new object[] {
                        lstItmIdWithQty,
                        unitId}, this.onEndGetBarcodeInfoDelegate, this.onGetBarcodeInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBarcodeLable.BeginFillAll(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, decimal storId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillAll(lstItmIdWithQty, storId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.DtoModels.DtoFillAllItems svcBarcodeLable.EndFillAll(System.IAsyncResult result) {
            return base.Channel.EndFillAll(result);
        }

        private System.IAsyncResult OnBeginFillAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty = ((System.Collections.Generic.Dictionary<decimal, double>)(inValues[0]));
            decimal storId = ((decimal)(inValues[1]));
            return ((svcBarcodeLable)(this)).BeginFillAll(lstItmIdWithQty, storId, callback, asyncState);
        }

        private object[] OnEndFillAll(System.IAsyncResult result) {
            RENVAREX.Entities.DtoModels.DtoFillAllItems retVal = ((svcBarcodeLable)(this)).EndFillAll(result);
            return new object[] {
                    retVal};
        }

        private void OnFillAllCompleted(object state) {
            if ((this.FillAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillAllCompleted(this, new FillAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FillAllAsync(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, decimal storId) {
            this.FillAllAsync(lstItmIdWithQty, storId, null);
        }

        /// <remarks/>
        public void FillAllAsync(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, decimal storId, object userState) {
            if ((this.onBeginFillAllDelegate == null)) {
                this.onBeginFillAllDelegate = new BeginOperationDelegate(this.OnBeginFillAll);
            }
            if ((this.onEndFillAllDelegate == null)) {
                this.onEndFillAllDelegate = new EndOperationDelegate(this.OnEndFillAll);
            }
            if ((this.onFillAllCompletedDelegate == null)) {
                this.onFillAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillAllCompleted);
            }
            base.InvokeAsync(this.onBeginFillAllDelegate, new object[] {
                        lstItmIdWithQty,
                        storId}, this.onEndFillAllDelegate, this.onFillAllCompletedDelegate, userState);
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
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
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

        protected override svcBarcodeLable CreateChannel() {
            return new svcBarcodeLableClientChannel(this);
        }

        private class svcBarcodeLableClientChannel : ChannelBase<svcBarcodeLable>, svcBarcodeLable {

            public svcBarcodeLableClientChannel(System.ServiceModel.ClientBase<svcBarcodeLable> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSetBarcodesToPrint(RENVAREX.Entities.DtoModels.BarcodesToPrint barcodesToPrint, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = barcodesToPrint;
                System.IAsyncResult _result = base.BeginInvoke("SetBarcodesToPrint", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSetBarcodesToPrint(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SetBarcodesToPrint", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBarcodeInfo(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, string unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lstItmIdWithQty;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("GetBarcodeInfo", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.BarcodeInfo> EndGetBarcodeInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.BarcodeInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.DtoModels.BarcodeInfo>)(base.EndInvoke("GetBarcodeInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillAll(System.Collections.Generic.Dictionary<decimal, double> lstItmIdWithQty, decimal storId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lstItmIdWithQty;
                _args[1] = storId;
                System.IAsyncResult _result = base.BeginInvoke("FillAll", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.DtoModels.DtoFillAllItems EndFillAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.DtoModels.DtoFillAllItems _result = ((RENVAREX.Entities.DtoModels.DtoFillAllItems)(base.EndInvoke("FillAll", _args, result)));
                return _result;
            }
        }
    }
}

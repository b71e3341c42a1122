namespace RENVAREX.Silverlight.SrchSearchVirualService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcSearchVirualClient : System.ServiceModel.ClientBase<svcSearchVirual>, svcSearchVirual {
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate onBeginCountTableDelegate;
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate onEndCountTableDelegate;
        
        private System.Threading.SendOrPostCallback onCountTableCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate onBeginSearchTableDelegate;
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate onEndSearchTableDelegate;
        
        private System.Threading.SendOrPostCallback onSearchTableCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate onBeginToExcelDelegate;
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate onEndToExcelDelegate;
        
        private System.Threading.SendOrPostCallback onToExcelCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate onBeginStatementOfDetailAccountsQueryDelegate;
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate onEndStatementOfDetailAccountsQueryDelegate;
        
        private System.Threading.SendOrPostCallback onStatementOfDetailAccountsQueryCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcSearchVirualClient() {
        }
        
        public svcSearchVirualClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSearchVirualClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSearchVirualClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSearchVirualClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<CountTableCompletedEventArgs> CountTableCompleted;
        
        public event System.EventHandler<SearchTableCompletedEventArgs> SearchTableCompleted;
        
        public event System.EventHandler<ToExcelCompletedEventArgs> ToExcelCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> StatementOfDetailAccountsQueryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSearchVirual.BeginCountTable(string vSearchIn, string vSqlStatment, string vWhereStatmen, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCountTable(vSearchIn, vSqlStatment, vWhereStatmen, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcSearchVirual.EndCountTable(System.IAsyncResult result) {
            return base.Channel.EndCountTable(result);
        }
        
        private System.IAsyncResult OnBeginCountTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSearchIn = ((string)(inValues[0]));
            string vSqlStatment = ((string)(inValues[1]));
            string vWhereStatmen = ((string)(inValues[2]));
            return ((svcSearchVirual)(this)).BeginCountTable(vSearchIn, vSqlStatment, vWhereStatmen, callback, asyncState);
        }
        
        private object[] OnEndCountTable(System.IAsyncResult result) {
            int retVal = ((svcSearchVirual)(this)).EndCountTable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCountTableCompleted(object state) {
            if ((this.CountTableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CountTableCompleted(this, new CountTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CountTableAsync(string vSearchIn, string vSqlStatment, string vWhereStatmen) {
            this.CountTableAsync(vSearchIn, vSqlStatment, vWhereStatmen, null);
        }
        
        public void CountTableAsync(string vSearchIn, string vSqlStatment, string vWhereStatmen, object userState) {
            if ((this.onBeginCountTableDelegate == null)) {
                this.onBeginCountTableDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate(this.OnBeginCountTable);
            }
            if ((this.onEndCountTableDelegate == null)) {
                this.onEndCountTableDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate(this.OnEndCountTable);
            }
            if ((this.onCountTableCompletedDelegate == null)) {
                this.onCountTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCountTableCompleted);
            }
            base.InvokeAsync(this.onBeginCountTableDelegate, new object[] {
                        vSearchIn,
                        vSqlStatment,
                        vWhereStatmen}, this.onEndCountTableDelegate, this.onCountTableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSearchVirual.BeginSearchTable(string vSearchIn, string vSqlStatment, string vWhereStatmen, int vStartIndex, int vCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTable(vSearchIn, vSqlStatment, vWhereStatmen, vStartIndex, vCount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> svcSearchVirual.EndSearchTable(System.IAsyncResult result) {
            return base.Channel.EndSearchTable(result);
        }
        
        private System.IAsyncResult OnBeginSearchTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSearchIn = ((string)(inValues[0]));
            string vSqlStatment = ((string)(inValues[1]));
            string vWhereStatmen = ((string)(inValues[2]));
            int vStartIndex = ((int)(inValues[3]));
            int vCount = ((int)(inValues[4]));
            return ((svcSearchVirual)(this)).BeginSearchTable(vSearchIn, vSqlStatment, vWhereStatmen, vStartIndex, vCount, callback, asyncState);
        }
        
        private object[] OnEndSearchTable(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> retVal = ((svcSearchVirual)(this)).EndSearchTable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchTableCompleted(object state) {
            if ((this.SearchTableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchTableCompleted(this, new SearchTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchTableAsync(string vSearchIn, string vSqlStatment, string vWhereStatmen, int vStartIndex, int vCount) {
            this.SearchTableAsync(vSearchIn, vSqlStatment, vWhereStatmen, vStartIndex, vCount, null);
        }
        
        public void SearchTableAsync(string vSearchIn, string vSqlStatment, string vWhereStatmen, int vStartIndex, int vCount, object userState) {
            if ((this.onBeginSearchTableDelegate == null)) {
                this.onBeginSearchTableDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate(this.OnBeginSearchTable);
            }
            if ((this.onEndSearchTableDelegate == null)) {
                this.onEndSearchTableDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate(this.OnEndSearchTable);
            }
            if ((this.onSearchTableCompletedDelegate == null)) {
                this.onSearchTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchTableCompleted);
            }
            base.InvokeAsync(this.onBeginSearchTableDelegate, new object[] {
                        vSearchIn,
                        vSqlStatment,
                        vWhereStatmen,
                        vStartIndex,
                        vCount}, this.onEndSearchTableDelegate, this.onSearchTableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSearchVirual.BeginToExcel(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> vObjCollec, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginToExcel(vObjCollec, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcSearchVirual.EndToExcel(System.IAsyncResult result) {
            return base.Channel.EndToExcel(result);
        }
        
        private System.IAsyncResult OnBeginToExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> vObjCollec = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(inValues[0]));
            return ((svcSearchVirual)(this)).BeginToExcel(vObjCollec, callback, asyncState);
        }
        
        private object[] OnEndToExcel(System.IAsyncResult result) {
            string retVal = ((svcSearchVirual)(this)).EndToExcel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnToExcelCompleted(object state) {
            if ((this.ToExcelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ToExcelCompleted(this, new ToExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ToExcelAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> vObjCollec) {
            this.ToExcelAsync(vObjCollec, null);
        }
        
        public void ToExcelAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> vObjCollec, object userState) {
            if ((this.onBeginToExcelDelegate == null)) {
                this.onBeginToExcelDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate(this.OnBeginToExcel);
            }
            if ((this.onEndToExcelDelegate == null)) {
                this.onEndToExcelDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate(this.OnEndToExcel);
            }
            if ((this.onToExcelCompletedDelegate == null)) {
                this.onToExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnToExcelCompleted);
            }
            base.InvokeAsync(this.onBeginToExcelDelegate, new object[] {
                        vObjCollec}, this.onEndToExcelDelegate, this.onToExcelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcSearchVirual.BeginStatementOfDetailAccountsQuery(System.Collections.Generic.Dictionary<string, object> vQueryStrings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStatementOfDetailAccountsQuery(vQueryStrings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcSearchVirual.EndStatementOfDetailAccountsQuery(System.IAsyncResult result) {
            base.Channel.EndStatementOfDetailAccountsQuery(result);
        }
        
        private System.IAsyncResult OnBeginStatementOfDetailAccountsQuery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, object> vQueryStrings = ((System.Collections.Generic.Dictionary<string, object>)(inValues[0]));
            return ((svcSearchVirual)(this)).BeginStatementOfDetailAccountsQuery(vQueryStrings, callback, asyncState);
        }
        
        private object[] OnEndStatementOfDetailAccountsQuery(System.IAsyncResult result) {
            ((svcSearchVirual)(this)).EndStatementOfDetailAccountsQuery(result);
            return null;
        }
        
        private void OnStatementOfDetailAccountsQueryCompleted(object state) {
            if ((this.StatementOfDetailAccountsQueryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StatementOfDetailAccountsQueryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StatementOfDetailAccountsQueryAsync(System.Collections.Generic.Dictionary<string, object> vQueryStrings) {
            this.StatementOfDetailAccountsQueryAsync(vQueryStrings, null);
        }
        
        public void StatementOfDetailAccountsQueryAsync(System.Collections.Generic.Dictionary<string, object> vQueryStrings, object userState) {
            if ((this.onBeginStatementOfDetailAccountsQueryDelegate == null)) {
                this.onBeginStatementOfDetailAccountsQueryDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate(this.OnBeginStatementOfDetailAccountsQuery);
            }
            if ((this.onEndStatementOfDetailAccountsQueryDelegate == null)) {
                this.onEndStatementOfDetailAccountsQueryDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate(this.OnEndStatementOfDetailAccountsQuery);
            }
            if ((this.onStatementOfDetailAccountsQueryCompletedDelegate == null)) {
                this.onStatementOfDetailAccountsQueryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStatementOfDetailAccountsQueryCompleted);
            }
            base.InvokeAsync(this.onBeginStatementOfDetailAccountsQueryDelegate, new object[] {
                        vQueryStrings}, this.onEndStatementOfDetailAccountsQueryDelegate, this.onStatementOfDetailAccountsQueryCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcSearchVirual>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcSearchVirual CreateChannel() {
            return new svcSearchVirualClientChannel(this);
        }
        
        private class svcSearchVirualClientChannel : System.ServiceModel.ClientBase<svcSearchVirual>.ChannelBase<svcSearchVirual>, svcSearchVirual {
            
            public svcSearchVirualClientChannel(System.ServiceModel.ClientBase<svcSearchVirual> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCountTable(string vSearchIn, string vSqlStatment, string vWhereStatmen, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vSearchIn;
                _args[1] = vSqlStatment;
                _args[2] = vWhereStatmen;
                System.IAsyncResult _result = base.BeginInvoke("CountTable", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCountTable(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CountTable", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchTable(string vSearchIn, string vSqlStatment, string vWhereStatmen, int vStartIndex, int vCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = vSearchIn;
                _args[1] = vSqlStatment;
                _args[2] = vWhereStatmen;
                _args[3] = vStartIndex;
                _args[4] = vCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchTable", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndSearchTable(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(base.EndInvoke("SearchTable", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginToExcel(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> vObjCollec, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObjCollec;
                System.IAsyncResult _result = base.BeginInvoke("ToExcel", _args, callback, asyncState);
                return _result;
            }
            
            public string EndToExcel(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ToExcel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStatementOfDetailAccountsQuery(System.Collections.Generic.Dictionary<string, object> vQueryStrings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vQueryStrings;
                System.IAsyncResult _result = base.BeginInvoke("StatementOfDetailAccountsQuery", _args, callback, asyncState);
                return _result;
            }
            
            public void EndStatementOfDetailAccountsQuery(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("StatementOfDetailAccountsQuery", _args, result);
            }
        }
    }
}

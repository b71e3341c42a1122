namespace RENVAREX.Silverlight.RefReportTableService {
    using System;
    
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcReportTableClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>, RENVAREX.Silverlight.RefReportTableService.svcReportTable {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate onBeginGetStatementOfMainAccountsInquiryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate onEndGetStatementOfMainAccountsInquiryDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatementOfMainAccountsInquiryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate onBeginGetStatementOfDetailAccountsQueryDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate onEndGetStatementOfDetailAccountsQueryDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatementOfDetailAccountsQueryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate onBeginGetInventoryDetailsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate onEndGetInventoryDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetInventoryDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcReportTableClient() {
        }
        
        public svcReportTableClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcReportTableClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReportTableClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReportTableClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCo" +
                                "ntainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefReportTableService.GetStatementOfMainAccountsInquiryCompletedEventArgs> GetStatementOfMainAccountsInquiryCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs> GetStatementOfDetailAccountsQueryCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefReportTableService.GetInventoryDetailsCompletedEventArgs> GetInventoryDetailsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefReportTableService.svcReportTable.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefReportTableService.svcReportTable.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefReportTableService.svcReportTable.BeginGetStatementOfMainAccountsInquiry(string fromDate, string toDate, string repName, string accNumFrom, string accNumTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatementOfMainAccountsInquiry(fromDate, toDate, repName, accNumFrom, accNumTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfMainAccountsInquiry> RENVAREX.Silverlight.RefReportTableService.svcReportTable.EndGetStatementOfMainAccountsInquiry(System.IAsyncResult result) {
            return base.Channel.EndGetStatementOfMainAccountsInquiry(result);
        }
        
        private System.IAsyncResult OnBeginGetStatementOfMainAccountsInquiry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fromDate = ((string)(inValues[0]));
            string toDate = ((string)(inValues[1]));
            string repName = ((string)(inValues[2]));
            string accNumFrom = ((string)(inValues[3]));
            string accNumTo = ((string)(inValues[4]));
            return ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).BeginGetStatementOfMainAccountsInquiry(fromDate, toDate, repName, accNumFrom, accNumTo, callback, asyncState);
        }
        
        private object[] OnEndGetStatementOfMainAccountsInquiry(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfMainAccountsInquiry> retVal = ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).EndGetStatementOfMainAccountsInquiry(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStatementOfMainAccountsInquiryCompleted(object state) {
            if ((this.GetStatementOfMainAccountsInquiryCompleted != null)) {
                RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetStatementOfMainAccountsInquiryCompleted(this, new RENVAREX.Silverlight.RefReportTableService.GetStatementOfMainAccountsInquiryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStatementOfMainAccountsInquiryAsync(string fromDate, string toDate, string repName, string accNumFrom, string accNumTo) {
            this.GetStatementOfMainAccountsInquiryAsync(fromDate, toDate, repName, accNumFrom, accNumTo, null);
        }
        
        public void GetStatementOfMainAccountsInquiryAsync(string fromDate, string toDate, string repName, string accNumFrom, string accNumTo, object userState) {
            if ((this.onBeginGetStatementOfMainAccountsInquiryDelegate == null)) {
                this.onBeginGetStatementOfMainAccountsInquiryDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate(this.OnBeginGetStatementOfMainAccountsInquiry);
            }
            if ((this.onEndGetStatementOfMainAccountsInquiryDelegate == null)) {
                this.onEndGetStatementOfMainAccountsInquiryDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate(this.OnEndGetStatementOfMainAccountsInquiry);
            }
            if ((this.onGetStatementOfMainAccountsInquiryCompletedDelegate == null)) {
                this.onGetStatementOfMainAccountsInquiryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatementOfMainAccountsInquiryCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatementOfMainAccountsInquiryDelegate, new object[] {
                        fromDate,
                        toDate,
                        repName,
                        accNumFrom,
                        accNumTo}, this.onEndGetStatementOfMainAccountsInquiryDelegate, this.onGetStatementOfMainAccountsInquiryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefReportTableService.svcReportTable.BeginGetStatementOfDetailAccountsQuery(RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg arg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatementOfDetailAccountsQuery(arg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> RENVAREX.Silverlight.RefReportTableService.svcReportTable.EndGetStatementOfDetailAccountsQuery(System.IAsyncResult result) {
            return base.Channel.EndGetStatementOfDetailAccountsQuery(result);
        }
        
        private System.IAsyncResult OnBeginGetStatementOfDetailAccountsQuery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg arg = ((RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg)(inValues[0]));
            return ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).BeginGetStatementOfDetailAccountsQuery(arg, callback, asyncState);
        }
        
        private object[] OnEndGetStatementOfDetailAccountsQuery(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> retVal = ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).EndGetStatementOfDetailAccountsQuery(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStatementOfDetailAccountsQueryCompleted(object state) {
            if ((this.GetStatementOfDetailAccountsQueryCompleted != null)) {
                RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetStatementOfDetailAccountsQueryCompleted(this, new RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStatementOfDetailAccountsQueryAsync(RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg arg) {
            this.GetStatementOfDetailAccountsQueryAsync(arg, null);
        }
        
        public void GetStatementOfDetailAccountsQueryAsync(RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg arg, object userState) {
            if ((this.onBeginGetStatementOfDetailAccountsQueryDelegate == null)) {
                this.onBeginGetStatementOfDetailAccountsQueryDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate(this.OnBeginGetStatementOfDetailAccountsQuery);
            }
            if ((this.onEndGetStatementOfDetailAccountsQueryDelegate == null)) {
                this.onEndGetStatementOfDetailAccountsQueryDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate(this.OnEndGetStatementOfDetailAccountsQuery);
            }
            if ((this.onGetStatementOfDetailAccountsQueryCompletedDelegate == null)) {
                this.onGetStatementOfDetailAccountsQueryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatementOfDetailAccountsQueryCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatementOfDetailAccountsQueryDelegate, new object[] {
                        arg}, this.onEndGetStatementOfDetailAccountsQueryDelegate, this.onGetStatementOfDetailAccountsQueryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefReportTableService.svcReportTable.BeginGetInventoryDetails(System.Collections.Generic.Dictionary<string, string> dicData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInventoryDetails(dicData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.RepDictionary RENVAREX.Silverlight.RefReportTableService.svcReportTable.EndGetInventoryDetails(System.IAsyncResult result) {
            return base.Channel.EndGetInventoryDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetInventoryDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> dicData = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).BeginGetInventoryDetails(dicData, callback, asyncState);
        }
        
        private object[] OnEndGetInventoryDetails(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.RepDictionary retVal = ((RENVAREX.Silverlight.RefReportTableService.svcReportTable)(this)).EndGetInventoryDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInventoryDetailsCompleted(object state) {
            if ((this.GetInventoryDetailsCompleted != null)) {
                RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetInventoryDetailsCompleted(this, new RENVAREX.Silverlight.RefReportTableService.GetInventoryDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInventoryDetailsAsync(System.Collections.Generic.Dictionary<string, string> dicData) {
            this.GetInventoryDetailsAsync(dicData, null);
        }
        
        public void GetInventoryDetailsAsync(System.Collections.Generic.Dictionary<string, string> dicData, object userState) {
            if ((this.onBeginGetInventoryDetailsDelegate == null)) {
                this.onBeginGetInventoryDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate(this.OnBeginGetInventoryDetails);
            }
            if ((this.onEndGetInventoryDetailsDelegate == null)) {
                this.onEndGetInventoryDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate(this.OnEndGetInventoryDetails);
            }
            if ((this.onGetInventoryDetailsCompletedDelegate == null)) {
                this.onGetInventoryDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInventoryDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInventoryDetailsDelegate, new object[] {
                        dicData}, this.onEndGetInventoryDetailsDelegate, this.onGetInventoryDetailsCompletedDelegate, userState);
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
                RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefReportTableService.svcReportTableClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefReportTableService.svcReportTable CreateChannel() {
            return new svcReportTableClientChannel(this);
        }
        
        private class svcReportTableClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>.ChannelBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable>, RENVAREX.Silverlight.RefReportTableService.svcReportTable {
            
            public svcReportTableClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefReportTableService.svcReportTable> client) : 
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
            
            public System.IAsyncResult BeginGetStatementOfMainAccountsInquiry(string fromDate, string toDate, string repName, string accNumFrom, string accNumTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = fromDate;
                _args[1] = toDate;
                _args[2] = repName;
                _args[3] = accNumFrom;
                _args[4] = accNumTo;
                System.IAsyncResult _result = base.BeginInvoke("GetStatementOfMainAccountsInquiry", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfMainAccountsInquiry> EndGetStatementOfMainAccountsInquiry(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfMainAccountsInquiry> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfMainAccountsInquiry>)(base.EndInvoke("GetStatementOfMainAccountsInquiry", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStatementOfDetailAccountsQuery(RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("GetStatementOfDetailAccountsQuery", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> EndGetStatementOfDetailAccountsQuery(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery>)(base.EndInvoke("GetStatementOfDetailAccountsQuery", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInventoryDetails(System.Collections.Generic.Dictionary<string, string> dicData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dicData;
                System.IAsyncResult _result = base.BeginInvoke("GetInventoryDetails", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.RepDictionary EndGetInventoryDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.RepDictionary _result = ((RENVAREX.Entities.OtherEntities.RepDictionary)(base.EndInvoke("GetInventoryDetails", _args, result)));
                return _result;
            }
        }
    }
}

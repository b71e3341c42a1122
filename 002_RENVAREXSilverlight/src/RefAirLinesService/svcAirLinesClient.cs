namespace RENVAREX.Silverlight.RefAirLinesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAirLinesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>, RENVAREX.Silverlight.RefAirLinesService.svcAirLines {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginListAirLinesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndListAirLinesDelegate;
        
        private System.Threading.SendOrPostCallback onListAirLinesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginListEnabledAirLinesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndListEnabledAirLinesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledAirLinesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginGetRowOfAirLineDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndGetRowOfAirLineDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfAirLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcAirLinesClient() {
        }
        
        public svcAirLinesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcAirLinesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAirLinesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcAirLinesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListAirLinesCompletedEventArgs> ListAirLinesCompleted;
        
        public event System.EventHandler<ListEnabledAirLinesCompletedEventArgs> ListEnabledAirLinesCompleted;
        
        public event System.EventHandler<GetRowOfAirLineCompletedEventArgs> GetRowOfAirLineCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAirLinesService.svcAirLines.BeginListAirLines(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAirLines(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> RENVAREX.Silverlight.RefAirLinesService.svcAirLines.EndListAirLines(System.IAsyncResult result) {
            return base.Channel.EndListAirLines(result);
        }
        
        private System.IAsyncResult OnBeginListAirLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).BeginListAirLines(callback, asyncState);
        }
        
        private object[] OnEndListAirLines(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> retVal = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).EndListAirLines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAirLinesCompleted(object state) {
            if ((this.ListAirLinesCompleted != null)) {
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.ListAirLinesCompleted(this, new ListAirLinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAirLinesAsync() {
            this.ListAirLinesAsync(null);
        }
        
        public void ListAirLinesAsync(object userState) {
            if ((this.onBeginListAirLinesDelegate == null)) {
                this.onBeginListAirLinesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginListAirLines);
            }
            if ((this.onEndListAirLinesDelegate == null)) {
                this.onEndListAirLinesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndListAirLines);
            }
            if ((this.onListAirLinesCompletedDelegate == null)) {
                this.onListAirLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAirLinesCompleted);
            }
            base.InvokeAsync(this.onBeginListAirLinesDelegate, null, this.onEndListAirLinesDelegate, this.onListAirLinesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAirLinesService.svcAirLines.BeginListEnabledAirLines(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledAirLines(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> RENVAREX.Silverlight.RefAirLinesService.svcAirLines.EndListEnabledAirLines(System.IAsyncResult result) {
            return base.Channel.EndListEnabledAirLines(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledAirLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).BeginListEnabledAirLines(callback, asyncState);
        }
        
        private object[] OnEndListEnabledAirLines(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> retVal = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).EndListEnabledAirLines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledAirLinesCompleted(object state) {
            if ((this.ListEnabledAirLinesCompleted != null)) {
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledAirLinesCompleted(this, new ListEnabledAirLinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledAirLinesAsync() {
            this.ListEnabledAirLinesAsync(null);
        }
        
        public void ListEnabledAirLinesAsync(object userState) {
            if ((this.onBeginListEnabledAirLinesDelegate == null)) {
                this.onBeginListEnabledAirLinesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginListEnabledAirLines);
            }
            if ((this.onEndListEnabledAirLinesDelegate == null)) {
                this.onEndListEnabledAirLinesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndListEnabledAirLines);
            }
            if ((this.onListEnabledAirLinesCompletedDelegate == null)) {
                this.onListEnabledAirLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledAirLinesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledAirLinesDelegate, null, this.onEndListEnabledAirLinesDelegate, this.onListEnabledAirLinesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAirLinesService.svcAirLines.BeginGetRowOfAirLine(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfAirLine(vAirLineId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> RENVAREX.Silverlight.RefAirLinesService.svcAirLines.EndGetRowOfAirLine(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfAirLine(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfAirLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAirLineId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).BeginGetRowOfAirLine(vAirLineId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfAirLine(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> retVal = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).EndGetRowOfAirLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfAirLineCompleted(object state) {
            if ((this.GetRowOfAirLineCompleted != null)) {
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfAirLineCompleted(this, new GetRowOfAirLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfAirLineAsync(decimal vAirLineId) {
            this.GetRowOfAirLineAsync(vAirLineId, null);
        }
        
        public void GetRowOfAirLineAsync(decimal vAirLineId, object userState) {
            if ((this.onBeginGetRowOfAirLineDelegate == null)) {
                this.onBeginGetRowOfAirLineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginGetRowOfAirLine);
            }
            if ((this.onEndGetRowOfAirLineDelegate == null)) {
                this.onEndGetRowOfAirLineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndGetRowOfAirLine);
            }
            if ((this.onGetRowOfAirLineCompletedDelegate == null)) {
                this.onGetRowOfAirLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfAirLineCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfAirLineDelegate, new object[] {
                        vAirLineId}, this.onEndGetRowOfAirLineDelegate, this.onGetRowOfAirLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAirLinesService.svcAirLines.BeginSave(RENVAREX.Entities.Reference.TrmAirLines vTrmAirLines, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmAirLines, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAirLinesService.svcAirLines.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmAirLines vTrmAirLines = ((RENVAREX.Entities.Reference.TrmAirLines)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).BeginSave(vTrmAirLines, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmAirLines vTrmAirLines) {
            this.SaveAsync(vTrmAirLines, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmAirLines vTrmAirLines, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmAirLines}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAirLinesService.svcAirLines.BeginDelete(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vAirLineId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAirLinesService.svcAirLines.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAirLineId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).BeginDelete(vAirLineId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLines)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vAirLineId) {
            this.DeleteAsync(vAirLineId, null);
        }
        
        public void DeleteAsync(decimal vAirLineId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vAirLineId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefAirLinesService.svcAirLinesClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefAirLinesService.svcAirLines CreateChannel() {
            return new svcAirLinesClientChannel(this);
        }
        
        private class svcAirLinesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>.ChannelBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines>, RENVAREX.Silverlight.RefAirLinesService.svcAirLines {
            
            public svcAirLinesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAirLinesService.svcAirLines> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListAirLines(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListAirLines", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> EndListAirLines(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines>)(base.EndInvoke("ListAirLines", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledAirLines(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledAirLines", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> EndListEnabledAirLines(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines>)(base.EndInvoke("ListEnabledAirLines", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfAirLine(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAirLineId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfAirLine", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> EndGetRowOfAirLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAirLines>)(base.EndInvoke("GetRowOfAirLine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmAirLines vTrmAirLines, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmAirLines;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAirLineId;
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

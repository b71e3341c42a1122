namespace RENVAREX.Silverlight.InvInvoiceFooterNoteService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcInvoiceFooterNoteClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote>, RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote {
        
        private BeginOperationDelegate onBeginListInvInvoiceFooterDelegate;
        
        private EndOperationDelegate onEndListInvInvoiceFooterDelegate;
        
        private System.Threading.SendOrPostCallback onListInvInvoiceFooterCompletedDelegate;
        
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
        
        public svcInvoiceFooterNoteClient() {
        }
        
        public svcInvoiceFooterNoteClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcInvoiceFooterNoteClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvoiceFooterNoteClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvoiceFooterNoteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListInvInvoiceFooterCompletedEventArgs> ListInvInvoiceFooterCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote.BeginListInvInvoiceFooter(int vType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvInvoiceFooter(vType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceFooter> RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote.EndListInvInvoiceFooter(System.IAsyncResult result) {
            return base.Channel.EndListInvInvoiceFooter(result);
        }
        
        private System.IAsyncResult OnBeginListInvInvoiceFooter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vType = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote)(this)).BeginListInvInvoiceFooter(vType, callback, asyncState);
        }
        
        private object[] OnEndListInvInvoiceFooter(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceFooter> retVal = ((RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote)(this)).EndListInvInvoiceFooter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvInvoiceFooterCompleted(object state) {
            if ((this.ListInvInvoiceFooterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvInvoiceFooterCompleted(this, new ListInvInvoiceFooterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvInvoiceFooterAsync(int vType) {
            this.ListInvInvoiceFooterAsync(vType, null);
        }
        
        public void ListInvInvoiceFooterAsync(int vType, object userState) {
            if ((this.onBeginListInvInvoiceFooterDelegate == null)) {
                this.onBeginListInvInvoiceFooterDelegate = new BeginOperationDelegate(this.OnBeginListInvInvoiceFooter);
            }
            if ((this.onEndListInvInvoiceFooterDelegate == null)) {
                this.onEndListInvInvoiceFooterDelegate = new EndOperationDelegate(this.OnEndListInvInvoiceFooter);
            }
            if ((this.onListInvInvoiceFooterCompletedDelegate == null)) {
                this.onListInvInvoiceFooterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvInvoiceFooterCompleted);
            }
            base.InvokeAsync(this.onBeginListInvInvoiceFooterDelegate, new object[] {
                        vType}, this.onEndListInvInvoiceFooterDelegate, this.onListInvInvoiceFooterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote.BeginSave(RENVAREX.Entities.INV.InvInvoiceFooter vInvInvoiceFooterRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvInvoiceFooterRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvInvoiceFooter vInvInvoiceFooterRecord = ((RENVAREX.Entities.INV.InvInvoiceFooter)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote)(this)).BeginSave(vInvInvoiceFooterRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvInvoiceFooter vInvInvoiceFooterRecord) {
            this.SaveAsync(vInvInvoiceFooterRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvInvoiceFooter vInvInvoiceFooterRecord, object userState) {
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
                        vInvInvoiceFooterRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote.BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, object userState) {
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
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote CreateChannel() {
            return new svcInvoiceFooterNoteClientChannel(this);
        }
        
        private class svcInvoiceFooterNoteClientChannel : ChannelBase<RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote>, RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote {
            
            public svcInvoiceFooterNoteClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoiceFooterNoteService.svcInvoiceFooterNote> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListInvInvoiceFooter(int vType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vType;
                System.IAsyncResult _result = base.BeginInvoke("ListInvInvoiceFooter", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceFooter> EndListInvInvoiceFooter(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceFooter> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoiceFooter>)(base.EndInvoke("ListInvInvoiceFooter", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvInvoiceFooter vInvInvoiceFooterRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvInvoiceFooterRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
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
        }
    }
}

namespace RENVAREX.Silverlight.RefUnitsShippingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcUnitsShippingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>, RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate onBeginListUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate onEndListUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onListUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate onBeginGetRowOfUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate onEndGetRowOfUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate onBeginSaveUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate onEndSaveUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate onBeginDeleteUnitsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate onEndDeleteUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcUnitsShippingClient() {
        }
        
        public svcUnitsShippingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcUnitsShippingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUnitsShippingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcUnitsShippingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<RENVAREX.Silverlight.RefUnitsShippingService.ListUnitsCompletedEventArgs> ListUnitsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefUnitsShippingService.GetRowOfUnitsCompletedEventArgs> GetRowOfUnitsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefUnitsShippingService.SaveUnitsCompletedEventArgs> SaveUnitsCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefUnitsShippingService.DeleteUnitsCompletedEventArgs> DeleteUnitsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.BeginListUnits(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListUnits(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Units> RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.EndListUnits(System.IAsyncResult result) {
            return base.Channel.EndListUnits(result);
        }
        
        private System.IAsyncResult OnBeginListUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).BeginListUnits(callback, asyncState);
        }
        
        private object[] OnEndListUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Units> retVal = ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).EndListUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListUnitsCompleted(object state) {
            if ((this.ListUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListUnitsCompleted(this, new ListUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListUnitsAsync() {
            this.ListUnitsAsync(null);
        }
        
        public void ListUnitsAsync(object userState) {
            if ((this.onBeginListUnitsDelegate == null)) {
                this.onBeginListUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate(this.OnBeginListUnits);
            }
            if ((this.onEndListUnitsDelegate == null)) {
                this.onEndListUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate(this.OnEndListUnits);
            }
            if ((this.onListUnitsCompletedDelegate == null)) {
                this.onListUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginListUnitsDelegate, null, this.onEndListUnitsDelegate, this.onListUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.BeginGetRowOfUnits(decimal vUntId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfUnits(vUntId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.Units RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.EndGetRowOfUnits(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfUnits(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vUntId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).BeginGetRowOfUnits(vUntId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfUnits(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.Units retVal = ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).EndGetRowOfUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfUnitsCompleted(object state) {
            if ((this.GetRowOfUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfUnitsCompleted(this, new GetRowOfUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfUnitsAsync(decimal vUntId) {
            this.GetRowOfUnitsAsync(vUntId, null);
        }
        
        public void GetRowOfUnitsAsync(decimal vUntId, object userState) {
            if ((this.onBeginGetRowOfUnitsDelegate == null)) {
                this.onBeginGetRowOfUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate(this.OnBeginGetRowOfUnits);
            }
            if ((this.onEndGetRowOfUnitsDelegate == null)) {
                this.onEndGetRowOfUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate(this.OnEndGetRowOfUnits);
            }
            if ((this.onGetRowOfUnitsCompletedDelegate == null)) {
                this.onGetRowOfUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfUnitsDelegate, new object[] {
                        vUntId}, this.onEndGetRowOfUnitsDelegate, this.onGetRowOfUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.BeginSaveUnits(RENVAREX.Entities.Reference.Units vUnits, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUnits(vUnits, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.EndSaveUnits(System.IAsyncResult result) {
            return base.Channel.EndSaveUnits(result);
        }
        
        private System.IAsyncResult OnBeginSaveUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.Units vUnits = ((RENVAREX.Entities.Reference.Units)(inValues[0]));
            return ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).BeginSaveUnits(vUnits, callback, asyncState);
        }
        
        private object[] OnEndSaveUnits(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).EndSaveUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUnitsCompleted(object state) {
            if ((this.SaveUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveUnitsCompleted(this, new SaveUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUnitsAsync(RENVAREX.Entities.Reference.Units vUnits) {
            this.SaveUnitsAsync(vUnits, null);
        }
        
        public void SaveUnitsAsync(RENVAREX.Entities.Reference.Units vUnits, object userState) {
            if ((this.onBeginSaveUnitsDelegate == null)) {
                this.onBeginSaveUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate(this.OnBeginSaveUnits);
            }
            if ((this.onEndSaveUnitsDelegate == null)) {
                this.onEndSaveUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate(this.OnEndSaveUnits);
            }
            if ((this.onSaveUnitsCompletedDelegate == null)) {
                this.onSaveUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUnitsDelegate, new object[] {
                        vUnits}, this.onEndSaveUnitsDelegate, this.onSaveUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.BeginDeleteUnits(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUnits(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping.EndDeleteUnits(System.IAsyncResult result) {
            return base.Channel.EndDeleteUnits(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).BeginDeleteUnits(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteUnits(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping)(this)).EndDeleteUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteUnitsCompleted(object state) {
            if ((this.DeleteUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUnitsCompleted(this, new DeleteUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUnitsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteUnitsAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteUnitsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteUnitsDelegate == null)) {
                this.onBeginDeleteUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate(this.OnBeginDeleteUnits);
            }
            if ((this.onEndDeleteUnitsDelegate == null)) {
                this.onEndDeleteUnitsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate(this.OnEndDeleteUnits);
            }
            if ((this.onDeleteUnitsCompletedDelegate == null)) {
                this.onDeleteUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUnitsDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteUnitsDelegate, this.onDeleteUnitsCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping CreateChannel() {
            return new svcUnitsShippingClientChannel(this);
        }
        
        private class svcUnitsShippingClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>.ChannelBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping>, RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping {
            
            public svcUnitsShippingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefUnitsShippingService.svcUnitsShipping> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListUnits(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListUnits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Units> EndListUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Units> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Units>)(base.EndInvoke("ListUnits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfUnits(decimal vUntId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vUntId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfUnits", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.Units EndGetRowOfUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.Units _result = ((RENVAREX.Entities.Reference.Units)(base.EndInvoke("GetRowOfUnits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveUnits(RENVAREX.Entities.Reference.Units vUnits, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vUnits;
                System.IAsyncResult _result = base.BeginInvoke("SaveUnits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveUnits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteUnits(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUnits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteUnits", _args, result)));
                return _result;
            }
        }
    }
}

using RENVAREX.Entities.Reference;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace RENVAREX.Silverlight.RefFillComboEntityService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcFillComboEntityClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity>, RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity {
        
        private BeginOperationDelegate onBeginFillComboEntityDelegate;
        
        private EndOperationDelegate onEndFillComboEntityDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboEntityCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboEntity1Delegate;
        
        private EndOperationDelegate onEndFillComboEntity1Delegate;
        
        private System.Threading.SendOrPostCallback onFillComboEntity1CompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcFillComboEntityClient() {
        }
        
        public svcFillComboEntityClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcFillComboEntityClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcFillComboEntityClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcFillComboEntityClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboEntityCompletedEventArgs> FillComboEntityCompleted;
        
        public event System.EventHandler<FillComboEntity1CompletedEventArgs> FillComboEntity1Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity.BeginFillComboEntity(ObservableCollection<ComboEntityParameter> inList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboEntity(inList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObservableCollection<ComboEntity> RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity.EndFillComboEntity(System.IAsyncResult result) {
            return base.Channel.EndFillComboEntity(result);
        }
        
        private System.IAsyncResult OnBeginFillComboEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ObservableCollection<ComboEntityParameter> inList = ((ObservableCollection<ComboEntityParameter>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity)(this)).BeginFillComboEntity(inList, callback, asyncState);
        }
        
        private object[] OnEndFillComboEntity(System.IAsyncResult result) {
            ObservableCollection<ComboEntity> retVal = ((RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity)(this)).EndFillComboEntity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboEntityCompleted(object state) {
            if ((this.FillComboEntityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboEntityCompleted(this, new FillComboEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public System.Threading.Tasks.Task<ObservableCollection<ComboEntity>> FillComboEntityAsync(ObservableCollection<ComboEntityParameter> inList) {
            System.Threading.Tasks.TaskCompletionSource<ObservableCollection<ComboEntity>> tcs = new System.Threading.Tasks.TaskCompletionSource<ObservableCollection<ComboEntity>>();
            System.EventHandler<FillComboEntityCompletedEventArgs> handler = null;
            handler = delegate(object sender, FillComboEntityCompletedEventArgs e) {
                if ((e.UserState != tcs)) {
                    return;
                }
                this.FillComboEntityCompleted -= handler;
                if ((e.Error != null)) {
                    tcs.TrySetException(e.Error);
                }
                else if (e.Cancelled) {
                    tcs.TrySetCanceled();
                }
                else {
                    tcs.TrySetResult(e.Result);
                }
            };
            this.FillComboEntityCompleted += handler;
            this.FillComboEntityAsync(inList, tcs);
            return tcs.Task;
        }
        
        public void FillComboEntityAsync(ObservableCollection<ComboEntityParameter> inList, object userState) {
            if ((this.onBeginFillComboEntityDelegate == null)) {
                this.onBeginFillComboEntityDelegate = new BeginOperationDelegate(this.OnBeginFillComboEntity);
            }
            if ((this.onEndFillComboEntityDelegate == null)) {
                this.onEndFillComboEntityDelegate = new EndOperationDelegate(this.OnEndFillComboEntity);
            }
            if ((this.onFillComboEntityCompletedDelegate == null)) {
                this.onFillComboEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboEntityCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboEntityDelegate, new object[] {
                        inList}, this.onEndFillComboEntityDelegate, this.onFillComboEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity.BeginFillComboEntity1(ComboEntityParameter inList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboEntity1(inList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObservableCollection<ComboEntity> RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity.EndFillComboEntity1(System.IAsyncResult result) {
            return base.Channel.EndFillComboEntity1(result);
        }
        
        private System.IAsyncResult OnBeginFillComboEntity1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ComboEntityParameter inList = ((ComboEntityParameter)(inValues[0]));
            return ((RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity)(this)).BeginFillComboEntity1(inList, callback, asyncState);
        }
        
        private object[] OnEndFillComboEntity1(System.IAsyncResult result) {
            ObservableCollection<ComboEntity> retVal = ((RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity)(this)).EndFillComboEntity1(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboEntity1Completed(object state) {
            if ((this.FillComboEntity1Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboEntity1Completed(this, new FillComboEntity1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboEntity1Async(ComboEntityParameter inList) {
            this.FillComboEntity1Async(inList, null);
        }
        
        public void FillComboEntity1Async(ComboEntityParameter inList, object userState) {
            if ((this.onBeginFillComboEntity1Delegate == null)) {
                this.onBeginFillComboEntity1Delegate = new BeginOperationDelegate(this.OnBeginFillComboEntity1);
            }
            if ((this.onEndFillComboEntity1Delegate == null)) {
                this.onEndFillComboEntity1Delegate = new EndOperationDelegate(this.OnEndFillComboEntity1);
            }
            if ((this.onFillComboEntity1CompletedDelegate == null)) {
                this.onFillComboEntity1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboEntity1Completed);
            }
            base.InvokeAsync(this.onBeginFillComboEntity1Delegate, new object[] {
                        inList}, this.onEndFillComboEntity1Delegate, this.onFillComboEntity1CompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity CreateChannel() {
            return new svcFillComboEntityClientChannel(this);
        }
        
        private class svcFillComboEntityClientChannel : ChannelBase<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity>, RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity {
            
            public svcFillComboEntityClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboEntity(ObservableCollection<ComboEntityParameter> inList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inList;
                System.IAsyncResult _result = base.BeginInvoke("FillComboEntity", _args, callback, asyncState);
                return _result;
            }
            
            public ObservableCollection<ComboEntity> EndFillComboEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                ObservableCollection<ComboEntity> _result = ((ObservableCollection<ComboEntity>)(base.EndInvoke("FillComboEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFillComboEntity1(ComboEntityParameter inList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = inList;
                System.IAsyncResult _result = base.BeginInvoke("FillComboEntity1", _args, callback, asyncState);
                return _result;
            }
            
            public ObservableCollection<ComboEntity> EndFillComboEntity1(System.IAsyncResult result) {
                object[] _args = new object[0];
                ObservableCollection<ComboEntity> _result = ((ObservableCollection<ComboEntity>)(base.EndInvoke("FillComboEntity1", _args, result)));
                return _result;
            }
        }
    }
}

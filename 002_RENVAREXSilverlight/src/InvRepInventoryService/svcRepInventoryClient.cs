using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.ServiceModel;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.InvRepInventoryService {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class svcRepInventoryClient : System.ServiceModel.ClientBase<svcRepInventory>, svcRepInventory {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetItmStorIdDelegate;
        
        private EndOperationDelegate onEndGetItmStorIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmStorIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcRepInventoryClient() {
        }
        
        public svcRepInventoryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcRepInventoryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRepInventoryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRepInventoryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetItmStorIdCompletedEventArgs> GetItmStorIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <seealso cref="RENVAREX.Silverlight.InvRepInventoryService.svcRepInventory.BeginFillComboes"/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRepInventory.BeginFillComboes(string vScreenType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vScreenType, callback, asyncState);
        }
        
        /// <seealso cref="RENVAREX.Silverlight.InvRepInventoryService.svcRepInventory.EndFillComboes"/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcRepInventory.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vScreenType = ((string)(inValues[0]));
            return ((svcRepInventory)(this)).BeginFillComboes(vScreenType, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcRepInventory)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(string vScreenType) {
            this.FillComboesAsync(vScreenType, null);
        }
        
        public void FillComboesAsync(string vScreenType, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vScreenType}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        /// <seealso cref="RENVAREX.Silverlight.InvRepInventoryService.svcRepInventory.BeginGetItmStorId"/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRepInventory.BeginGetItmStorId(string itmNum, string storNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmStorId(itmNum, storNum, callback, asyncState);
        }
        
        /// <seealso cref="RENVAREX.Silverlight.InvRepInventoryService.svcRepInventory.EndGetItmStorId"/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcRepInventory.EndGetItmStorId(System.IAsyncResult result) {
            return base.Channel.EndGetItmStorId(result);
        }
        
        private System.IAsyncResult OnBeginGetItmStorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itmNum = ((string)(inValues[0]));
            string storNum = ((string)(inValues[1]));
            return ((svcRepInventory)(this)).BeginGetItmStorId(itmNum, storNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmStorId(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcRepInventory)(this)).EndGetItmStorId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmStorIdCompleted(object state) {
            if ((this.GetItmStorIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmStorIdCompleted(this, new GetItmStorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmStorIdAsync(string itmNum, string storNum) {
            this.GetItmStorIdAsync(itmNum, storNum, null);
        }
        
        public void GetItmStorIdAsync(string itmNum, string storNum, object userState) {
            if ((this.onBeginGetItmStorIdDelegate == null)) {
                this.onBeginGetItmStorIdDelegate = new BeginOperationDelegate(this.OnBeginGetItmStorId);
            }
            if ((this.onEndGetItmStorIdDelegate == null)) {
                this.onEndGetItmStorIdDelegate = new EndOperationDelegate(this.OnEndGetItmStorId);
            }
            if ((this.onGetItmStorIdCompletedDelegate == null)) {
                this.onGetItmStorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmStorIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmStorIdDelegate, new object[] {
                        itmNum,
                        storNum}, this.onEndGetItmStorIdDelegate, this.onGetItmStorIdCompletedDelegate, userState);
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
        
        protected override svcRepInventory CreateChannel() {
            return new svcRepInventoryClientChannel(this);
        }
        
        private class svcRepInventoryClientChannel : System.ServiceModel.ClientBase<svcRepInventory>.ChannelBase<svcRepInventory>, svcRepInventory {
            
            public svcRepInventoryClientChannel(System.ServiceModel.ClientBase<svcRepInventory> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(string vScreenType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vScreenType;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmStorId(string itmNum, string storNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = itmNum;
                _args[1] = storNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmStorId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetItmStorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetItmStorId", _args, result)));
                return _result;
            }
        }
    }
}

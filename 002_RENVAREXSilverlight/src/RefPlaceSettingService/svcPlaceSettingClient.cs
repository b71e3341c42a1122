namespace RENVAREX.Silverlight.RefPlaceSettingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcPlaceSettingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>, RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate onBeginGetAllDPlaceSettingDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate onEndGetAllDPlaceSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDPlaceSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate onBeginSaveObsPlaceSettingDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate onEndSaveObsPlaceSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveObsPlaceSettingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPlaceSettingClient() {
        }
        
        public svcPlaceSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPlaceSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaceSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaceSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Htt" +
                            "pCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetAllDPlaceSettingCompletedEventArgs> GetAllDPlaceSettingCompleted;
        
        public event System.EventHandler<SaveObsPlaceSettingCompletedEventArgs> SaveObsPlaceSettingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting.BeginGetAllDPlaceSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDPlaceSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PlaceSetting_Place> RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting.EndGetAllDPlaceSetting(System.IAsyncResult result) {
            return base.Channel.EndGetAllDPlaceSetting(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDPlaceSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting)(this)).BeginGetAllDPlaceSetting(callback, asyncState);
        }
        
        private object[] OnEndGetAllDPlaceSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PlaceSetting_Place> retVal = ((RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting)(this)).EndGetAllDPlaceSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDPlaceSettingCompleted(object state) {
            if ((this.GetAllDPlaceSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDPlaceSettingCompleted(this, new GetAllDPlaceSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDPlaceSettingAsync() {
            this.GetAllDPlaceSettingAsync(null);
        }
        
        public void GetAllDPlaceSettingAsync(object userState) {
            if ((this.onBeginGetAllDPlaceSettingDelegate == null)) {
                this.onBeginGetAllDPlaceSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate(this.OnBeginGetAllDPlaceSetting);
            }
            if ((this.onEndGetAllDPlaceSettingDelegate == null)) {
                this.onEndGetAllDPlaceSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate(this.OnEndGetAllDPlaceSetting);
            }
            if ((this.onGetAllDPlaceSettingCompletedDelegate == null)) {
                this.onGetAllDPlaceSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDPlaceSettingCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDPlaceSettingDelegate, null, this.onEndGetAllDPlaceSettingDelegate, this.onGetAllDPlaceSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting.BeginSaveObsPlaceSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> vObsPlaceSetting, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vDefultPlaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveObsPlaceSetting(vObsPlaceSetting, vDeletedEntitiesInfo, vDefultPlaceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting.EndSaveObsPlaceSetting(System.IAsyncResult result) {
            return base.Channel.EndSaveObsPlaceSetting(result);
        }
        
        private System.IAsyncResult OnBeginSaveObsPlaceSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> vObsPlaceSetting = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            System.Nullable<decimal> vDefultPlaceId = ((System.Nullable<decimal>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting)(this)).BeginSaveObsPlaceSetting(vObsPlaceSetting, vDeletedEntitiesInfo, vDefultPlaceId, callback, asyncState);
        }
        
        private object[] OnEndSaveObsPlaceSetting(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> retVal = ((RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting)(this)).EndSaveObsPlaceSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveObsPlaceSettingCompleted(object state) {
            if ((this.SaveObsPlaceSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveObsPlaceSettingCompleted(this, new SaveObsPlaceSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveObsPlaceSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> vObsPlaceSetting, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vDefultPlaceId) {
            this.SaveObsPlaceSettingAsync(vObsPlaceSetting, vDeletedEntitiesInfo, vDefultPlaceId, null);
        }
        
        public void SaveObsPlaceSettingAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> vObsPlaceSetting, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vDefultPlaceId, object userState) {
            if ((this.onBeginSaveObsPlaceSettingDelegate == null)) {
                this.onBeginSaveObsPlaceSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate(this.OnBeginSaveObsPlaceSetting);
            }
            if ((this.onEndSaveObsPlaceSettingDelegate == null)) {
                this.onEndSaveObsPlaceSettingDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate(this.OnEndSaveObsPlaceSetting);
            }
            if ((this.onSaveObsPlaceSettingCompletedDelegate == null)) {
                this.onSaveObsPlaceSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveObsPlaceSettingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveObsPlaceSettingDelegate, new object[] {
                        vObsPlaceSetting, vDeletedEntitiesInfo, vDefultPlaceId}, this.onEndSaveObsPlaceSettingDelegate, this.onSaveObsPlaceSettingCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting CreateChannel() {
            return new svcPlaceSettingClientChannel(this);
        }
        
        private class svcPlaceSettingClientChannel : ChannelBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting>, RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting {
            
            public svcPlaceSettingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceSettingService.svcPlaceSetting> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllDPlaceSetting(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllDPlaceSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PlaceSetting_Place> EndGetAllDPlaceSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PlaceSetting_Place> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PlaceSetting_Place>)(base.EndInvoke("GetAllDPlaceSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveObsPlaceSetting(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> vObsPlaceSetting, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.Nullable<decimal> vDefultPlaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vObsPlaceSetting;
                _args[1] = vDeletedEntitiesInfo;
                _args[2] = vDefultPlaceId;
                System.IAsyncResult _result = base.BeginInvoke("SaveObsPlaceSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> EndSaveObsPlaceSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.PlaceSetting>)(base.EndInvoke("SaveObsPlaceSetting", _args, result)));
                return _result;
            }
        }
    }
}

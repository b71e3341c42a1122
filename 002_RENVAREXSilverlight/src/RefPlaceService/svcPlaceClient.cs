namespace RENVAREX.Silverlight.RefPlaceService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPlaceClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>, RENVAREX.Silverlight.RefPlaceService.svcPlace {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate onBeginListPlaceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate onEndListPlaceDelegate;
        
        private System.Threading.SendOrPostCallback onListPlaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate onBeginGetRowOfPlaceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate onEndGetRowOfPlaceDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfPlaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate onBeginSavePlaceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate onEndSavePlaceDelegate;
        
        private System.Threading.SendOrPostCallback onSavePlaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate onBeginDeletePlaceDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate onEndDeletePlaceDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePlaceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPlaceClient() {
        }
        
        public svcPlaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPlaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RENVAREX.Silverlight.RefPlaceService.ListPlaceCompletedEventArgs> ListPlaceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefPlaceService.GetRowOfPlaceCompletedEventArgs> GetRowOfPlaceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefPlaceService.SavePlaceCompletedEventArgs> SavePlaceCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefPlaceService.DeletePlaceCompletedEventArgs> DeletePlaceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefPlaceService.svcPlace.BeginListPlace(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPlace(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Place> RENVAREX.Silverlight.RefPlaceService.svcPlace.EndListPlace(System.IAsyncResult result) {
            return base.Channel.EndListPlace(result);
        }
        
        private System.IAsyncResult OnBeginListPlace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).BeginListPlace(callback, asyncState);
        }
        
        private object[] OnEndListPlace(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Place> retVal = ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).EndListPlace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListPlaceCompleted(object state) {
            if ((this.ListPlaceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListPlaceCompleted(this, new ListPlaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListPlaceAsync() {
            this.ListPlaceAsync(null);
        }
        
        public void ListPlaceAsync(object userState) {
            if ((this.onBeginListPlaceDelegate == null)) {
                this.onBeginListPlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate(this.OnBeginListPlace);
            }
            if ((this.onEndListPlaceDelegate == null)) {
                this.onEndListPlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate(this.OnEndListPlace);
            }
            if ((this.onListPlaceCompletedDelegate == null)) {
                this.onListPlaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPlaceCompleted);
            }
            base.InvokeAsync(this.onBeginListPlaceDelegate, null, this.onEndListPlaceDelegate, this.onListPlaceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefPlaceService.svcPlace.BeginGetRowOfPlace(decimal vPlaceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfPlace(vPlaceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.Place RENVAREX.Silverlight.RefPlaceService.svcPlace.EndGetRowOfPlace(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfPlace(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfPlace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaceId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).BeginGetRowOfPlace(vPlaceId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfPlace(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.Place retVal = ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).EndGetRowOfPlace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfPlaceCompleted(object state) {
            if ((this.GetRowOfPlaceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfPlaceCompleted(this, new GetRowOfPlaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfPlaceAsync(decimal vPlaceId) {
            this.GetRowOfPlaceAsync(vPlaceId, null);
        }
        
        public void GetRowOfPlaceAsync(decimal vPlaceId, object userState) {
            if ((this.onBeginGetRowOfPlaceDelegate == null)) {
                this.onBeginGetRowOfPlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate(this.OnBeginGetRowOfPlace);
            }
            if ((this.onEndGetRowOfPlaceDelegate == null)) {
                this.onEndGetRowOfPlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate(this.OnEndGetRowOfPlace);
            }
            if ((this.onGetRowOfPlaceCompletedDelegate == null)) {
                this.onGetRowOfPlaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfPlaceCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfPlaceDelegate, new object[] {
                        vPlaceId}, this.onEndGetRowOfPlaceDelegate, this.onGetRowOfPlaceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefPlaceService.svcPlace.BeginSavePlace(RENVAREX.Entities.Reference.Place vPlace, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePlace(vPlace, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefPlaceService.svcPlace.EndSavePlace(System.IAsyncResult result) {
            return base.Channel.EndSavePlace(result);
        }
        
        private System.IAsyncResult OnBeginSavePlace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.Place vPlace = ((RENVAREX.Entities.Reference.Place)(inValues[0]));
            return ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).BeginSavePlace(vPlace, callback, asyncState);
        }
        
        private object[] OnEndSavePlace(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).EndSavePlace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePlaceCompleted(object state) {
            if ((this.SavePlaceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePlaceCompleted(this, new SavePlaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePlaceAsync(RENVAREX.Entities.Reference.Place vPlace) {
            this.SavePlaceAsync(vPlace, null);
        }
        
        public void SavePlaceAsync(RENVAREX.Entities.Reference.Place vPlace, object userState) {
            if ((this.onBeginSavePlaceDelegate == null)) {
                this.onBeginSavePlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate(this.OnBeginSavePlace);
            }
            if ((this.onEndSavePlaceDelegate == null)) {
                this.onEndSavePlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate(this.OnEndSavePlace);
            }
            if ((this.onSavePlaceCompletedDelegate == null)) {
                this.onSavePlaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePlaceCompleted);
            }
            base.InvokeAsync(this.onBeginSavePlaceDelegate, new object[] {
                        vPlace}, this.onEndSavePlaceDelegate, this.onSavePlaceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefPlaceService.svcPlace.BeginDeletePlace(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePlace(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefPlaceService.svcPlace.EndDeletePlace(System.IAsyncResult result) {
            return base.Channel.EndDeletePlace(result);
        }
        
        private System.IAsyncResult OnBeginDeletePlace(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).BeginDeletePlace(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeletePlace(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefPlaceService.svcPlace)(this)).EndDeletePlace(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePlaceCompleted(object state) {
            if ((this.DeletePlaceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePlaceCompleted(this, new DeletePlaceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePlaceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeletePlaceAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeletePlaceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeletePlaceDelegate == null)) {
                this.onBeginDeletePlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate(this.OnBeginDeletePlace);
            }
            if ((this.onEndDeletePlaceDelegate == null)) {
                this.onEndDeletePlaceDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate(this.OnEndDeletePlace);
            }
            if ((this.onDeletePlaceCompletedDelegate == null)) {
                this.onDeletePlaceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePlaceCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePlaceDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeletePlaceDelegate, this.onDeletePlaceCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefPlaceService.svcPlace CreateChannel() {
            return new svcPlaceClientChannel(this);
        }
        
        private class svcPlaceClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>.ChannelBase<RENVAREX.Silverlight.RefPlaceService.svcPlace>, RENVAREX.Silverlight.RefPlaceService.svcPlace {
            
            public svcPlaceClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefPlaceService.svcPlace> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListPlace(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListPlace", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Place> EndListPlace(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Place> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.Place>)(base.EndInvoke("ListPlace", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfPlace(decimal vPlaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaceId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfPlace", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.Place EndGetRowOfPlace(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.Place _result = ((RENVAREX.Entities.Reference.Place)(base.EndInvoke("GetRowOfPlace", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePlace(RENVAREX.Entities.Reference.Place vPlace, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlace;
                System.IAsyncResult _result = base.BeginInvoke("SavePlace", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePlace(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePlace", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeletePlace(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePlace", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeletePlace(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeletePlace", _args, result)));
                return _result;
            }
        }
    }
}

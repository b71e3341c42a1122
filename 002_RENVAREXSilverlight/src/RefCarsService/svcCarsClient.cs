namespace RENVAREX.Silverlight.RefCarsService {
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Collections.ObjectModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCarsClient : System.ServiceModel.ClientBase<svcCars>, svcCars {
        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginListCarsDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndListCarsDelegate;

        private System.Threading.SendOrPostCallback onListCarsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginListEnabledCarsDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndListEnabledCarsDelegate;

        private System.Threading.SendOrPostCallback onListEnabledCarsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginGetRowOfCarsDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndGetRowOfCarsDelegate;

        private System.Threading.SendOrPostCallback onGetRowOfCarsCompletedDelegate;

        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginSaveDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndSaveDelegate;

        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginDeleteDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndDeleteDelegate;

        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcCarsClient() {
        }

        public svcCarsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcCarsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcCarsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcCarsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCont" +
                            "ainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<ListCarsCompletedEventArgs> ListCarsCompleted;

        public event System.EventHandler<ListEnabledCarsCompletedEventArgs> ListEnabledCarsCompleted;

        public event System.EventHandler<GetRowOfCarsCompletedEventArgs> GetRowOfCarsCompleted;

        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;

        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCars.BeginListCars(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCars(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> svcCars.EndListCars(System.IAsyncResult result) {
            return base.Channel.EndListCars(result);
        }
        
        private System.IAsyncResult OnBeginListCars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCars)(this)).BeginListCars(callback, asyncState);
        }
        
        private object[] OnEndListCars(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> retVal = ((svcCars)(this)).EndListCars(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCarsCompleted(object state) {
            if ((this.ListCarsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCarsCompleted(this, new ListCarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCarsAsync() {
            this.ListCarsAsync(null);
        }
        
        public void ListCarsAsync(object userState) {
            if ((this.onBeginListCarsDelegate == null)) {
                this.onBeginListCarsDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginListCars);
            }
            if ((this.onEndListCarsDelegate == null)) {
                this.onEndListCarsDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndListCars);
            }
            if ((this.onListCarsCompletedDelegate == null)) {
                this.onListCarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCarsCompleted);
            }
            base.InvokeAsync(this.onBeginListCarsDelegate, null, this.onEndListCarsDelegate, this.onListCarsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCars.BeginListEnabledCars(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCars(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> svcCars.EndListEnabledCars(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCars(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCars)(this)).BeginListEnabledCars(callback, asyncState);
        }
        
        private object[] OnEndListEnabledCars(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> retVal = ((svcCars)(this)).EndListEnabledCars(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCarsCompleted(object state) {
            if ((this.ListEnabledCarsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCarsCompleted(this, new ListEnabledCarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCarsAsync() {
            this.ListEnabledCarsAsync(null);
        }
        
        public void ListEnabledCarsAsync(object userState) {
            if ((this.onBeginListEnabledCarsDelegate == null)) {
                this.onBeginListEnabledCarsDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginListEnabledCars);
            }
            if ((this.onEndListEnabledCarsDelegate == null)) {
                this.onEndListEnabledCarsDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndListEnabledCars);
            }
            if ((this.onListEnabledCarsCompletedDelegate == null)) {
                this.onListEnabledCarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCarsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCarsDelegate, null, this.onEndListEnabledCarsDelegate, this.onListEnabledCarsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCars.BeginGetRowOfCars(decimal vCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCars(vCarId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> svcCars.EndGetRowOfCars(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCars(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCarId = ((decimal)(inValues[0]));
            return ((svcCars)(this)).BeginGetRowOfCars(vCarId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCars(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> retVal = ((svcCars)(this)).EndGetRowOfCars(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCarsCompleted(object state) {
            if ((this.GetRowOfCarsCompleted != null)) {
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCarsCompleted(this, new GetRowOfCarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCarsAsync(decimal vCarId) {
            this.GetRowOfCarsAsync(vCarId, null);
        }
        
        public void GetRowOfCarsAsync(decimal vCarId, object userState) {
            if ((this.onBeginGetRowOfCarsDelegate == null)) {
                this.onBeginGetRowOfCarsDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginGetRowOfCars);
            }
            if ((this.onEndGetRowOfCarsDelegate == null)) {
                this.onEndGetRowOfCarsDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndGetRowOfCars);
            }
            if ((this.onGetRowOfCarsCompletedDelegate == null)) {
                this.onGetRowOfCarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCarsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCarsDelegate, new object[] {
                        vCarId}, this.onEndGetRowOfCarsDelegate, this.onGetRowOfCarsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCars.BeginSave(RENVAREX.Entities.Reference.TrmCars vTrmCar, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmCar, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCars.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.TrmCars vTrmCar = ((RENVAREX.Entities.Reference.TrmCars)(inValues[0]));
            return ((svcCars)(this)).BeginSave(vTrmCar, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCars)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmCars vTrmCar) {
            this.SaveAsync(vTrmCar, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.TrmCars vTrmCar, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmCar}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCars.BeginDelete(decimal vCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCarId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCars.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCarId = ((decimal)(inValues[0]));
            return ((svcCars)(this)).BeginDelete(vCarId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCars)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vCarId) {
            this.DeleteAsync(vCarId, null);
        }
        
        public void DeleteAsync(decimal vCarId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vCarId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCars>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCars>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCars>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCars CreateChannel() {
            return new svcCarsClientChannel(this);
        }
        
        private class svcCarsClientChannel : System.ServiceModel.ClientBase<svcCars>.ChannelBase<svcCars>, svcCars {
            
            public svcCarsClientChannel(System.ServiceModel.ClientBase<svcCars> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListCars(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListCars", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> EndListCars(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars>)(base.EndInvoke("ListCars", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCars(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCars", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> EndListEnabledCars(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars>)(base.EndInvoke("ListEnabledCars", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCars(decimal vCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCarId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCars", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> EndGetRowOfCars(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmCars>)(base.EndInvoke("GetRowOfCars", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.TrmCars vTrmCar, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmCar;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vCarId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCarId;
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

namespace RENVAREX.Silverlight.RefCitiesService {
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCitiesClient : System.ServiceModel.ClientBase<svcCities>, svcCities {
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginListCitiesDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndListCitiesDelegate;
        
        private System.Threading.SendOrPostCallback onListCitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginListEnabledCitiesDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndListEnabledCitiesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginListEnabledCitiesAllDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndListEnabledCitiesAllDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCitiesAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginGetRowOfCityDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndGetRowOfCityDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCitiesClient() {
        }
        
        public svcCitiesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCitiesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCitiesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCitiesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cached CookieContainer object.
        /// </summary>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ListCitiesCompletedEventArgs> ListCitiesCompleted;
        
        public event System.EventHandler<ListEnabledCitiesCompletedEventArgs> ListEnabledCitiesCompleted;
        
        public event System.EventHandler<ListEnabledCitiesAllCompletedEventArgs> ListEnabledCitiesAllCompleted;
        
        public event System.EventHandler<GetRowOfCityCompletedEventArgs> GetRowOfCityCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCities.BeginListCities(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCities(vCountryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> svcCities.EndListCities(System.IAsyncResult result) {
            return base.Channel.EndListCities(result);
        }
        
        private System.IAsyncResult OnBeginListCities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCountryId = ((decimal)(inValues[0]));
            return ((svcCities)(this)).BeginListCities(vCountryId, callback, asyncState);
        }
        
        private object[] OnEndListCities(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> retVal = ((svcCities)(this)).EndListCities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCitiesCompleted(object state) {
            if ((this.ListCitiesCompleted != null)) {
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.ListCitiesCompleted(this, new ListCitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCitiesAsync(decimal vCountryId) {
            this.ListCitiesAsync(vCountryId, null);
        }
        
        public void ListCitiesAsync(decimal vCountryId, object userState) {
            if ((this.onBeginListCitiesDelegate == null)) {
                this.onBeginListCitiesDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginListCities);
            }
            if ((this.onEndListCitiesDelegate == null)) {
                this.onEndListCitiesDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndListCities);
            }
            if ((this.onListCitiesCompletedDelegate == null)) {
                this.onListCitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCitiesCompleted);
            }
            base.InvokeAsync(this.onBeginListCitiesDelegate, new object[] {
                        vCountryId}, this.onEndListCitiesDelegate, this.onListCitiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCities.BeginListEnabledCities(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCities(vCountryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> svcCities.EndListEnabledCities(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCities(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCountryId = ((decimal)(inValues[0]));
            return ((svcCities)(this)).BeginListEnabledCities(vCountryId, callback, asyncState);
        }
        
        private object[] OnEndListEnabledCities(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> retVal = ((svcCities)(this)).EndListEnabledCities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCitiesCompleted(object state) {
            if ((this.ListEnabledCitiesCompleted != null)) {
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCitiesCompleted(this, new ListEnabledCitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCitiesAsync(decimal vCountryId) {
            this.ListEnabledCitiesAsync(vCountryId, null);
        }
        
        public void ListEnabledCitiesAsync(decimal vCountryId, object userState) {
            if ((this.onBeginListEnabledCitiesDelegate == null)) {
                this.onBeginListEnabledCitiesDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginListEnabledCities);
            }
            if ((this.onEndListEnabledCitiesDelegate == null)) {
                this.onEndListEnabledCitiesDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndListEnabledCities);
            }
            if ((this.onListEnabledCitiesCompletedDelegate == null)) {
                this.onListEnabledCitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCitiesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCitiesDelegate, new object[] {
                        vCountryId}, this.onEndListEnabledCitiesDelegate, this.onListEnabledCitiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCities.BeginListEnabledCitiesAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCitiesAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> svcCities.EndListEnabledCitiesAll(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCitiesAll(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCitiesAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCities)(this)).BeginListEnabledCitiesAll(callback, asyncState);
        }
        
        private object[] OnEndListEnabledCitiesAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> retVal = ((svcCities)(this)).EndListEnabledCitiesAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCitiesAllCompleted(object state) {
            if ((this.ListEnabledCitiesAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCitiesAllCompleted(this, new ListEnabledCitiesAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCitiesAllAsync() {
            this.ListEnabledCitiesAllAsync(null);
        }
        
        public void ListEnabledCitiesAllAsync(object userState) {
            if ((this.onBeginListEnabledCitiesAllDelegate == null)) {
                this.onBeginListEnabledCitiesAllDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginListEnabledCitiesAll);
            }
            if ((this.onEndListEnabledCitiesAllDelegate == null)) {
                this.onEndListEnabledCitiesAllDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndListEnabledCitiesAll);
            }
            if ((this.onListEnabledCitiesAllCompletedDelegate == null)) {
                this.onListEnabledCitiesAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCitiesAllCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCitiesAllDelegate, null, this.onEndListEnabledCitiesAllDelegate, this.onListEnabledCitiesAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCities.BeginGetRowOfCity(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCity(vCtyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> svcCities.EndGetRowOfCity(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCity(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCtyId = ((decimal)(inValues[0]));
            return ((svcCities)(this)).BeginGetRowOfCity(vCtyId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> retVal = ((svcCities)(this)).EndGetRowOfCity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCityCompleted(object state) {
            if ((this.GetRowOfCityCompleted != null)) {
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCityCompleted(this, new GetRowOfCityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCityAsync(decimal vCtyId) {
            this.GetRowOfCityAsync(vCtyId, null);
        }
        
        public void GetRowOfCityAsync(decimal vCtyId, object userState) {
            if ((this.onBeginGetRowOfCityDelegate == null)) {
                this.onBeginGetRowOfCityDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginGetRowOfCity);
            }
            if ((this.onEndGetRowOfCityDelegate == null)) {
                this.onEndGetRowOfCityDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndGetRowOfCity);
            }
            if ((this.onGetRowOfCityCompletedDelegate == null)) {
                this.onGetRowOfCityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCityCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCityDelegate, new object[] {
                        vCtyId}, this.onEndGetRowOfCityDelegate, this.onGetRowOfCityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCities.BeginSave(RENVAREX.Entities.Reference.GenCities vGenCity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenCity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCities.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCities vGenCity = ((RENVAREX.Entities.Reference.GenCities)(inValues[0]));
            return ((svcCities)(this)).BeginSave(vGenCity, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCities)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCities vGenCity) {
            this.SaveAsync(vGenCity, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCities vGenCity, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenCity}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCities.BeginDelete(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCtyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCities.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCtyId = ((decimal)(inValues[0]));
            return ((svcCities)(this)).BeginDelete(vCtyId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCities)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vCtyId) {
            this.DeleteAsync(vCtyId, null);
        }
        
        public void DeleteAsync(decimal vCtyId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vCtyId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcCities>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCities>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCities>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCities CreateChannel() {
            return new svcCitiesClientChannel(this);
        }
        
        private class svcCitiesClientChannel : System.ServiceModel.ClientBase<svcCities>.ChannelBase<svcCities>, svcCities {
            
            public svcCitiesClientChannel(System.ServiceModel.ClientBase<svcCities> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListCities(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCountryId;
                System.IAsyncResult _result = base.BeginInvoke("ListCities", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListCities(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities>)(base.EndInvoke("ListCities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCities(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCountryId;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCities", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListEnabledCities(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities>)(base.EndInvoke("ListEnabledCities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCitiesAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCitiesAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndListEnabledCitiesAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities>)(base.EndInvoke("ListEnabledCitiesAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCity(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCtyId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCity", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> EndGetRowOfCity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCities>)(base.EndInvoke("GetRowOfCity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCities vGenCity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenCity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCtyId;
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

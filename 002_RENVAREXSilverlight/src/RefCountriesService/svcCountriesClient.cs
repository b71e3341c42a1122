namespace RENVAREX.Silverlight.RefCountriesService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCountriesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCountriesService.svcCountries>, RENVAREX.Silverlight.RefCountriesService.svcCountries {
        
        private BeginOperationDelegate onBeginListCountriesDelegate;
        
        private EndOperationDelegate onEndListCountriesDelegate;
        
        private System.Threading.SendOrPostCallback onListCountriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledCountriesDelegate;
        
        private EndOperationDelegate onEndListEnabledCountriesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCountriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfCountriesDelegate;
        
        private EndOperationDelegate onEndGetRowOfCountriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCountriesCompletedDelegate;
        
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
        
        public svcCountriesClient() {
        }
        
        public svcCountriesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCountriesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCountriesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCountriesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<ListCountriesCompletedEventArgs> ListCountriesCompleted;
        
        public event System.EventHandler<ListEnabledCountriesCompletedEventArgs> ListEnabledCountriesCompleted;
        
        public event System.EventHandler<GetRowOfCountriesCompletedEventArgs> GetRowOfCountriesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCountriesService.svcCountries.BeginListCountries(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCountries(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> RENVAREX.Silverlight.RefCountriesService.svcCountries.EndListCountries(System.IAsyncResult result) {
            return base.Channel.EndListCountries(result);
        }
        
        private System.IAsyncResult OnBeginListCountries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).BeginListCountries(callback, asyncState);
        }
        
        private object[] OnEndListCountries(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> retVal = ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).EndListCountries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCountriesCompleted(object state) {
            if ((this.ListCountriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListCountriesCompleted(this, new ListCountriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCountriesAsync() {
            this.ListCountriesAsync(null);
        }
        
        public void ListCountriesAsync(object userState) {
            if ((this.onBeginListCountriesDelegate == null)) {
                this.onBeginListCountriesDelegate = new BeginOperationDelegate(this.OnBeginListCountries);
            }
            if ((this.onEndListCountriesDelegate == null)) {
                this.onEndListCountriesDelegate = new EndOperationDelegate(this.OnEndListCountries);
            }
            if ((this.onListCountriesCompletedDelegate == null)) {
                this.onListCountriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCountriesCompleted);
            }
            base.InvokeAsync(this.onBeginListCountriesDelegate, null, this.onEndListCountriesDelegate, this.onListCountriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCountriesService.svcCountries.BeginListEnabledCountries(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCountries(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> RENVAREX.Silverlight.RefCountriesService.svcCountries.EndListEnabledCountries(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCountries(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCountries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).BeginListEnabledCountries(callback, asyncState);
        }
        
        private object[] OnEndListEnabledCountries(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> retVal = ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).EndListEnabledCountries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCountriesCompleted(object state) {
            if ((this.ListEnabledCountriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCountriesCompleted(this, new ListEnabledCountriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCountriesAsync() {
            this.ListEnabledCountriesAsync(null);
        }
        
        public void ListEnabledCountriesAsync(object userState) {
            if ((this.onBeginListEnabledCountriesDelegate == null)) {
                this.onBeginListEnabledCountriesDelegate = new BeginOperationDelegate(this.OnBeginListEnabledCountries);
            }
            if ((this.onEndListEnabledCountriesDelegate == null)) {
                this.onEndListEnabledCountriesDelegate = new EndOperationDelegate(this.OnEndListEnabledCountries);
            }
            if ((this.onListEnabledCountriesCompletedDelegate == null)) {
                this.onListEnabledCountriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCountriesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCountriesDelegate, null, this.onEndListEnabledCountriesDelegate, this.onListEnabledCountriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCountriesService.svcCountries.BeginGetRowOfCountries(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCountries(vCountryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> RENVAREX.Silverlight.RefCountriesService.svcCountries.EndGetRowOfCountries(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCountries(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCountries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCountryId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).BeginGetRowOfCountries(vCountryId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCountries(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> retVal = ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).EndGetRowOfCountries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCountriesCompleted(object state) {
            if ((this.GetRowOfCountriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCountriesCompleted(this, new GetRowOfCountriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCountriesAsync(decimal vCountryId) {
            this.GetRowOfCountriesAsync(vCountryId, null);
        }
        
        public void GetRowOfCountriesAsync(decimal vCountryId, object userState) {
            if ((this.onBeginGetRowOfCountriesDelegate == null)) {
                this.onBeginGetRowOfCountriesDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfCountries);
            }
            if ((this.onEndGetRowOfCountriesDelegate == null)) {
                this.onEndGetRowOfCountriesDelegate = new EndOperationDelegate(this.OnEndGetRowOfCountries);
            }
            if ((this.onGetRowOfCountriesCompletedDelegate == null)) {
                this.onGetRowOfCountriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCountriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCountriesDelegate, new object[] {
                        vCountryId}, this.onEndGetRowOfCountriesDelegate, this.onGetRowOfCountriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCountriesService.svcCountries.BeginSave(RENVAREX.Entities.Reference.GenCountries vGenCountry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenCountry, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefCountriesService.svcCountries.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCountries vGenCountry = ((RENVAREX.Entities.Reference.GenCountries)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).BeginSave(vGenCountry, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCountries vGenCountry) {
            this.SaveAsync(vGenCountry, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCountries vGenCountry, object userState) {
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
                        vGenCountry}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCountriesService.svcCountries.BeginDelete(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCountryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefCountriesService.svcCountries.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCountryId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).BeginDelete(vCountryId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefCountriesService.svcCountries)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vCountryId) {
            this.DeleteAsync(vCountryId, null);
        }
        
        public void DeleteAsync(decimal vCountryId, object userState) {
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
                        vCountryId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefCountriesService.svcCountries CreateChannel() {
            return new svcCountriesClientChannel(this);
        }
        
        private class svcCountriesClientChannel : ChannelBase<RENVAREX.Silverlight.RefCountriesService.svcCountries>, RENVAREX.Silverlight.RefCountriesService.svcCountries {
            
            public svcCountriesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCountriesService.svcCountries> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListCountries(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListCountries", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndListCountries(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries>)(base.EndInvoke("ListCountries", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCountries(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCountries", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndListEnabledCountries(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries>)(base.EndInvoke("ListEnabledCountries", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCountries(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCountryId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCountries", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> EndGetRowOfCountries(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCountries>)(base.EndInvoke("GetRowOfCountries", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCountries vGenCountry, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenCountry;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vCountryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCountryId;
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

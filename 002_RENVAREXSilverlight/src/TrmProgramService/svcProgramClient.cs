namespace RENVAREX.Silverlight.TrmProgramService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcProgramClient : System.ServiceModel.ClientBase<svcProgram>, svcProgram {
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginGetProgramFromIdDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndGetProgramFromIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetProgramFromIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginGetProgramHotelsFromPrgIdDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndGetProgramHotelsFromPrgIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetProgramHotelsFromPrgIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginGetTrmProgramFlightsFromPrgIdDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndGetTrmProgramFlightsFromPrgIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmProgramFlightsFromPrgIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginGetTrmProgramExtraServicesFromPrgIdDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndGetTrmProgramExtraServicesFromPrgIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmProgramExtraServicesFromPrgIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginGetTrmProgramApartmentsFromPrgIdDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndGetTrmProgramApartmentsFromPrgIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmProgramApartmentsFromPrgIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginGetTrmProgramTransportationsFromPrgIdDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndGetTrmProgramTransportationsFromPrgIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmProgramTransportationsFromPrgIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcProgramClient() {
        }
        
        /// <remarks/>
        public svcProgramClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcProgramClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcProgramClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcProgramClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetProgramFromIdCompletedEventArgs> GetProgramFromIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetProgramHotelsFromPrgIdCompletedEventArgs> GetProgramHotelsFromPrgIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetTrmProgramFlightsFromPrgIdCompletedEventArgs> GetTrmProgramFlightsFromPrgIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetTrmProgramExtraServicesFromPrgIdCompletedEventArgs> GetTrmProgramExtraServicesFromPrgIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetTrmProgramApartmentsFromPrgIdCompletedEventArgs> GetTrmProgramApartmentsFromPrgIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetTrmProgramTransportationsFromPrgIdCompletedEventArgs> GetTrmProgramTransportationsFromPrgIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcProgram.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcProgram)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcProgram)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        /// <remarks/>
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginGetProgramFromId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProgramFromId(vPrgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPrograms> svcProgram.EndGetProgramFromId(System.IAsyncResult result) {
            return base.Channel.EndGetProgramFromId(result);
        }
        
        private System.IAsyncResult OnBeginGetProgramFromId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPrgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcProgram)(this)).BeginGetProgramFromId(vPrgId, callback, asyncState);
        }
        
        private object[] OnEndGetProgramFromId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPrograms> retVal = ((svcProgram)(this)).EndGetProgramFromId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProgramFromIdCompleted(object state) {
            if ((this.GetProgramFromIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProgramFromIdCompleted(this, new GetProgramFromIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProgramFromIdAsync(System.Nullable<decimal> vPrgId) {
            this.GetProgramFromIdAsync(vPrgId, null);
        }
        
        /// <remarks/>
        public void GetProgramFromIdAsync(System.Nullable<decimal> vPrgId, object userState) {
            if ((this.onBeginGetProgramFromIdDelegate == null)) {
                this.onBeginGetProgramFromIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginGetProgramFromId);
            }
            if ((this.onEndGetProgramFromIdDelegate == null)) {
                this.onEndGetProgramFromIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndGetProgramFromId);
            }
            if ((this.onGetProgramFromIdCompletedDelegate == null)) {
                this.onGetProgramFromIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProgramFromIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetProgramFromIdDelegate, new object[] {
                        vPrgId}, this.onEndGetProgramFromIdDelegate, this.onGetProgramFromIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginGetProgramHotelsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProgramHotelsFromPrgId(vPrgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> svcProgram.EndGetProgramHotelsFromPrgId(System.IAsyncResult result) {
            return base.Channel.EndGetProgramHotelsFromPrgId(result);
        }
        
        private System.IAsyncResult OnBeginGetProgramHotelsFromPrgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPrgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcProgram)(this)).BeginGetProgramHotelsFromPrgId(vPrgId, callback, asyncState);
        }
        
        private object[] OnEndGetProgramHotelsFromPrgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> retVal = ((svcProgram)(this)).EndGetProgramHotelsFromPrgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProgramHotelsFromPrgIdCompleted(object state) {
            if ((this.GetProgramHotelsFromPrgIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProgramHotelsFromPrgIdCompleted(this, new GetProgramHotelsFromPrgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetProgramHotelsFromPrgIdAsync(System.Nullable<decimal> vPrgId) {
            this.GetProgramHotelsFromPrgIdAsync(vPrgId, null);
        }
        
        /// <remarks/>
        public void GetProgramHotelsFromPrgIdAsync(System.Nullable<decimal> vPrgId, object userState) {
            if ((this.onBeginGetProgramHotelsFromPrgIdDelegate == null)) {
                this.onBeginGetProgramHotelsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginGetProgramHotelsFromPrgId);
            }
            if ((this.onEndGetProgramHotelsFromPrgIdDelegate == null)) {
                this.onEndGetProgramHotelsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndGetProgramHotelsFromPrgId);
            }
            if ((this.onGetProgramHotelsFromPrgIdCompletedDelegate == null)) {
                this.onGetProgramHotelsFromPrgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProgramHotelsFromPrgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetProgramHotelsFromPrgIdDelegate, new object[] {
                        vPrgId}, this.onEndGetProgramHotelsFromPrgIdDelegate, this.onGetProgramHotelsFromPrgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginGetTrmProgramFlightsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmProgramFlightsFromPrgId(vPrgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> svcProgram.EndGetTrmProgramFlightsFromPrgId(System.IAsyncResult result) {
            return base.Channel.EndGetTrmProgramFlightsFromPrgId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmProgramFlightsFromPrgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPrgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcProgram)(this)).BeginGetTrmProgramFlightsFromPrgId(vPrgId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmProgramFlightsFromPrgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> retVal = ((svcProgram)(this)).EndGetTrmProgramFlightsFromPrgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmProgramFlightsFromPrgIdCompleted(object state) {
            if ((this.GetTrmProgramFlightsFromPrgIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmProgramFlightsFromPrgIdCompleted(this, new GetTrmProgramFlightsFromPrgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTrmProgramFlightsFromPrgIdAsync(System.Nullable<decimal> vPrgId) {
            this.GetTrmProgramFlightsFromPrgIdAsync(vPrgId, null);
        }
        
        /// <remarks/>
        public void GetTrmProgramFlightsFromPrgIdAsync(System.Nullable<decimal> vPrgId, object userState) {
            if ((this.onBeginGetTrmProgramFlightsFromPrgIdDelegate == null)) {
                this.onBeginGetTrmProgramFlightsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginGetTrmProgramFlightsFromPrgId);
            }
            if ((this.onEndGetTrmProgramFlightsFromPrgIdDelegate == null)) {
                this.onEndGetTrmProgramFlightsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndGetTrmProgramFlightsFromPrgId);
            }
            if ((this.onGetTrmProgramFlightsFromPrgIdCompletedDelegate == null)) {
                this.onGetTrmProgramFlightsFromPrgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmProgramFlightsFromPrgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmProgramFlightsFromPrgIdDelegate, new object[] {
                        vPrgId}, this.onEndGetTrmProgramFlightsFromPrgIdDelegate, this.onGetTrmProgramFlightsFromPrgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginGetTrmProgramExtraServicesFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmProgramExtraServicesFromPrgId(vPrgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> svcProgram.EndGetTrmProgramExtraServicesFromPrgId(System.IAsyncResult result) {
            return base.Channel.EndGetTrmProgramExtraServicesFromPrgId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmProgramExtraServicesFromPrgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPrgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcProgram)(this)).BeginGetTrmProgramExtraServicesFromPrgId(vPrgId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmProgramExtraServicesFromPrgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> retVal = ((svcProgram)(this)).EndGetTrmProgramExtraServicesFromPrgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmProgramExtraServicesFromPrgIdCompleted(object state) {
            if ((this.GetTrmProgramExtraServicesFromPrgIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmProgramExtraServicesFromPrgIdCompleted(this, new GetTrmProgramExtraServicesFromPrgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTrmProgramExtraServicesFromPrgIdAsync(System.Nullable<decimal> vPrgId) {
            this.GetTrmProgramExtraServicesFromPrgIdAsync(vPrgId, null);
        }
        
        /// <remarks/>
        public void GetTrmProgramExtraServicesFromPrgIdAsync(System.Nullable<decimal> vPrgId, object userState) {
            if ((this.onBeginGetTrmProgramExtraServicesFromPrgIdDelegate == null)) {
                this.onBeginGetTrmProgramExtraServicesFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginGetTrmProgramExtraServicesFromPrgId);
            }
            if ((this.onEndGetTrmProgramExtraServicesFromPrgIdDelegate == null)) {
                this.onEndGetTrmProgramExtraServicesFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndGetTrmProgramExtraServicesFromPrgId);
            }
            if ((this.onGetTrmProgramExtraServicesFromPrgIdCompletedDelegate == null)) {
                this.onGetTrmProgramExtraServicesFromPrgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmProgramExtraServicesFromPrgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmProgramExtraServicesFromPrgIdDelegate, new object[] {
                        vPrgId}, this.onEndGetTrmProgramExtraServicesFromPrgIdDelegate, this.onGetTrmProgramExtraServicesFromPrgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginGetTrmProgramApartmentsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmProgramApartmentsFromPrgId(vPrgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> svcProgram.EndGetTrmProgramApartmentsFromPrgId(System.IAsyncResult result) {
            return base.Channel.EndGetTrmProgramApartmentsFromPrgId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmProgramApartmentsFromPrgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPrgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcProgram)(this)).BeginGetTrmProgramApartmentsFromPrgId(vPrgId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmProgramApartmentsFromPrgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> retVal = ((svcProgram)(this)).EndGetTrmProgramApartmentsFromPrgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmProgramApartmentsFromPrgIdCompleted(object state) {
            if ((this.GetTrmProgramApartmentsFromPrgIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmProgramApartmentsFromPrgIdCompleted(this, new GetTrmProgramApartmentsFromPrgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTrmProgramApartmentsFromPrgIdAsync(System.Nullable<decimal> vPrgId) {
            this.GetTrmProgramApartmentsFromPrgIdAsync(vPrgId, null);
        }
        
        /// <remarks/>
        public void GetTrmProgramApartmentsFromPrgIdAsync(System.Nullable<decimal> vPrgId, object userState) {
            if ((this.onBeginGetTrmProgramApartmentsFromPrgIdDelegate == null)) {
                this.onBeginGetTrmProgramApartmentsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginGetTrmProgramApartmentsFromPrgId);
            }
            if ((this.onEndGetTrmProgramApartmentsFromPrgIdDelegate == null)) {
                this.onEndGetTrmProgramApartmentsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndGetTrmProgramApartmentsFromPrgId);
            }
            if ((this.onGetTrmProgramApartmentsFromPrgIdCompletedDelegate == null)) {
                this.onGetTrmProgramApartmentsFromPrgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmProgramApartmentsFromPrgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmProgramApartmentsFromPrgIdDelegate, new object[] {
                        vPrgId}, this.onEndGetTrmProgramApartmentsFromPrgIdDelegate, this.onGetTrmProgramApartmentsFromPrgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginGetTrmProgramTransportationsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmProgramTransportationsFromPrgId(vPrgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> svcProgram.EndGetTrmProgramTransportationsFromPrgId(System.IAsyncResult result) {
            return base.Channel.EndGetTrmProgramTransportationsFromPrgId(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmProgramTransportationsFromPrgId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPrgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcProgram)(this)).BeginGetTrmProgramTransportationsFromPrgId(vPrgId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmProgramTransportationsFromPrgId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> retVal = ((svcProgram)(this)).EndGetTrmProgramTransportationsFromPrgId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmProgramTransportationsFromPrgIdCompleted(object state) {
            if ((this.GetTrmProgramTransportationsFromPrgIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmProgramTransportationsFromPrgIdCompleted(this, new GetTrmProgramTransportationsFromPrgIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetTrmProgramTransportationsFromPrgIdAsync(System.Nullable<decimal> vPrgId) {
            this.GetTrmProgramTransportationsFromPrgIdAsync(vPrgId, null);
        }
        
        /// <remarks/>
        public void GetTrmProgramTransportationsFromPrgIdAsync(System.Nullable<decimal> vPrgId, object userState) {
            if ((this.onBeginGetTrmProgramTransportationsFromPrgIdDelegate == null)) {
                this.onBeginGetTrmProgramTransportationsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginGetTrmProgramTransportationsFromPrgId);
            }
            if ((this.onEndGetTrmProgramTransportationsFromPrgIdDelegate == null)) {
                this.onEndGetTrmProgramTransportationsFromPrgIdDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndGetTrmProgramTransportationsFromPrgId);
            }
            if ((this.onGetTrmProgramTransportationsFromPrgIdCompletedDelegate == null)) {
                this.onGetTrmProgramTransportationsFromPrgIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmProgramTransportationsFromPrgIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmProgramTransportationsFromPrgIdDelegate, new object[] {
                        vPrgId}, this.onEndGetTrmProgramTransportationsFromPrgIdDelegate, this.onGetTrmProgramTransportationsFromPrgIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginSave(RENVAREX.Entities.TRM.TrmPrograms vTrmProgramsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> vTrmProgramApartmentRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> vTrmProgramExtraServiceRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> vTrmProgramFlightRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> vTrmProgramHotelRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> vTrmProgramTranRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmProgramsRecord, vTrmProgramApartmentRecords, vTrmProgramExtraServiceRecords, vTrmProgramFlightRecords, vTrmProgramHotelRecords, vTrmProgramTranRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcProgram.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRM.TrmPrograms vTrmProgramsRecord = ((RENVAREX.Entities.TRM.TrmPrograms)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> vTrmProgramApartmentRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> vTrmProgramExtraServiceRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> vTrmProgramFlightRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> vTrmProgramHotelRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> vTrmProgramTranRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations>)(inValues[5]));
            return ((svcProgram)(this)).BeginSave(vTrmProgramsRecord, vTrmProgramApartmentRecords, vTrmProgramExtraServiceRecords, vTrmProgramFlightRecords, vTrmProgramHotelRecords, vTrmProgramTranRecords, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcProgram)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveAsync(RENVAREX.Entities.TRM.TrmPrograms vTrmProgramsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> vTrmProgramApartmentRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> vTrmProgramExtraServiceRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> vTrmProgramFlightRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> vTrmProgramHotelRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> vTrmProgramTranRecords) {
            this.SaveAsync(vTrmProgramsRecord, vTrmProgramApartmentRecords, vTrmProgramExtraServiceRecords, vTrmProgramFlightRecords, vTrmProgramHotelRecords, vTrmProgramTranRecords, null);
        }

        public void SaveAsync(RENVAREX.Entities.TRM.TrmPrograms vTrmProgramsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> vTrmProgramApartmentRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> vTrmProgramExtraServiceRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> vTrmProgramFlightRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> vTrmProgramHotelRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> vTrmProgramTranRecords, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmProgramsRecord,
                        vTrmProgramApartmentRecords,
                        vTrmProgramExtraServiceRecords,
                        vTrmProgramFlightRecords,
                        vTrmProgramHotelRecords,
                        vTrmProgramTranRecords}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcProgram.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcProgram.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcProgram)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcProgram)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndDelete);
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
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcProgram>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcProgram>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcProgram>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcProgram CreateChannel() {
            return new svcProgramClientChannel(this);
        }
        
        private class svcProgramClientChannel : System.ServiceModel.ClientBase<svcProgram>.ChannelBase<svcProgram>, svcProgram {
            
            public svcProgramClientChannel(System.ServiceModel.ClientBase<svcProgram> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProgramFromId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrgId;
                System.IAsyncResult _result = base.BeginInvoke("GetProgramFromId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPrograms> EndGetProgramFromId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPrograms> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPrograms>)(base.EndInvoke("GetProgramFromId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProgramHotelsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrgId;
                System.IAsyncResult _result = base.BeginInvoke("GetProgramHotelsFromPrgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> EndGetProgramHotelsFromPrgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels>)(base.EndInvoke("GetProgramHotelsFromPrgId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrmProgramFlightsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrgId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmProgramFlightsFromPrgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> EndGetTrmProgramFlightsFromPrgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights>)(base.EndInvoke("GetTrmProgramFlightsFromPrgId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrmProgramExtraServicesFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrgId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmProgramExtraServicesFromPrgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> EndGetTrmProgramExtraServicesFromPrgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices>)(base.EndInvoke("GetTrmProgramExtraServicesFromPrgId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrmProgramApartmentsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrgId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmProgramApartmentsFromPrgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> EndGetTrmProgramApartmentsFromPrgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments>)(base.EndInvoke("GetTrmProgramApartmentsFromPrgId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrmProgramTransportationsFromPrgId(System.Nullable<decimal> vPrgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPrgId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmProgramTransportationsFromPrgId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> EndGetTrmProgramTransportationsFromPrgId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations>)(base.EndInvoke("GetTrmProgramTransportationsFromPrgId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.TRM.TrmPrograms vTrmProgramsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramApartments> vTrmProgramApartmentRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramExtraServices> vTrmProgramExtraServiceRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramFlights> vTrmProgramFlightRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramHotels> vTrmProgramHotelRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmProgramTransportations> vTrmProgramTranRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vTrmProgramsRecord;
                _args[1] = vTrmProgramApartmentRecords;
                _args[2] = vTrmProgramExtraServiceRecords;
                _args[3] = vTrmProgramFlightRecords;
                _args[4] = vTrmProgramHotelRecords;
                _args[5] = vTrmProgramTranRecords;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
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

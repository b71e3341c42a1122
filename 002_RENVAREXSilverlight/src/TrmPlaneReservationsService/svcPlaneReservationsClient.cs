namespace RENVAREX.Silverlight.TrmPlaneReservationsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPlaneReservationsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>, RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginListEnabledPlaneReservationsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndListEnabledPlaneReservationsDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledPlaneReservationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginListPlaneReservationsDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndListPlaneReservationsDelegate;
        
        private System.Threading.SendOrPostCallback onListPlaneReservationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginGetRsvCostFromPlnRsrvIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndGetRsvCostFromPlnRsrvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRsvCostFromPlnRsrvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginGetPlaneReservationsFromPlaneRsrvIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndGetPlaneReservationsFromPlaneRsrvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlaneReservationsFromPlaneRsrvIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginGetPlaneReservationsFromAirLineIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndGetPlaneReservationsFromAirLineIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlaneReservationsFromAirLineIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcPlaneReservationsClient() {
        }
        
        public svcPlaneReservationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPlaneReservationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaneReservationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaneReservationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookie" +
                            "ContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.FillComboesCompletedEventArgs> FillComboesCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.ListEnabledPlaneReservationsCompletedEventArgs> ListEnabledPlaneReservationsCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.ListPlaneReservationsCompletedEventArgs> ListPlaneReservationsCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.GetRsvCostFromPlnRsrvIdCompletedEventArgs> GetRsvCostFromPlnRsrvIdCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.GetPlaneReservationsFromPlaneRsrvIdCompletedEventArgs> GetPlaneReservationsFromPlaneRsrvIdCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.GetPlaneReservationsFromAirLineIdCompletedEventArgs> GetPlaneReservationsFromAirLineIdCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.SaveCompletedEventArgs> SaveCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.DeleteCompletedEventArgs> DeleteCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.TrmPlaneReservationsService.NavigationCompletedEventArgs> NavigationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginListEnabledPlaneReservations(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledPlaneReservations(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndListEnabledPlaneReservations(System.IAsyncResult result) {
            return base.Channel.EndListEnabledPlaneReservations(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginListPlaneReservations(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListPlaneReservations(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndListPlaneReservations(System.IAsyncResult result) {
            return base.Channel.EndListPlaneReservations(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginGetRsvCostFromPlnRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRsvCostFromPlnRsrvId(vPlaneRsrvId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndGetRsvCostFromPlnRsrvId(System.IAsyncResult result) {
            return base.Channel.EndGetRsvCostFromPlnRsrvId(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginGetPlaneReservationsFromPlaneRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPlaneReservationsFromPlaneRsrvId(vPlaneRsrvId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndGetPlaneReservationsFromPlaneRsrvId(System.IAsyncResult result) {
            return base.Channel.EndGetPlaneReservationsFromPlaneRsrvId(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginGetPlaneReservationsFromAirLineId(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPlaneReservationsFromAirLineId(vAirLineId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndGetPlaneReservationsFromAirLineId(System.IAsyncResult result) {
            return base.Channel.EndGetPlaneReservationsFromAirLineId(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginSave(RENVAREX.Entities.TRM.TrmPlaneReservations vTrmPlaneReservationRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmPlaneReservationRecord, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginDelete(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vPlaneRsrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.BeginNavigation(int vPlaneRsrvId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vPlaneRsrvId, vNvValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginFillComboes(callback, asyncState);
        }

        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }

        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }

        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginListEnabledPlaneReservations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginListEnabledPlaneReservations(callback, asyncState);
        }

        private object[] OnEndListEnabledPlaneReservations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndListEnabledPlaneReservations(result);
            return new object[] {
                    retVal};
        }

        private void OnListEnabledPlaneReservationsCompleted(object state) {
            if ((this.ListEnabledPlaneReservationsCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledPlaneReservationsCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.ListEnabledPlaneReservationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListEnabledPlaneReservationsAsync() {
            this.ListEnabledPlaneReservationsAsync(null);
        }

        public void ListEnabledPlaneReservationsAsync(object userState) {
            if ((this.onBeginListEnabledPlaneReservationsDelegate == null)) {
                this.onBeginListEnabledPlaneReservationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginListEnabledPlaneReservations);
            }
            if ((this.onEndListEnabledPlaneReservationsDelegate == null)) {
                this.onEndListEnabledPlaneReservationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndListEnabledPlaneReservations);
            }
            if ((this.onListEnabledPlaneReservationsCompletedDelegate == null)) {
                this.onListEnabledPlaneReservationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledPlaneReservationsCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledPlaneReservationsDelegate, null, this.onEndListEnabledPlaneReservationsDelegate, this.onListEnabledPlaneReservationsCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginListPlaneReservations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginListPlaneReservations(callback, asyncState);
        }

        private object[] OnEndListPlaneReservations(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndListPlaneReservations(result);
            return new object[] {
                    retVal};
        }

        private void OnListPlaneReservationsCompleted(object state) {
            if ((this.ListPlaneReservationsCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.ListPlaneReservationsCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.ListPlaneReservationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ListPlaneReservationsAsync() {
            this.ListPlaneReservationsAsync(null);
        }

        public void ListPlaneReservationsAsync(object userState) {
            if ((this.onBeginListPlaneReservationsDelegate == null)) {
                this.onBeginListPlaneReservationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginListPlaneReservations);
            }
            if ((this.onEndListPlaneReservationsDelegate == null)) {
                this.onEndListPlaneReservationsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndListPlaneReservations);
            }
            if ((this.onListPlaneReservationsCompletedDelegate == null)) {
                this.onListPlaneReservationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListPlaneReservationsCompleted);
            }
            base.InvokeAsync(this.onBeginListPlaneReservationsDelegate, null, this.onEndListPlaneReservationsDelegate, this.onListPlaneReservationsCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginGetRsvCostFromPlnRsrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaneRsrvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginGetRsvCostFromPlnRsrvId(vPlaneRsrvId, callback, asyncState);
        }

        private object[] OnEndGetRsvCostFromPlnRsrvId(System.IAsyncResult result) {
            double retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndGetRsvCostFromPlnRsrvId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetRsvCostFromPlnRsrvIdCompleted(object state) {
            if ((this.GetRsvCostFromPlnRsrvIdCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetRsvCostFromPlnRsrvIdCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.GetRsvCostFromPlnRsrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRsvCostFromPlnRsrvIdAsync(decimal vPlaneRsrvId) {
            this.GetRsvCostFromPlnRsrvIdAsync(vPlaneRsrvId, null);
        }

        public void GetRsvCostFromPlnRsrvIdAsync(decimal vPlaneRsrvId, object userState) {
            if ((this.onBeginGetRsvCostFromPlnRsrvIdDelegate == null)) {
                this.onBeginGetRsvCostFromPlnRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginGetRsvCostFromPlnRsrvId);
            }
            if ((this.onEndGetRsvCostFromPlnRsrvIdDelegate == null)) {
                this.onEndGetRsvCostFromPlnRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndGetRsvCostFromPlnRsrvId);
            }
            if ((this.onGetRsvCostFromPlnRsrvIdCompletedDelegate == null)) {
                this.onGetRsvCostFromPlnRsrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRsvCostFromPlnRsrvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRsvCostFromPlnRsrvIdDelegate, new object[] {
                        vPlaneRsrvId}, this.onEndGetRsvCostFromPlnRsrvIdDelegate, this.onGetRsvCostFromPlnRsrvIdCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginGetPlaneReservationsFromPlaneRsrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaneRsrvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginGetPlaneReservationsFromPlaneRsrvId(vPlaneRsrvId, callback, asyncState);
        }

        private object[] OnEndGetPlaneReservationsFromPlaneRsrvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndGetPlaneReservationsFromPlaneRsrvId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPlaneReservationsFromPlaneRsrvIdCompleted(object state) {
            if ((this.GetPlaneReservationsFromPlaneRsrvIdCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetPlaneReservationsFromPlaneRsrvIdCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.GetPlaneReservationsFromPlaneRsrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPlaneReservationsFromPlaneRsrvIdAsync(decimal vPlaneRsrvId) {
            this.GetPlaneReservationsFromPlaneRsrvIdAsync(vPlaneRsrvId, null);
        }

        public void GetPlaneReservationsFromPlaneRsrvIdAsync(decimal vPlaneRsrvId, object userState) {
            if ((this.onBeginGetPlaneReservationsFromPlaneRsrvIdDelegate == null)) {
                this.onBeginGetPlaneReservationsFromPlaneRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginGetPlaneReservationsFromPlaneRsrvId);
            }
            if ((this.onEndGetPlaneReservationsFromPlaneRsrvIdDelegate == null)) {
                this.onEndGetPlaneReservationsFromPlaneRsrvIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndGetPlaneReservationsFromPlaneRsrvId);
            }
            if ((this.onGetPlaneReservationsFromPlaneRsrvIdCompletedDelegate == null)) {
                this.onGetPlaneReservationsFromPlaneRsrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaneReservationsFromPlaneRsrvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPlaneReservationsFromPlaneRsrvIdDelegate, new object[] {
                        vPlaneRsrvId}, this.onEndGetPlaneReservationsFromPlaneRsrvIdDelegate, this.onGetPlaneReservationsFromPlaneRsrvIdCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginGetPlaneReservationsFromAirLineId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAirLineId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginGetPlaneReservationsFromAirLineId(vAirLineId, callback, asyncState);
        }

        private object[] OnEndGetPlaneReservationsFromAirLineId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndGetPlaneReservationsFromAirLineId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPlaneReservationsFromAirLineIdCompleted(object state) {
            if ((this.GetPlaneReservationsFromAirLineIdCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetPlaneReservationsFromAirLineIdCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.GetPlaneReservationsFromAirLineIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPlaneReservationsFromAirLineIdAsync(decimal vAirLineId) {
            this.GetPlaneReservationsFromAirLineIdAsync(vAirLineId, null);
        }

        public void GetPlaneReservationsFromAirLineIdAsync(decimal vAirLineId, object userState) {
            if ((this.onBeginGetPlaneReservationsFromAirLineIdDelegate == null)) {
                this.onBeginGetPlaneReservationsFromAirLineIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginGetPlaneReservationsFromAirLineId);
            }
            if ((this.onEndGetPlaneReservationsFromAirLineIdDelegate == null)) {
                this.onEndGetPlaneReservationsFromAirLineIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndGetPlaneReservationsFromAirLineId);
            }
            if ((this.onGetPlaneReservationsFromAirLineIdCompletedDelegate == null)) {
                this.onGetPlaneReservationsFromAirLineIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaneReservationsFromAirLineIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPlaneReservationsFromAirLineIdDelegate, new object[] {
                        vAirLineId}, this.onEndGetPlaneReservationsFromAirLineIdDelegate, this.onGetPlaneReservationsFromAirLineIdCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRM.TrmPlaneReservations vTrmPlaneReservationRecord = ((RENVAREX.Entities.TRM.TrmPlaneReservations)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginSave(vTrmPlaneReservationRecord, callback, asyncState);
        }

        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveAsync(RENVAREX.Entities.TRM.TrmPlaneReservations vTrmPlaneReservationRecord) {
            this.SaveAsync(vTrmPlaneReservationRecord, null);
        }

        public void SaveAsync(RENVAREX.Entities.TRM.TrmPlaneReservations vTrmPlaneReservationRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vTrmPlaneReservationRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaneRsrvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginDelete(vPlaneRsrvId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteAsync(decimal vPlaneRsrvId) {
            this.DeleteAsync(vPlaneRsrvId, null);
        }

        public void DeleteAsync(decimal vPlaneRsrvId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vPlaneRsrvId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vPlaneRsrvId = ((int)(inValues[0]));
            string vNvValue = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).BeginNavigation(vPlaneRsrvId, vNvValue, callback, asyncState);
        }

        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }

        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new RENVAREX.Silverlight.TrmPlaneReservationsService.NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void NavigationAsync(int vPlaneRsrvId, string vNvValue) {
            this.NavigationAsync(vPlaneRsrvId, vNvValue, null);
        }

        public void NavigationAsync(int vPlaneRsrvId, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vPlaneRsrvId,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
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
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations CreateChannel() {
            return new svcPlaneReservationsClientChannel(this);
        }

        private class svcPlaneReservationsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>.ChannelBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations>, RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations {
            
            public svcPlaneReservationsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservations> client) : 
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
            
            public System.IAsyncResult BeginListEnabledPlaneReservations(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledPlaneReservations", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> EndListEnabledPlaneReservations(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations>)(base.EndInvoke("ListEnabledPlaneReservations", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListPlaneReservations(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListPlaneReservations", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> EndListPlaneReservations(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations>)(base.EndInvoke("ListPlaneReservations", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRsvCostFromPlnRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneRsrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetRsvCostFromPlnRsrvId", _args, callback, asyncState);
                return _result;
            }
            
            public double EndGetRsvCostFromPlnRsrvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("GetRsvCostFromPlnRsrvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPlaneReservationsFromPlaneRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneRsrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetPlaneReservationsFromPlaneRsrvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> EndGetPlaneReservationsFromPlaneRsrvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations>)(base.EndInvoke("GetPlaneReservationsFromPlaneRsrvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPlaneReservationsFromAirLineId(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAirLineId;
                System.IAsyncResult _result = base.BeginInvoke("GetPlaneReservationsFromAirLineId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> EndGetPlaneReservationsFromAirLineId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneReservations>)(base.EndInvoke("GetPlaneReservationsFromAirLineId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.TRM.TrmPlaneReservations vTrmPlaneReservationRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmPlaneReservationRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneRsrvId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public int EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(int vPlaneRsrvId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPlaneRsrvId;
                _args[1] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
        }
    }
}

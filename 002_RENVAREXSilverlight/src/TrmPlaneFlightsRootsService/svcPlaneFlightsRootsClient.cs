namespace RENVAREX.Silverlight.TrmPlaneFlightsRootsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcPlaneFlightsRootsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots>, RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPlaneFlightsRootsByRsrvIdDelegate;
        
        private EndOperationDelegate onEndGetPlaneFlightsRootsByRsrvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlaneFlightsRootsByRsrvIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPlaneFlightsRootsByAirLineDelegate;
        
        private EndOperationDelegate onEndGetPlaneFlightsRootsByAirLineDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlaneFlightsRootsByAirLineCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTrmPlaneFlightsRootsAllDelegate;
        
        private EndOperationDelegate onEndGetTrmPlaneFlightsRootsAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmPlaneFlightsRootsAllCompletedDelegate;
        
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
        
        public svcPlaneFlightsRootsClient() {
        }
        
        public svcPlaneFlightsRootsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcPlaneFlightsRootsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaneFlightsRootsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcPlaneFlightsRootsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetPlaneFlightsRootsByRsrvIdCompletedEventArgs> GetPlaneFlightsRootsByRsrvIdCompleted;
        
        public event System.EventHandler<GetPlaneFlightsRootsByAirLineCompletedEventArgs> GetPlaneFlightsRootsByAirLineCompleted;
        
        public event System.EventHandler<GetTrmPlaneFlightsRootsAllCompletedEventArgs> GetTrmPlaneFlightsRootsAllCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.BeginGetPlaneFlightsRootsByRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPlaneFlightsRootsByRsrvId(vPlaneRsrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.EndGetPlaneFlightsRootsByRsrvId(System.IAsyncResult result) {
            return base.Channel.EndGetPlaneFlightsRootsByRsrvId(result);
        }
        
        private System.IAsyncResult OnBeginGetPlaneFlightsRootsByRsrvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaneRsrvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).BeginGetPlaneFlightsRootsByRsrvId(vPlaneRsrvId, callback, asyncState);
        }
        
        private object[] OnEndGetPlaneFlightsRootsByRsrvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> retVal = ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).EndGetPlaneFlightsRootsByRsrvId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPlaneFlightsRootsByRsrvIdCompleted(object state) {
            if ((this.GetPlaneFlightsRootsByRsrvIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPlaneFlightsRootsByRsrvIdCompleted(this, new GetPlaneFlightsRootsByRsrvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPlaneFlightsRootsByRsrvIdAsync(decimal vPlaneRsrvId) {
            this.GetPlaneFlightsRootsByRsrvIdAsync(vPlaneRsrvId, null);
        }
        
        public void GetPlaneFlightsRootsByRsrvIdAsync(decimal vPlaneRsrvId, object userState) {
            if ((this.onBeginGetPlaneFlightsRootsByRsrvIdDelegate == null)) {
                this.onBeginGetPlaneFlightsRootsByRsrvIdDelegate = new BeginOperationDelegate(this.OnBeginGetPlaneFlightsRootsByRsrvId);
            }
            if ((this.onEndGetPlaneFlightsRootsByRsrvIdDelegate == null)) {
                this.onEndGetPlaneFlightsRootsByRsrvIdDelegate = new EndOperationDelegate(this.OnEndGetPlaneFlightsRootsByRsrvId);
            }
            if ((this.onGetPlaneFlightsRootsByRsrvIdCompletedDelegate == null)) {
                this.onGetPlaneFlightsRootsByRsrvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaneFlightsRootsByRsrvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPlaneFlightsRootsByRsrvIdDelegate, new object[] {
                        vPlaneRsrvId}, this.onEndGetPlaneFlightsRootsByRsrvIdDelegate, this.onGetPlaneFlightsRootsByRsrvIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.BeginGetPlaneFlightsRootsByAirLine(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPlaneFlightsRootsByAirLine(vAirLineId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.EndGetPlaneFlightsRootsByAirLine(System.IAsyncResult result) {
            return base.Channel.EndGetPlaneFlightsRootsByAirLine(result);
        }
        
        private System.IAsyncResult OnBeginGetPlaneFlightsRootsByAirLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAirLineId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).BeginGetPlaneFlightsRootsByAirLine(vAirLineId, callback, asyncState);
        }
        
        private object[] OnEndGetPlaneFlightsRootsByAirLine(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> retVal = ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).EndGetPlaneFlightsRootsByAirLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPlaneFlightsRootsByAirLineCompleted(object state) {
            if ((this.GetPlaneFlightsRootsByAirLineCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPlaneFlightsRootsByAirLineCompleted(this, new GetPlaneFlightsRootsByAirLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPlaneFlightsRootsByAirLineAsync(decimal vAirLineId) {
            this.GetPlaneFlightsRootsByAirLineAsync(vAirLineId, null);
        }
        
        public void GetPlaneFlightsRootsByAirLineAsync(decimal vAirLineId, object userState) {
            if ((this.onBeginGetPlaneFlightsRootsByAirLineDelegate == null)) {
                this.onBeginGetPlaneFlightsRootsByAirLineDelegate = new BeginOperationDelegate(this.OnBeginGetPlaneFlightsRootsByAirLine);
            }
            if ((this.onEndGetPlaneFlightsRootsByAirLineDelegate == null)) {
                this.onEndGetPlaneFlightsRootsByAirLineDelegate = new EndOperationDelegate(this.OnEndGetPlaneFlightsRootsByAirLine);
            }
            if ((this.onGetPlaneFlightsRootsByAirLineCompletedDelegate == null)) {
                this.onGetPlaneFlightsRootsByAirLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlaneFlightsRootsByAirLineCompleted);
            }
            base.InvokeAsync(this.onBeginGetPlaneFlightsRootsByAirLineDelegate, new object[] {
                        vAirLineId}, this.onEndGetPlaneFlightsRootsByAirLineDelegate, this.onGetPlaneFlightsRootsByAirLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.BeginGetTrmPlaneFlightsRootsAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmPlaneFlightsRootsAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.EndGetTrmPlaneFlightsRootsAll(System.IAsyncResult result) {
            return base.Channel.EndGetTrmPlaneFlightsRootsAll(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmPlaneFlightsRootsAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).BeginGetTrmPlaneFlightsRootsAll(callback, asyncState);
        }
        
        private object[] OnEndGetTrmPlaneFlightsRootsAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> retVal = ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).EndGetTrmPlaneFlightsRootsAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmPlaneFlightsRootsAllCompleted(object state) {
            if ((this.GetTrmPlaneFlightsRootsAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmPlaneFlightsRootsAllCompleted(this, new GetTrmPlaneFlightsRootsAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrmPlaneFlightsRootsAllAsync() {
            this.GetTrmPlaneFlightsRootsAllAsync(null);
        }
        
        public void GetTrmPlaneFlightsRootsAllAsync(object userState) {
            if ((this.onBeginGetTrmPlaneFlightsRootsAllDelegate == null)) {
                this.onBeginGetTrmPlaneFlightsRootsAllDelegate = new BeginOperationDelegate(this.OnBeginGetTrmPlaneFlightsRootsAll);
            }
            if ((this.onEndGetTrmPlaneFlightsRootsAllDelegate == null)) {
                this.onEndGetTrmPlaneFlightsRootsAllDelegate = new EndOperationDelegate(this.OnEndGetTrmPlaneFlightsRootsAll);
            }
            if ((this.onGetTrmPlaneFlightsRootsAllCompletedDelegate == null)) {
                this.onGetTrmPlaneFlightsRootsAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmPlaneFlightsRootsAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmPlaneFlightsRootsAllDelegate, null, this.onEndGetTrmPlaneFlightsRootsAllDelegate, this.onGetTrmPlaneFlightsRootsAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.BeginSave(decimal vPlaneRsrvId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> vTrmPlaneFlightRootRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vPlaneRsrvId, vTrmPlaneFlightRootRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaneRsrvId = ((decimal)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> vTrmPlaneFlightRootRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots>)(inValues[1]));
            return ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).BeginSave(vPlaneRsrvId, vTrmPlaneFlightRootRecords, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(decimal vPlaneRsrvId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> vTrmPlaneFlightRootRecords) {
            this.SaveAsync(vPlaneRsrvId, vTrmPlaneFlightRootRecords, null);
        }
        
        public void SaveAsync(decimal vPlaneRsrvId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> vTrmPlaneFlightRootRecords, object userState) {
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
                        vPlaneRsrvId,
                        vTrmPlaneFlightRootRecords}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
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
        
        protected override RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots CreateChannel() {
            return new svcPlaneFlightsRootsClientChannel(this);
        }
        
        private class svcPlaneFlightsRootsClientChannel : ChannelBase<RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots>, RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots {
            
            public svcPlaneFlightsRootsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRoots> client) : 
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
            
            public System.IAsyncResult BeginGetPlaneFlightsRootsByRsrvId(decimal vPlaneRsrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneRsrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetPlaneFlightsRootsByRsrvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> EndGetPlaneFlightsRootsByRsrvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots>)(base.EndInvoke("GetPlaneFlightsRootsByRsrvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPlaneFlightsRootsByAirLine(decimal vAirLineId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAirLineId;
                System.IAsyncResult _result = base.BeginInvoke("GetPlaneFlightsRootsByAirLine", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> EndGetPlaneFlightsRootsByAirLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots>)(base.EndInvoke("GetPlaneFlightsRootsByAirLine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrmPlaneFlightsRootsAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTrmPlaneFlightsRootsAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> EndGetTrmPlaneFlightsRootsAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots>)(base.EndInvoke("GetTrmPlaneFlightsRootsAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(decimal vPlaneRsrvId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsRoots> vTrmPlaneFlightRootRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPlaneRsrvId;
                _args[1] = vTrmPlaneFlightRootRecords;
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

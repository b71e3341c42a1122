#pragma warning disable 1591

namespace RENVAREX.Silverlight.TrmCreateFlightService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcCreateFlightClient : System.ServiceModel.ClientBase<svcCreateFlight>, svcCreateFlight {
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginGetTrmPlaneFlightsDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndGetTrmPlaneFlightsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmPlaneFlightsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginGetTrmPlaneFlightRootsCountDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndGetTrmPlaneFlightRootsCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmPlaneFlightRootsCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginGetTrmPlaneFlightsDByIdDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndGetTrmPlaneFlightsDByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrmPlaneFlightsDByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginGetFlightSalesRootCountFromPlaneFlightIdDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndGetFlightSalesRootCountFromPlaneFlightIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetFlightSalesRootCountFromPlaneFlightIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcCreateFlightClient"/> class.
        /// </summary>
        public svcCreateFlightClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcCreateFlightClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint</param>
        public svcCreateFlightClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcCreateFlightClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint</param>
        /// <param name="remoteAddress">The remote address</param>
        public svcCreateFlightClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcCreateFlightClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The name of the endpoint</param>
        /// <param name="remoteAddress">The remote address</param>
        public svcCreateFlightClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcCreateFlightClient"/> class.
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <param name="remoteAddress">The remote address</param>
        public svcCreateFlightClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Gets or sets the cookie container. Setting this property is necessary for cookie-based authentication with Forms Authentication.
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Occurs when the FillComboes operation completes.
        /// </summary>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <summary>
        /// Occurs when the GetTrmPlaneFlights operation completes.
        /// </summary>
        public event System.EventHandler<GetTrmPlaneFlightsCompletedEventArgs> GetTrmPlaneFlightsCompleted;
        
        /// <summary>
        /// Occurs when the GetTrmPlaneFlightRootsCount operation completes.
        /// </summary>
        public event System.EventHandler<GetTrmPlaneFlightRootsCountCompletedEventArgs> GetTrmPlaneFlightRootsCountCompleted;
        
        /// <summary>
        /// Occurs when the SaveD operation completes.
        /// </summary>
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        /// <summary>
        /// Occurs when the SaveM operation completes.
        /// </summary>
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        /// <summary>
        /// Occurs when the Delete operation completes.
        /// </summary>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <summary>
        /// Occurs when the GetTrmPlaneFlightsDById operation completes.
        /// </summary>
        public event System.EventHandler<GetTrmPlaneFlightsDByIdCompletedEventArgs> GetTrmPlaneFlightsDByIdCompleted;
        
        /// <summary>
        /// Occurs when the GetFlightSalesRootCountFromPlaneFlightId operation completes.
        /// </summary>
        public event System.EventHandler<GetFlightSalesRootCountFromPlaneFlightIdCompletedEventArgs> GetFlightSalesRootCountFromPlaneFlightIdCompleted;
        
        /// <summary>
        /// Occurs when the Open operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Occurs when the Close operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcCreateFlight.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCreateFlight)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcCreateFlight)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to FillComboes.
        /// </summary>
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to FillComboes.
        /// </summary>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous FillComboes operation from other requests.</param>
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginGetTrmPlaneFlights(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmPlaneFlights(vPlaneFlightId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> svcCreateFlight.EndGetTrmPlaneFlights(System.IAsyncResult result) {
            return base.Channel.EndGetTrmPlaneFlights(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmPlaneFlights(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPlaneFlightId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcCreateFlight)(this)).BeginGetTrmPlaneFlights(vPlaneFlightId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmPlaneFlights(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> retVal = ((svcCreateFlight)(this)).EndGetTrmPlaneFlights(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmPlaneFlightsCompleted(object state) {
            if ((this.GetTrmPlaneFlightsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmPlaneFlightsCompleted(this, new GetTrmPlaneFlightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetTrmPlaneFlights.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        public void GetTrmPlaneFlightsAsync(System.Nullable<decimal> vPlaneFlightId) {
            this.GetTrmPlaneFlightsAsync(vPlaneFlightId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetTrmPlaneFlights.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous GetTrmPlaneFlights operation from other requests.</param>
        public void GetTrmPlaneFlightsAsync(System.Nullable<decimal> vPlaneFlightId, object userState) {
            if ((this.onBeginGetTrmPlaneFlightsDelegate == null)) {
                this.onBeginGetTrmPlaneFlightsDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginGetTrmPlaneFlights);
            }
            if ((this.onEndGetTrmPlaneFlightsDelegate == null)) {
                this.onEndGetTrmPlaneFlightsDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndGetTrmPlaneFlights);
            }
            if ((this.onGetTrmPlaneFlightsCompletedDelegate == null)) {
                this.onGetTrmPlaneFlightsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmPlaneFlightsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmPlaneFlightsDelegate, new object[] {
                        vPlaneFlightId}, this.onEndGetTrmPlaneFlightsDelegate, this.onGetTrmPlaneFlightsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginGetTrmPlaneFlightRootsCount(System.Nullable<decimal> vPlaneFlightRootId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmPlaneFlightRootsCount(vPlaneFlightRootId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcCreateFlight.EndGetTrmPlaneFlightRootsCount(System.IAsyncResult result) {
            return base.Channel.EndGetTrmPlaneFlightRootsCount(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmPlaneFlightRootsCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPlaneFlightRootId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcCreateFlight)(this)).BeginGetTrmPlaneFlightRootsCount(vPlaneFlightRootId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmPlaneFlightRootsCount(System.IAsyncResult result) {
            int retVal = ((svcCreateFlight)(this)).EndGetTrmPlaneFlightRootsCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmPlaneFlightRootsCountCompleted(object state) {
            if ((this.GetTrmPlaneFlightRootsCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmPlaneFlightRootsCountCompleted(this, new GetTrmPlaneFlightRootsCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetTrmPlaneFlightRootsCount.
        /// </summary>
        /// <param name="vPlaneFlightRootId">The v Plane Flight Root Id.</param>
        public void GetTrmPlaneFlightRootsCountAsync(System.Nullable<decimal> vPlaneFlightRootId) {
            this.GetTrmPlaneFlightRootsCountAsync(vPlaneFlightRootId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetTrmPlaneFlightRootsCount.
        /// </summary>
        /// <param name="vPlaneFlightRootId">The v Plane Flight Root Id.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous GetTrmPlaneFlightRootsCount operation from other requests.</param>
        public void GetTrmPlaneFlightRootsCountAsync(System.Nullable<decimal> vPlaneFlightRootId, object userState) {
            if ((this.onBeginGetTrmPlaneFlightRootsCountDelegate == null)) {
                this.onBeginGetTrmPlaneFlightRootsCountDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginGetTrmPlaneFlightRootsCount);
            }
            if ((this.onEndGetTrmPlaneFlightRootsCountDelegate == null)) {
                this.onEndGetTrmPlaneFlightRootsCountDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndGetTrmPlaneFlightRootsCount);
            }
            if ((this.onGetTrmPlaneFlightRootsCountCompletedDelegate == null)) {
                this.onGetTrmPlaneFlightRootsCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmPlaneFlightRootsCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmPlaneFlightRootsCountDelegate, new object[] {
                        vPlaneFlightRootId}, this.onEndGetTrmPlaneFlightRootsCountDelegate, this.onGetTrmPlaneFlightRootsCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginSaveD(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD> vTrmPlaneFlightDRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(vPlaneFlightId, vTrmPlaneFlightDRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCreateFlight.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vPlaneFlightId = ((decimal)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD> vTrmPlaneFlightDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD>)(inValues[1]));
            return ((svcCreateFlight)(this)).BeginSaveD(vPlaneFlightId, vTrmPlaneFlightDRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCreateFlight)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SaveD.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        /// <param name="vTrmPlaneFlightDRecords">The v Trm Plane Flight D Records.</param>
        public void SaveDAsync(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD> vTrmPlaneFlightDRecords) {
            this.SaveDAsync(vPlaneFlightId, vTrmPlaneFlightDRecords, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SaveD.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        /// <param name="vTrmPlaneFlightDRecords">The v Trm Plane Flight D Records.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous SaveD operation from other requests.</param>
        public void SaveDAsync(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD> vTrmPlaneFlightDRecords, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        vPlaneFlightId,
                        vTrmPlaneFlightDRecords}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginSaveM(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> vTrmPlaneFlightRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vTrmPlaneFlightRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCreateFlight.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> vTrmPlaneFlightRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights>)(inValues[0]));
            return ((svcCreateFlight)(this)).BeginSaveM(vTrmPlaneFlightRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCreateFlight)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SaveM.
        /// </summary>
        /// <param name="vTrmPlaneFlightRecords">The v Trm Plane Flight Records.</param>
        public void SaveMAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> vTrmPlaneFlightRecords) {
            this.SaveMAsync(vTrmPlaneFlightRecords, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SaveM.
        /// </summary>
        /// <param name="vTrmPlaneFlightRecords">The v Trm Plane Flight Records.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous SaveM operation from other requests.</param>
        public void SaveMAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> vTrmPlaneFlightRecords, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vTrmPlaneFlightRecords}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCreateFlight.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcCreateFlight)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCreateFlight)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Delete.
        /// </summary>
        /// <param name="vDeletedEntitiesInfo">The v Deleted Entities Info.</param>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Delete.
        /// </summary>
        /// <param name="vDeletedEntitiesInfo">The v Deleted Entities Info.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous Delete operation from other requests.</param>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginGetTrmPlaneFlightsDById(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrmPlaneFlightsDById(vPlaneFlightId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<PlaneFlightsRoots_PlaneFlightsD> svcCreateFlight.EndGetTrmPlaneFlightsDById(System.IAsyncResult result) {
            return base.Channel.EndGetTrmPlaneFlightsDById(result);
        }
        
        private System.IAsyncResult OnBeginGetTrmPlaneFlightsDById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPlaneFlightId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcCreateFlight)(this)).BeginGetTrmPlaneFlightsDById(vPlaneFlightId, callback, asyncState);
        }
        
        private object[] OnEndGetTrmPlaneFlightsDById(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<PlaneFlightsRoots_PlaneFlightsD> retVal = ((svcCreateFlight)(this)).EndGetTrmPlaneFlightsDById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrmPlaneFlightsDByIdCompleted(object state) {
            if ((this.GetTrmPlaneFlightsDByIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTrmPlaneFlightsDByIdCompleted(this, new GetTrmPlaneFlightsDByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetTrmPlaneFlightsDById.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        public void GetTrmPlaneFlightsDByIdAsync(System.Nullable<decimal> vPlaneFlightId) {
            this.GetTrmPlaneFlightsDByIdAsync(vPlaneFlightId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetTrmPlaneFlightsDById.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous GetTrmPlaneFlightsDById operation from other requests.</param>
        public void GetTrmPlaneFlightsDByIdAsync(System.Nullable<decimal> vPlaneFlightId, object userState) {
            if ((this.onBeginGetTrmPlaneFlightsDByIdDelegate == null)) {
                this.onBeginGetTrmPlaneFlightsDByIdDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginGetTrmPlaneFlightsDById);
            }
            if ((this.onEndGetTrmPlaneFlightsDByIdDelegate == null)) {
                this.onEndGetTrmPlaneFlightsDByIdDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndGetTrmPlaneFlightsDById);
            }
            if ((this.onGetTrmPlaneFlightsDByIdCompletedDelegate == null)) {
                this.onGetTrmPlaneFlightsDByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrmPlaneFlightsDByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrmPlaneFlightsDByIdDelegate, new object[] {
                        vPlaneFlightId}, this.onEndGetTrmPlaneFlightsDByIdDelegate, this.onGetTrmPlaneFlightsDByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCreateFlight.BeginGetFlightSalesRootCountFromPlaneFlightId(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightSalesRootCountFromPlaneFlightId(vPlaneFlightId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcCreateFlight.EndGetFlightSalesRootCountFromPlaneFlightId(System.IAsyncResult result) {
            return base.Channel.EndGetFlightSalesRootCountFromPlaneFlightId(result);
        }
        
        private System.IAsyncResult OnBeginGetFlightSalesRootCountFromPlaneFlightId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vPlaneFlightId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcCreateFlight)(this)).BeginGetFlightSalesRootCountFromPlaneFlightId(vPlaneFlightId, callback, asyncState);
        }
        
        private object[] OnEndGetFlightSalesRootCountFromPlaneFlightId(System.IAsyncResult result) {
            int retVal = ((svcCreateFlight)(this)).EndGetFlightSalesRootCountFromPlaneFlightId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFlightSalesRootCountFromPlaneFlightIdCompleted(object state) {
            if ((this.GetFlightSalesRootCountFromPlaneFlightIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightSalesRootCountFromPlaneFlightIdCompleted(this, new GetFlightSalesRootCountFromPlaneFlightIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetFlightSalesRootCountFromPlaneFlightId.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        public void GetFlightSalesRootCountFromPlaneFlightIdAsync(System.Nullable<decimal> vPlaneFlightId) {
            this.GetFlightSalesRootCountFromPlaneFlightIdAsync(vPlaneFlightId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetFlightSalesRootCountFromPlaneFlightId.
        /// </summary>
        /// <param name="vPlaneFlightId">The v Plane Flight Id.</param>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous GetFlightSalesRootCountFromPlaneFlightId operation from other requests.</param>
        public void GetFlightSalesRootCountFromPlaneFlightIdAsync(System.Nullable<decimal> vPlaneFlightId, object userState) {
            if ((this.onBeginGetFlightSalesRootCountFromPlaneFlightIdDelegate == null)) {
                this.onBeginGetFlightSalesRootCountFromPlaneFlightIdDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginGetFlightSalesRootCountFromPlaneFlightId);
            }
            if ((this.onEndGetFlightSalesRootCountFromPlaneFlightIdDelegate == null)) {
                this.onEndGetFlightSalesRootCountFromPlaneFlightIdDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndGetFlightSalesRootCountFromPlaneFlightId);
            }
            if ((this.onGetFlightSalesRootCountFromPlaneFlightIdCompletedDelegate == null)) {
                this.onGetFlightSalesRootCountFromPlaneFlightIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightSalesRootCountFromPlaneFlightIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetFlightSalesRootCountFromPlaneFlightIdDelegate, new object[] {
                        vPlaneFlightId}, this.onEndGetFlightSalesRootCountFromPlaneFlightIdDelegate, this.onGetFlightSalesRootCountFromPlaneFlightIdCompletedDelegate, userState);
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
        
        /// <summary>
        /// Begins an asynchronous operation to Open.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Open.
        /// </summary>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous Open operation from other requests.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndOpen);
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
        
        /// <summary>
        /// Begins an asynchronous operation to Close.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Close.
        /// </summary>
        /// <param name="userState">A user-supplied object that distinguishes this particular asynchronous Close operation from other requests.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCreateFlight>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCreateFlight CreateChannel() {
            return new svcCreateFlightClientChannel(this);
        }
        
        private class svcCreateFlightClientChannel : ChannelBase<svcCreateFlight>, svcCreateFlight {
            
            public svcCreateFlightClientChannel(System.ServiceModel.ClientBase<svcCreateFlight> client) : 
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
            
            public System.IAsyncResult BeginGetTrmPlaneFlights(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneFlightId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmPlaneFlights", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> EndGetTrmPlaneFlights(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights>)(base.EndInvoke("GetTrmPlaneFlights", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrmPlaneFlightRootsCount(System.Nullable<decimal> vPlaneFlightRootId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneFlightRootId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmPlaneFlightRootsCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetTrmPlaneFlightRootsCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetTrmPlaneFlightRootsCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(decimal vPlaneFlightId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlightsD> vTrmPlaneFlightDRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vPlaneFlightId;
                _args[1] = vTrmPlaneFlightDRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveM(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmPlaneFlights> vTrmPlaneFlightRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmPlaneFlightRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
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
            
            public System.IAsyncResult BeginGetTrmPlaneFlightsDById(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneFlightId;
                System.IAsyncResult _result = base.BeginInvoke("GetTrmPlaneFlightsDById", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<PlaneFlightsRoots_PlaneFlightsD> EndGetTrmPlaneFlightsDById(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<PlaneFlightsRoots_PlaneFlightsD> _result = ((System.Collections.ObjectModel.ObservableCollection<PlaneFlightsRoots_PlaneFlightsD>)(base.EndInvoke("GetTrmPlaneFlightsDById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFlightSalesRootCountFromPlaneFlightId(System.Nullable<decimal> vPlaneFlightId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vPlaneFlightId;
                System.IAsyncResult _result = base.BeginInvoke("GetFlightSalesRootCountFromPlaneFlightId", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetFlightSalesRootCountFromPlaneFlightId(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetFlightSalesRootCountFromPlaneFlightId", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

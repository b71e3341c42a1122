#pragma warning disable 1591

namespace RENVAREX.Silverlight.AccClearReferencesService {
    /// <summary>
    /// This class was generated automatically by the serialization tool, it may be regenerated if you use the "Update Service Reference" feature in Visual Studio.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcClearReferencesClient : System.ServiceModel.ClientBase<svcClearReferences>, svcClearReferences {
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetClrReferencesBillsDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetClrReferencesBillsDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrReferencesBillsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetClrReferencesFromNumDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetClrReferencesFromNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrReferencesFromNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetClrReferencesDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetClrReferencesDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrReferencesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetGenGoodsDetailsFromClrRefIdDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetGenGoodsDetailsFromClrRefIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenGoodsDetailsFromClrRefIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetClrReferencesMaxDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetClrReferencesMaxDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrReferencesMaxCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetClrReferenceFromHistoryDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetClrReferenceFromHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrReferenceFromHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetClrRefDecNumCountDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetClrRefDecNumCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetClrRefDecNumCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginSaveReferencesContainersDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndSaveReferencesContainersDelegate;
        
        private System.Threading.SendOrPostCallback onSaveReferencesContainersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetReferencesContainersDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetReferencesContainersDelegate;
        
        private System.Threading.SendOrPostCallback onGetReferencesContainersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetMaxClrRefNumDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetMaxClrRefNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxClrRefNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetMaxClrRefSubNumDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetMaxClrRefSubNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxClrRefSubNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginGetMaxClrRefSubNumValidDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndGetMaxClrRefSubNumValidDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxClrRefSubNumValidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearReferencesClient"/> class.
        /// </summary>
        public svcClearReferencesClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearReferencesClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        public svcClearReferencesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearReferencesClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcClearReferencesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearReferencesClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcClearReferencesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcClearReferencesClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcClearReferencesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container.
        /// </summary>
        /// <value>The cookie container.</value>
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
        
        /// <summary>
        /// Occurs when the FillComboes operation completes.
        /// </summary>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <summary>
        /// Occurs when the GetClrReferencesBills operation completes.
        /// </summary>
        public event System.EventHandler<GetClrReferencesBillsCompletedEventArgs> GetClrReferencesBillsCompleted;
        
        /// <summary>
        /// Occurs when the GetClrReferencesFromNum operation completes.
        /// </summary>
        public event System.EventHandler<GetClrReferencesFromNumCompletedEventArgs> GetClrReferencesFromNumCompleted;
        
        /// <summary>
        /// Occurs when the GetClrReferences operation completes.
        /// </summary>
        public event System.EventHandler<GetClrReferencesCompletedEventArgs> GetClrReferencesCompleted;
        
        /// <summary>
        /// Occurs when the GetGenGoodsDetailsFromClrRefId operation completes.
        /// </summary>
        public event System.EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs> GetGenGoodsDetailsFromClrRefIdCompleted;
        
        /// <summary>
        /// Occurs when the GetClrReferencesMax operation completes.
        /// </summary>
        public event System.EventHandler<GetClrReferencesMaxCompletedEventArgs> GetClrReferencesMaxCompleted;
        
        /// <summary>
        /// Occurs when the Save operation completes.
        /// </summary>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <summary>
        /// Occurs when the Delete operation completes.
        /// </summary>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <summary>
        /// Occurs when the GetClrReferenceFromHistory operation completes.
        /// </summary>
        public event System.EventHandler<GetClrReferenceFromHistoryCompletedEventArgs> GetClrReferenceFromHistoryCompleted;
        
        /// <summary>
        /// Occurs when the GetClrRefDecNumCount operation completes.
        /// </summary>
        public event System.EventHandler<GetClrRefDecNumCountCompletedEventArgs> GetClrRefDecNumCountCompleted;
        
        /// <summary>
        /// Occurs when the SaveReferencesContainers operation completes.
        /// </summary>
        public event System.EventHandler<SaveReferencesContainersCompletedEventArgs> SaveReferencesContainersCompleted;
        
        /// <summary>
        /// Occurs when the GetReferencesContainers operation completes.
        /// </summary>
        public event System.EventHandler<GetReferencesContainersCompletedEventArgs> GetReferencesContainersCompleted;
        
        /// <summary>
        /// Occurs when the GetMaxClrRefNum operation completes.
        /// </summary>
        public event System.EventHandler<GetMaxClrRefNumCompletedEventArgs> GetMaxClrRefNumCompleted;
        
        /// <summary>
        /// Occurs when the GetMaxClrRefSubNum operation completes.
        /// </summary>
        public event System.EventHandler<GetMaxClrRefSubNumCompletedEventArgs> GetMaxClrRefSubNumCompleted;
        
        /// <summary>
        /// Occurs when the GetMaxClrRefSubNumValid operation completes.
        /// </summary>
        public event System.EventHandler<GetMaxClrRefSubNumValidCompletedEventArgs> GetMaxClrRefSubNumValidCompleted;
        
        /// <summary>
        /// Occurs when the Open operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Occurs when the Close operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcClearReferences.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcClearReferences)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcClearReferences)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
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
        /// <param name="userState">User-specific state.</param>
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetClrReferencesBills(System.Nullable<decimal> vClrRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrReferencesBills(vClrRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefBills> svcClearReferences.EndGetClrReferencesBills(System.IAsyncResult result) {
            return base.Channel.EndGetClrReferencesBills(result);
        }
        
        private System.IAsyncResult OnBeginGetClrReferencesBills(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClrRefId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetClrReferencesBills(vClrRefId, callback, asyncState);
        }
        
        private object[] OnEndGetClrReferencesBills(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefBills> retVal = ((svcClearReferences)(this)).EndGetClrReferencesBills(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrReferencesBillsCompleted(object state) {
            if ((this.GetClrReferencesBillsCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrReferencesBillsCompleted(this, new GetClrReferencesBillsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferencesBills.
        /// </summary>
        /// <param name="vClrRefId">The v clr ref id.</param>
        public void GetClrReferencesBillsAsync(System.Nullable<decimal> vClrRefId) {
            this.GetClrReferencesBillsAsync(vClrRefId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferencesBills.
        /// </summary>
        /// <param name="vClrRefId">The v clr ref id.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetClrReferencesBillsAsync(System.Nullable<decimal> vClrRefId, object userState) {
            if ((this.onBeginGetClrReferencesBillsDelegate == null)) {
                this.onBeginGetClrReferencesBillsDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetClrReferencesBills);
            }
            if ((this.onEndGetClrReferencesBillsDelegate == null)) {
                this.onEndGetClrReferencesBillsDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetClrReferencesBills);
            }
            if ((this.onGetClrReferencesBillsCompletedDelegate == null)) {
                this.onGetClrReferencesBillsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrReferencesBillsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrReferencesBillsDelegate, new object[] {
                        vClrRefId}, this.onEndGetClrReferencesBillsDelegate, this.onGetClrReferencesBillsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetClrReferencesFromNum(string vClrRefNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrReferencesFromNum(vClrRefNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> svcClearReferences.EndGetClrReferencesFromNum(System.IAsyncResult result) {
            return base.Channel.EndGetClrReferencesFromNum(result);
        }
        
        private System.IAsyncResult OnBeginGetClrReferencesFromNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vClrRefNum = ((string)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetClrReferencesFromNum(vClrRefNum, callback, asyncState);
        }
        
        private object[] OnEndGetClrReferencesFromNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> retVal = ((svcClearReferences)(this)).EndGetClrReferencesFromNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrReferencesFromNumCompleted(object state) {
            if ((this.GetClrReferencesFromNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrReferencesFromNumCompleted(this, new GetClrReferencesFromNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferencesFromNum.
        /// </summary>
        /// <param name="vClrRefNum">The v clr ref num.</param>
        public void GetClrReferencesFromNumAsync(string vClrRefNum) {
            this.GetClrReferencesFromNumAsync(vClrRefNum, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferencesFromNum.
        /// </summary>
        /// <param name="vClrRefNum">The v clr ref num.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetClrReferencesFromNumAsync(string vClrRefNum, object userState) {
            if ((this.onBeginGetClrReferencesFromNumDelegate == null)) {
                this.onBeginGetClrReferencesFromNumDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetClrReferencesFromNum);
            }
            if ((this.onEndGetClrReferencesFromNumDelegate == null)) {
                this.onEndGetClrReferencesFromNumDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetClrReferencesFromNum);
            }
            if ((this.onGetClrReferencesFromNumCompletedDelegate == null)) {
                this.onGetClrReferencesFromNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrReferencesFromNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrReferencesFromNumDelegate, new object[] {
                        vClrRefNum}, this.onEndGetClrReferencesFromNumDelegate, this.onGetClrReferencesFromNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetClrReferences(System.Nullable<decimal> vClrRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrReferences(vClrRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> svcClearReferences.EndGetClrReferences(System.IAsyncResult result) {
            return base.Channel.EndGetClrReferences(result);
        }
        
        private System.IAsyncResult OnBeginGetClrReferences(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClrRefId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetClrReferences(vClrRefId, callback, asyncState);
        }
        
        private object[] OnEndGetClrReferences(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> retVal = ((svcClearReferences)(this)).EndGetClrReferences(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrReferencesCompleted(object state) {
            if ((this.GetClrReferencesCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrReferencesCompleted(this, new GetClrReferencesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferences.
        /// </summary>
        /// <param name="vClrRefId">The v clr ref id.</param>
        public void GetClrReferencesAsync(System.Nullable<decimal> vClrRefId) {
            this.GetClrReferencesAsync(vClrRefId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferences.
        /// </summary>
        /// <param name="vClrRefId">The v clr ref id.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetClrReferencesAsync(System.Nullable<decimal> vClrRefId, object userState) {
            if ((this.onBeginGetClrReferencesDelegate == null)) {
                this.onBeginGetClrReferencesDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetClrReferences);
            }
            if ((this.onEndGetClrReferencesDelegate == null)) {
                this.onEndGetClrReferencesDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetClrReferences);
            }
            if ((this.onGetClrReferencesCompletedDelegate == null)) {
                this.onGetClrReferencesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrReferencesCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrReferencesDelegate, new object[] {
                        vClrRefId}, this.onEndGetClrReferencesDelegate, this.onGetClrReferencesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetGenGoodsDetailsFromClrRefId(decimal clrRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenGoodsDetailsFromClrRefId(clrRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> svcClearReferences.EndGetGenGoodsDetailsFromClrRefId(System.IAsyncResult result) {
            return base.Channel.EndGetGenGoodsDetailsFromClrRefId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenGoodsDetailsFromClrRefId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clrRefId = ((decimal)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetGenGoodsDetailsFromClrRefId(clrRefId, callback, asyncState);
        }
        
        private object[] OnEndGetGenGoodsDetailsFromClrRefId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> retVal = ((svcClearReferences)(this)).EndGetGenGoodsDetailsFromClrRefId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenGoodsDetailsFromClrRefIdCompleted(object state) {
            if ((this.GetGenGoodsDetailsFromClrRefIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenGoodsDetailsFromClrRefIdCompleted(this, new GetGenGoodsDetailsFromClrRefIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetGenGoodsDetailsFromClrRefId.
        /// </summary>
        /// <param name="clrRefId">The clr ref id.</param>
        public void GetGenGoodsDetailsFromClrRefIdAsync(decimal clrRefId) {
            this.GetGenGoodsDetailsFromClrRefIdAsync(clrRefId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetGenGoodsDetailsFromClrRefId.
        /// </summary>
        /// <param name="clrRefId">The clr ref id.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetGenGoodsDetailsFromClrRefIdAsync(decimal clrRefId, object userState) {
            if ((this.onBeginGetGenGoodsDetailsFromClrRefIdDelegate == null)) {
                this.onBeginGetGenGoodsDetailsFromClrRefIdDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetGenGoodsDetailsFromClrRefId);
            }
            if ((this.onEndGetGenGoodsDetailsFromClrRefIdDelegate == null)) {
                this.onEndGetGenGoodsDetailsFromClrRefIdDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetGenGoodsDetailsFromClrRefId);
            }
            if ((this.onGetGenGoodsDetailsFromClrRefIdCompletedDelegate == null)) {
                this.onGetGenGoodsDetailsFromClrRefIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenGoodsDetailsFromClrRefIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenGoodsDetailsFromClrRefIdDelegate, new object[] {
                        clrRefId}, this.onEndGetGenGoodsDetailsFromClrRefIdDelegate, this.onGetGenGoodsDetailsFromClrRefIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetClrReferencesMax(string custId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrReferencesMax(custId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> svcClearReferences.EndGetClrReferencesMax(System.IAsyncResult result) {
            return base.Channel.EndGetClrReferencesMax(result);
        }
        
        private System.IAsyncResult OnBeginGetClrReferencesMax(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string custId = ((string)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetClrReferencesMax(custId, callback, asyncState);
        }
        
        private object[] OnEndGetClrReferencesMax(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> retVal = ((svcClearReferences)(this)).EndGetClrReferencesMax(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrReferencesMaxCompleted(object state) {
            if ((this.GetClrReferencesMaxCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrReferencesMaxCompleted(this, new GetClrReferencesMaxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferencesMax.
        /// </summary>
        /// <param name="custId">The cust id.</param>
        public void GetClrReferencesMaxAsync(string custId) {
            this.GetClrReferencesMaxAsync(custId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferencesMax.
        /// </summary>
        /// <param name="custId">The cust id.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetClrReferencesMaxAsync(string custId, object userState) {
            if ((this.onBeginGetClrReferencesMaxDelegate == null)) {
                this.onBeginGetClrReferencesMaxDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetClrReferencesMax);
            }
            if ((this.onEndGetClrReferencesMaxDelegate == null)) {
                this.onEndGetClrReferencesMaxDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetClrReferencesMax);
            }
            if ((this.onGetClrReferencesMaxCompletedDelegate == null)) {
                this.onGetClrReferencesMaxCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrReferencesMaxCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrReferencesMaxDelegate, new object[] {
                        custId}, this.onEndGetClrReferencesMaxDelegate, this.onGetClrReferencesMaxCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences> vClrReferencesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vClrReferencesRecords, obsGoodsDetails, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcClearReferences.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences> vClrReferencesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcClearReferences)(this)).BeginSave(vClrReferencesRecords, obsGoodsDetails, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClearReferences)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Save.
        /// </summary>
        /// <param name="vClrReferencesRecords">The v clr references records.</param>
        /// <param name="obsGoodsDetails">The obs goods details.</param>
        /// <param name="obsDeletedEntitiesInfo">The obs deleted entities info.</param>
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences> vClrReferencesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.SaveAsync(vClrReferencesRecords, obsGoodsDetails, obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Save.
        /// </summary>
        /// <param name="vClrReferencesRecords">The v clr references records.</param>
        /// <param name="obsGoodsDetails">The obs goods details.</param>
        /// <param name="obsDeletedEntitiesInfo">The obs deleted entities info.</param>
        /// <param name="userState">User-specific state.</param>
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences> vClrReferencesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vClrReferencesRecords,
                        obsGoodsDetails,
                        obsDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcClearReferences.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcClearReferences)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClearReferences)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Delete.
        /// </summary>
        /// <param name="vDeletedEntitiesInfo">The v deleted entities info.</param>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to Delete.
        /// </summary>
        /// <param name="vDeletedEntitiesInfo">The v deleted entities info.</param>
        /// <param name="userState">User-specific state.</param>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetClrReferenceFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrReferenceFromHistory(vH_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.ClrRefAccounts svcClearReferences.EndGetClrReferenceFromHistory(System.IAsyncResult result) {
            return base.Channel.EndGetClrReferenceFromHistory(result);
        }
        
        private System.IAsyncResult OnBeginGetClrReferenceFromHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vH_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetClrReferenceFromHistory(vH_Id, callback, asyncState);
        }
        
        private object[] OnEndGetClrReferenceFromHistory(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.ClrRefAccounts retVal = ((svcClearReferences)(this)).EndGetClrReferenceFromHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrReferenceFromHistoryCompleted(object state) {
            if ((this.GetClrReferenceFromHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrReferenceFromHistoryCompleted(this, new GetClrReferenceFromHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferenceFromHistory.
        /// </summary>
        /// <param name="vH_Id">The v H_ id.</param>
        public void GetClrReferenceFromHistoryAsync(System.Nullable<decimal> vH_Id) {
            this.GetClrReferenceFromHistoryAsync(vH_Id, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrReferenceFromHistory.
        /// </summary>
        /// <param name="vH_Id">The v H_ id.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetClrReferenceFromHistoryAsync(System.Nullable<decimal> vH_Id, object userState) {
            if ((this.onBeginGetClrReferenceFromHistoryDelegate == null)) {
                this.onBeginGetClrReferenceFromHistoryDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetClrReferenceFromHistory);
            }
            if ((this.onEndGetClrReferenceFromHistoryDelegate == null)) {
                this.onEndGetClrReferenceFromHistoryDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetClrReferenceFromHistory);
            }
            if ((this.onGetClrReferenceFromHistoryCompletedDelegate == null)) {
                this.onGetClrReferenceFromHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrReferenceFromHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrReferenceFromHistoryDelegate, new object[] {
                        vH_Id}, this.onEndGetClrReferenceFromHistoryDelegate, this.onGetClrReferenceFromHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetClrRefDecNumCount(string vClrRefDecNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClrRefDecNumCount(vClrRefDecNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcClearReferences.EndGetClrRefDecNumCount(System.IAsyncResult result) {
            return base.Channel.EndGetClrRefDecNumCount(result);
        }
        
        private System.IAsyncResult OnBeginGetClrRefDecNumCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vClrRefDecNum = ((string)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetClrRefDecNumCount(vClrRefDecNum, callback, asyncState);
        }
        
        private object[] OnEndGetClrRefDecNumCount(System.IAsyncResult result) {
            int retVal = ((svcClearReferences)(this)).EndGetClrRefDecNumCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClrRefDecNumCountCompleted(object state) {
            if ((this.GetClrRefDecNumCountCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClrRefDecNumCountCompleted(this, new GetClrRefDecNumCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrRefDecNumCount.
        /// </summary>
        /// <param name="vClrRefDecNum">The v clr ref dec num.</param>
        public void GetClrRefDecNumCountAsync(string vClrRefDecNum) {
            this.GetClrRefDecNumCountAsync(vClrRefDecNum, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetClrRefDecNumCount.
        /// </summary>
        /// <param name="vClrRefDecNum">The v clr ref dec num.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetClrRefDecNumCountAsync(string vClrRefDecNum, object userState) {
            if ((this.onBeginGetClrRefDecNumCountDelegate == null)) {
                this.onBeginGetClrRefDecNumCountDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetClrRefDecNumCount);
            }
            if ((this.onEndGetClrRefDecNumCountDelegate == null)) {
                this.onEndGetClrRefDecNumCountDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetClrRefDecNumCount);
            }
            if ((this.onGetClrRefDecNumCountCompletedDelegate == null)) {
                this.onGetClrRefDecNumCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClrRefDecNumCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetClrRefDecNumCountDelegate, new object[] {
                        vClrRefDecNum}, this.onEndGetClrRefDecNumCountDelegate, this.onGetClrRefDecNumCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginSaveReferencesContainers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> obsClrReferencesContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReferencesContainers(obsClrReferencesContainers, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcClearReferences.EndSaveReferencesContainers(System.IAsyncResult result) {
            return base.Channel.EndSaveReferencesContainers(result);
        }
        
        private System.IAsyncResult OnBeginSaveReferencesContainers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> obsClrReferencesContainers = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcClearReferences)(this)).BeginSaveReferencesContainers(obsClrReferencesContainers, obsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveReferencesContainers(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClearReferences)(this)).EndSaveReferencesContainers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReferencesContainersCompleted(object state) {
            if ((this.SaveReferencesContainersCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReferencesContainersCompleted(this, new SaveReferencesContainersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SaveReferencesContainers.
        /// </summary>
        /// <param name="obsClrReferencesContainers">The obs clr references containers.</param>
        /// <param name="obsDeletedEntitiesInfo">The obs deleted entities info.</param>
        public void SaveReferencesContainersAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> obsClrReferencesContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo) {
            this.SaveReferencesContainersAsync(obsClrReferencesContainers, obsDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to SaveReferencesContainers.
        /// </summary>
        /// <param name="obsClrReferencesContainers">The obs clr references containers.</param>
        /// <param name="obsDeletedEntitiesInfo">The obs deleted entities info.</param>
        /// <param name="userState">User-specific state.</param>
        public void SaveReferencesContainersAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> obsClrReferencesContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveReferencesContainersDelegate == null)) {
                this.onBeginSaveReferencesContainersDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginSaveReferencesContainers);
            }
            if ((this.onEndSaveReferencesContainersDelegate == null)) {
                this.onEndSaveReferencesContainersDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndSaveReferencesContainers);
            }
            if ((this.onSaveReferencesContainersCompletedDelegate == null)) {
                this.onSaveReferencesContainersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReferencesContainersCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReferencesContainersDelegate, new object[] {
                        obsClrReferencesContainers,
                        obsDeletedEntitiesInfo}, this.onEndSaveReferencesContainersDelegate, this.onSaveReferencesContainersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetReferencesContainers(decimal clrRefId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReferencesContainers(clrRefId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> svcClearReferences.EndGetReferencesContainers(System.IAsyncResult result) {
            return base.Channel.EndGetReferencesContainers(result);
        }
        
        private System.IAsyncResult OnBeginGetReferencesContainers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clrRefId = ((decimal)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetReferencesContainers(clrRefId, callback, asyncState);
        }
        
        private object[] OnEndGetReferencesContainers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> retVal = ((svcClearReferences)(this)).EndGetReferencesContainers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReferencesContainersCompleted(object state) {
            if ((this.GetReferencesContainersCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReferencesContainersCompleted(this, new GetReferencesContainersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetReferencesContainers.
        /// </summary>
        /// <param name="clrRefId">The clr ref id.</param>
        public void GetReferencesContainersAsync(decimal clrRefId) {
            this.GetReferencesContainersAsync(clrRefId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetReferencesContainers.
        /// </summary>
        /// <param name="clrRefId">The clr ref id.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetReferencesContainersAsync(decimal clrRefId, object userState) {
            if ((this.onBeginGetReferencesContainersDelegate == null)) {
                this.onBeginGetReferencesContainersDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetReferencesContainers);
            }
            if ((this.onEndGetReferencesContainersDelegate == null)) {
                this.onEndGetReferencesContainersDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetReferencesContainers);
            }
            if ((this.onGetReferencesContainersCompletedDelegate == null)) {
                this.onGetReferencesContainersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReferencesContainersCompleted);
            }
            base.InvokeAsync(this.onBeginGetReferencesContainersDelegate, new object[] {
                        clrRefId}, this.onEndGetReferencesContainersDelegate, this.onGetReferencesContainersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetMaxClrRefNum(string clrRefType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxClrRefNum(clrRefType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcClearReferences.EndGetMaxClrRefNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxClrRefNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxClrRefNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string clrRefType = ((string)(inValues[0]));
            return ((svcClearReferences)(this)).BeginGetMaxClrRefNum(clrRefType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxClrRefNum(System.IAsyncResult result) {
            int retVal = ((svcClearReferences)(this)).EndGetMaxClrRefNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxClrRefNumCompleted(object state) {
            if ((this.GetMaxClrRefNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxClrRefNumCompleted(this, new GetMaxClrRefNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetMaxClrRefNum.
        /// </summary>
        /// <param name="clrRefType">Type of the clr ref.</param>
        public void GetMaxClrRefNumAsync(string clrRefType) {
            this.GetMaxClrRefNumAsync(clrRefType, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetMaxClrRefNum.
        /// </summary>
        /// <param name="clrRefType">Type of the clr ref.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetMaxClrRefNumAsync(string clrRefType, object userState) {
            if ((this.onBeginGetMaxClrRefNumDelegate == null)) {
                this.onBeginGetMaxClrRefNumDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetMaxClrRefNum);
            }
            if ((this.onEndGetMaxClrRefNumDelegate == null)) {
                this.onEndGetMaxClrRefNumDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetMaxClrRefNum);
            }
            if ((this.onGetMaxClrRefNumCompletedDelegate == null)) {
                this.onGetMaxClrRefNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxClrRefNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxClrRefNumDelegate, new object[] {
                        clrRefType}, this.onEndGetMaxClrRefNumDelegate, this.onGetMaxClrRefNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetMaxClrRefSubNum(System.Nullable<decimal> vCustId, string clrRefType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxClrRefSubNum(vCustId, clrRefType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcClearReferences.EndGetMaxClrRefSubNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxClrRefSubNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxClrRefSubNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCustId = ((System.Nullable<decimal>)(inValues[0]));
            string clrRefType = ((string)(inValues[1]));
            return ((svcClearReferences)(this)).BeginGetMaxClrRefSubNum(vCustId, clrRefType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxClrRefSubNum(System.IAsyncResult result) {
            int retVal = ((svcClearReferences)(this)).EndGetMaxClrRefSubNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxClrRefSubNumCompleted(object state) {
            if ((this.GetMaxClrRefSubNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxClrRefSubNumCompleted(this, new GetMaxClrRefSubNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetMaxClrRefSubNum.
        /// </summary>
        /// <param name="vCustId">The v cust id.</param>
        /// <param name="clrRefType">Type of the clr ref.</param>
        public void GetMaxClrRefSubNumAsync(System.Nullable<decimal> vCustId, string clrRefType) {
            this.GetMaxClrRefSubNumAsync(vCustId, clrRefType, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetMaxClrRefSubNum.
        /// </summary>
        /// <param name="vCustId">The v cust id.</param>
        /// <param name="clrRefType">Type of the clr ref.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetMaxClrRefSubNumAsync(System.Nullable<decimal> vCustId, string clrRefType, object userState) {
            if ((this.onBeginGetMaxClrRefSubNumDelegate == null)) {
                this.onBeginGetMaxClrRefSubNumDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetMaxClrRefSubNum);
            }
            if ((this.onEndGetMaxClrRefSubNumDelegate == null)) {
                this.onEndGetMaxClrRefSubNumDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetMaxClrRefSubNum);
            }
            if ((this.onGetMaxClrRefSubNumCompletedDelegate == null)) {
                this.onGetMaxClrRefSubNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxClrRefSubNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxClrRefSubNumDelegate, new object[] {
                        vCustId,
                        clrRefType}, this.onEndGetMaxClrRefSubNumDelegate, this.onGetMaxClrRefSubNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcClearReferences.BeginGetMaxClrRefSubNumValid(string vNum, System.Nullable<decimal> vCustId, string clrRefType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxClrRefSubNumValid(vNum, vCustId, clrRefType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcClearReferences.EndGetMaxClrRefSubNumValid(System.IAsyncResult result) {
            return base.Channel.EndGetMaxClrRefSubNumValid(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxClrRefSubNumValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vNum = ((string)(inValues[0]));
            System.Nullable<decimal> vCustId = ((System.Nullable<decimal>)(inValues[1]));
            string clrRefType = ((string)(inValues[2]));
            return ((svcClearReferences)(this)).BeginGetMaxClrRefSubNumValid(vNum, vCustId, clrRefType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxClrRefSubNumValid(System.IAsyncResult result) {
            int retVal = ((svcClearReferences)(this)).EndGetMaxClrRefSubNumValid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxClrRefSubNumValidCompleted(object state) {
            if ((this.GetMaxClrRefSubNumValidCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxClrRefSubNumValidCompleted(this, new GetMaxClrRefSubNumValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetMaxClrRefSubNumValid.
        /// </summary>
        /// <param name="vNum">The v num.</param>
        /// <param name="vCustId">The v cust id.</param>
        /// <param name="clrRefType">Type of the clr ref.</param>
        public void GetMaxClrRefSubNumValidAsync(string vNum, System.Nullable<decimal> vCustId, string clrRefType) {
            this.GetMaxClrRefSubNumValidAsync(vNum, vCustId, clrRefType, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to GetMaxClrRefSubNumValid.
        /// </summary>
        /// <param name="vNum">The v num.</param>
        /// <param name="vCustId">The v cust id.</param>
        /// <param name="clrRefType">Type of the clr ref.</param>
        /// <param name="userState">User-specific state.</param>
        public void GetMaxClrRefSubNumValidAsync(string vNum, System.Nullable<decimal> vCustId, string clrRefType, object userState) {
            if ((this.onBeginGetMaxClrRefSubNumValidDelegate == null)) {
                this.onBeginGetMaxClrRefSubNumValidDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginGetMaxClrRefSubNumValid);
            }
            if ((this.onEndGetMaxClrRefSubNumValidDelegate == null)) {
                this.onEndGetMaxClrRefSubNumValidDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndGetMaxClrRefSubNumValid);
            }
            if ((this.onGetMaxClrRefSubNumValidCompletedDelegate == null)) {
                this.onGetMaxClrRefSubNumValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxClrRefSubNumValidCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxClrRefSubNumValidDelegate, new object[] {
                        vNum,
                        vCustId,
                        clrRefType}, this.onEndGetMaxClrRefSubNumValidDelegate, this.onGetMaxClrRefSubNumValidCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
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
        /// <param name="userState">User-specific state.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearReferences>.InvokeAsyncCompletedEventArgs)(state));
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
        /// <param name="userState">User-specific state.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcClearReferences>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Creates a new channel of the specified type.
        /// </summary>
        /// <returns>A new channel builtafter setting the endpoints.</returns>
        protected override svcClearReferences CreateChannel() {
            return new svcClearReferencesClientChannel(this);
        }
        
        private class svcClearReferencesClientChannel : System.ServiceModel.ClientBase<svcClearReferences>.ChannelBase<svcClearReferences>, svcClearReferences {
            
            public svcClearReferencesClientChannel(System.ServiceModel.ClientBase<svcClearReferences> client) : 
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
            
            public System.IAsyncResult BeginGetClrReferencesBills(System.Nullable<decimal> vClrRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrReferencesBills", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefBills> EndGetClrReferencesBills(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefBills> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefBills>)(base.EndInvoke("GetClrReferencesBills", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrReferencesFromNum(string vClrRefNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrRefNum;
                System.IAsyncResult _result = base.BeginInvoke("GetClrReferencesFromNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> EndGetClrReferencesFromNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts>)(base.EndInvoke("GetClrReferencesFromNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrReferences(System.Nullable<decimal> vClrRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrReferences", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> EndGetClrReferences(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts>)(base.EndInvoke("GetClrReferences", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenGoodsDetailsFromClrRefId(decimal clrRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clrRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenGoodsDetailsFromClrRefId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> EndGetGenGoodsDetailsFromClrRefId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails>)(base.EndInvoke("GetGenGoodsDetailsFromClrRefId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrReferencesMax(string custId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = custId;
                System.IAsyncResult _result = base.BeginInvoke("GetClrReferencesMax", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> EndGetClrReferencesMax(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClrRefAccounts>)(base.EndInvoke("GetClrReferencesMax", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferences> vClrReferencesRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenGoodsDetails> obsGoodsDetails, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vClrReferencesRecords;
                _args[1] = obsGoodsDetails;
                _args[2] = obsDeletedEntitiesInfo;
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
            
            public System.IAsyncResult BeginGetClrReferenceFromHistory(System.Nullable<decimal> vH_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vH_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetClrReferenceFromHistory", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.ClrRefAccounts EndGetClrReferenceFromHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.ClrRefAccounts _result = ((RENVAREX.Entities.OtherEntities.ClrRefAccounts)(base.EndInvoke("GetClrReferenceFromHistory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClrRefDecNumCount(string vClrRefDecNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrRefDecNum;
                System.IAsyncResult _result = base.BeginInvoke("GetClrRefDecNumCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetClrRefDecNumCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetClrRefDecNumCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveReferencesContainers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> obsClrReferencesContainers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsClrReferencesContainers;
                _args[1] = obsDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveReferencesContainers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveReferencesContainers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveReferencesContainers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetReferencesContainers(decimal clrRefId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clrRefId;
                System.IAsyncResult _result = base.BeginInvoke("GetReferencesContainers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> EndGetReferencesContainers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.ClrReferencesContainers>)(base.EndInvoke("GetReferencesContainers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxClrRefNum(string clrRefType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clrRefType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxClrRefNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxClrRefNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxClrRefNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxClrRefSubNum(System.Nullable<decimal> vCustId, string clrRefType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vCustId;
                _args[1] = clrRefType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxClrRefSubNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxClrRefSubNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxClrRefSubNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxClrRefSubNumValid(string vNum, System.Nullable<decimal> vCustId, string clrRefType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vNum;
                _args[1] = vCustId;
                _args[2] = clrRefType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxClrRefSubNumValid", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxClrRefSubNumValid(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxClrRefSubNumValid", _args, result)));
                return _result;
            }
        }
    }
}
#pragma warning restore 1591

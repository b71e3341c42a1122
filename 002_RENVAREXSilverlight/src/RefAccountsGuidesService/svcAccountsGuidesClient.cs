namespace RENVAREX.Silverlight.RefAccountsGuidesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAccountsGuidesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides>, RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides {
        
        private BeginOperationDelegate onBeginListGenSymbolsDelegate;
        
        private EndOperationDelegate onEndListGenSymbolsDelegate;
        
        private System.Threading.SendOrPostCallback onListGenSymbolsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAccountsGuidesAccountsFromSymSerialDelegate;
        
        private EndOperationDelegate onEndListAccountsGuidesAccountsFromSymSerialDelegate;
        
        private System.Threading.SendOrPostCallback onListAccountsGuidesAccountsFromSymSerialCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAccIdFromGuidesAccountsBySymSerialDelegate;
        
        private EndOperationDelegate onEndGetAccIdFromGuidesAccountsBySymSerialDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccIdFromGuidesAccountsBySymSerialCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginCanDeleteDelegate;
        
        private EndOperationDelegate onEndCanDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onCanDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAccountsGuidesClient"/> class.
        /// </summary>
        public svcAccountsGuidesClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAccountsGuidesClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        public svcAccountsGuidesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAccountsGuidesClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcAccountsGuidesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAccountsGuidesClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcAccountsGuidesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAccountsGuidesClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcAccountsGuidesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container used for HTTP requests to the endpoint.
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// An event raised upon completion of the <see cref="ListGenSymbols"/> operation.
        /// </summary>
        public event System.EventHandler<ListGenSymbolsCompletedEventArgs> ListGenSymbolsCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="ListAccountsGuidesAccountsFromSymSerial"/> operation.
        /// </summary>
        public event System.EventHandler<ListAccountsGuidesAccountsFromSymSerialCompletedEventArgs> ListAccountsGuidesAccountsFromSymSerialCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="GetAccIdFromGuidesAccountsBySymSerial"/> operation.
        /// </summary>
        public event System.EventHandler<GetAccIdFromGuidesAccountsBySymSerialCompletedEventArgs> GetAccIdFromGuidesAccountsBySymSerialCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Save"/> operation.
        /// </summary>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Delete"/> operation.
        /// </summary>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="CanDelete"/> operation.
        /// </summary>
        public event System.EventHandler<CanDeleteCompletedEventArgs> CanDeleteCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Open"/> operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Close"/> operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.BeginListGenSymbols(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenSymbols(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSymbols> RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.EndListGenSymbols(System.IAsyncResult result) {
            return base.Channel.EndListGenSymbols(result);
        }
        
        private System.IAsyncResult OnBeginListGenSymbols(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).BeginListGenSymbols(callback, asyncState);
        }
        
        private object[] OnEndListGenSymbols(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSymbols> retVal = ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).EndListGenSymbols(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenSymbolsCompleted(object state) {
            if ((this.ListGenSymbolsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGenSymbolsCompleted(this, new ListGenSymbolsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void ListGenSymbolsAsync() {
            this.ListGenSymbolsAsync(null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// </summary>
        public void ListGenSymbolsAsync(object userState) {
            if ((this.onBeginListGenSymbolsDelegate == null)) {
                this.onBeginListGenSymbolsDelegate = new BeginOperationDelegate(this.OnBeginListGenSymbols);
            }
            if ((this.onEndListGenSymbolsDelegate == null)) {
                this.onEndListGenSymbolsDelegate = new EndOperationDelegate(this.OnEndListGenSymbols);
            }
            if ((this.onListGenSymbolsCompletedDelegate == null)) {
                this.onListGenSymbolsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenSymbolsCompleted);
            }
            base.InvokeAsync(this.onBeginListGenSymbolsDelegate, null, this.onEndListGenSymbolsDelegate, this.onListGenSymbolsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.BeginListAccountsGuidesAccountsFromSymSerial(int vSymSerial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAccountsGuidesAccountsFromSymSerial(vSymSerial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesAccounts> RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.EndListAccountsGuidesAccountsFromSymSerial(System.IAsyncResult result) {
            return base.Channel.EndListAccountsGuidesAccountsFromSymSerial(result);
        }
        
        private System.IAsyncResult OnBeginListAccountsGuidesAccountsFromSymSerial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vSymSerial = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).BeginListAccountsGuidesAccountsFromSymSerial(vSymSerial, callback, asyncState);
        }
        
        private object[] OnEndListAccountsGuidesAccountsFromSymSerial(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesAccounts> retVal = ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).EndListAccountsGuidesAccountsFromSymSerial(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAccountsGuidesAccountsFromSymSerialCompleted(object state) {
            if ((this.ListAccountsGuidesAccountsFromSymSerialCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListAccountsGuidesAccountsFromSymSerialCompleted(this, new ListAccountsGuidesAccountsFromSymSerialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void ListAccountsGuidesAccountsFromSymSerialAsync(int vSymSerial) {
            this.ListAccountsGuidesAccountsFromSymSerialAsync(vSymSerial, null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// <para>نوع السمة: <see cref="int"/></para>
        /// </summary>
        /// <param name="vSymSerial"><para>المفتاح الأساسي للعملة </para></param>
        public void ListAccountsGuidesAccountsFromSymSerialAsync(int vSymSerial, object userState) {
            if ((this.onBeginListAccountsGuidesAccountsFromSymSerialDelegate == null)) {
                this.onBeginListAccountsGuidesAccountsFromSymSerialDelegate = new BeginOperationDelegate(this.OnBeginListAccountsGuidesAccountsFromSymSerial);
            }
            if ((this.onEndListAccountsGuidesAccountsFromSymSerialDelegate == null)) {
                this.onEndListAccountsGuidesAccountsFromSymSerialDelegate = new EndOperationDelegate(this.OnEndListAccountsGuidesAccountsFromSymSerial);
            }
            if ((this.onListAccountsGuidesAccountsFromSymSerialCompletedDelegate == null)) {
                this.onListAccountsGuidesAccountsFromSymSerialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAccountsGuidesAccountsFromSymSerialCompleted);
            }
            base.InvokeAsync(this.onBeginListAccountsGuidesAccountsFromSymSerialDelegate, new object[] {
                        vSymSerial}, this.onEndListAccountsGuidesAccountsFromSymSerialDelegate, this.onListAccountsGuidesAccountsFromSymSerialCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.BeginGetAccIdFromGuidesAccountsBySymSerial(int vSymSerial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccIdFromGuidesAccountsBySymSerial(vSymSerial, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.EndGetAccIdFromGuidesAccountsBySymSerial(System.IAsyncResult result) {
            return base.Channel.EndGetAccIdFromGuidesAccountsBySymSerial(result);
        }
        
        private System.IAsyncResult OnBeginGetAccIdFromGuidesAccountsBySymSerial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vSymSerial = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).BeginGetAccIdFromGuidesAccountsBySymSerial(vSymSerial, callback, asyncState);
        }
        
        private object[] OnEndGetAccIdFromGuidesAccountsBySymSerial(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).EndGetAccIdFromGuidesAccountsBySymSerial(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccIdFromGuidesAccountsBySymSerialCompleted(object state) {
            if ((this.GetAccIdFromGuidesAccountsBySymSerialCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAccIdFromGuidesAccountsBySymSerialCompleted(this, new GetAccIdFromGuidesAccountsBySymSerialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void GetAccIdFromGuidesAccountsBySymSerialAsync(int vSymSerial) {
            this.GetAccIdFromGuidesAccountsBySymSerialAsync(vSymSerial, null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// <para>نوع السمة: <see cref="int"/></para>
        /// </summary>
        /// <param name="vSymSerial"><para>المفتاح الأساسي</para></param>
        public void GetAccIdFromGuidesAccountsBySymSerialAsync(int vSymSerial, object userState) {
            if ((this.onBeginGetAccIdFromGuidesAccountsBySymSerialDelegate == null)) {
                this.onBeginGetAccIdFromGuidesAccountsBySymSerialDelegate = new BeginOperationDelegate(this.OnBeginGetAccIdFromGuidesAccountsBySymSerial);
            }
            if ((this.onEndGetAccIdFromGuidesAccountsBySymSerialDelegate == null)) {
                this.onEndGetAccIdFromGuidesAccountsBySymSerialDelegate = new EndOperationDelegate(this.OnEndGetAccIdFromGuidesAccountsBySymSerial);
            }
            if ((this.onGetAccIdFromGuidesAccountsBySymSerialCompletedDelegate == null)) {
                this.onGetAccIdFromGuidesAccountsBySymSerialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccIdFromGuidesAccountsBySymSerialCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccIdFromGuidesAccountsBySymSerialDelegate, new object[] {
                        vSymSerial}, this.onEndGetAccIdFromGuidesAccountsBySymSerialDelegate, this.onGetAccIdFromGuidesAccountsBySymSerialCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.BeginSave(RENVAREX.Entities.Reference.GenAccountsGuides vGenAccountsGuidesRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenAccountsGuidesRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenAccountsGuides vGenAccountsGuidesRecord = ((RENVAREX.Entities.Reference.GenAccountsGuides)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).BeginSave(vGenAccountsGuidesRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void SaveAsync(RENVAREX.Entities.Reference.GenAccountsGuides vGenAccountsGuidesRecord) {
            this.SaveAsync(vGenAccountsGuidesRecord, null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// <para>نوع السمة: <see cref="HIT.Entities.Reference.GenAccountsGuides"/></para>
        /// </summary>
        public void SaveAsync(RENVAREX.Entities.Reference.GenAccountsGuides vGenAccountsGuidesRecord, object userState) {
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
                        vGenAccountsGuidesRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).EndDelete(result);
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
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// <para>نوع السمة: <see cref="HIT.BasicEntities.DeletedEntityInfo"/></para>
        /// </summary>
        /// <param name="vDeletedEntitiesInfo"><para>بيانات الكائن المراد حذفه</para></param>
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, object userState) {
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.BeginCanDelete(decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCanDelete(accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides.EndCanDelete(System.IAsyncResult result) {
            return base.Channel.EndCanDelete(result);
        }
        
        private System.IAsyncResult OnBeginCanDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal accId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).BeginCanDelete(accId, callback, asyncState);
        }
        
        private object[] OnEndCanDelete(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides)(this)).EndCanDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCanDeleteCompleted(object state) {
            if ((this.CanDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CanDeleteCompleted(this, new CanDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void CanDeleteAsync(decimal accId) {
            this.CanDeleteAsync(accId, null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// <para>نوع السمة: <see cref="decimal"/></para>
        /// </summary>
        /// <param name="accId"><para>المفتاح الأساسي</para></param>
        public void CanDeleteAsync(decimal accId, object userState) {
            if ((this.onBeginCanDeleteDelegate == null)) {
                this.onBeginCanDeleteDelegate = new BeginOperationDelegate(this.OnBeginCanDelete);
            }
            if ((this.onEndCanDeleteDelegate == null)) {
                this.onEndCanDeleteDelegate = new EndOperationDelegate(this.OnEndCanDelete);
            }
            if ((this.onCanDeleteCompletedDelegate == null)) {
                this.onCanDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginCanDeleteDelegate, new object[] {
                        accId}, this.onEndCanDeleteDelegate, this.onCanDeleteCompletedDelegate, userState);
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
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// </summary>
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
        
        /// <summary>
        /// <para>تنفيذ الطريقة</para>
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// <para>يبدأ عملية غير متزامنة باستخدام الطريقة</para>
        /// </summary>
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
        
        protected override RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides CreateChannel() {
            return new svcAccountsGuidesClientChannel(this);
        }
        
        private class svcAccountsGuidesClientChannel : ChannelBase<RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides>, RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides {
            
            public svcAccountsGuidesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAccountsGuidesService.svcAccountsGuides> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListGenSymbols(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenSymbols", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSymbols> EndListGenSymbols(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSymbols> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenSymbols>)(base.EndInvoke("ListGenSymbols", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAccountsGuidesAccountsFromSymSerial(int vSymSerial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSymSerial;
                System.IAsyncResult _result = base.BeginInvoke("ListAccountsGuidesAccountsFromSymSerial", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesAccounts> EndListAccountsGuidesAccountsFromSymSerial(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesAccounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccountsGuidesAccounts>)(base.EndInvoke("ListAccountsGuidesAccountsFromSymSerial", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccIdFromGuidesAccountsBySymSerial(int vSymSerial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSymSerial;
                System.IAsyncResult _result = base.BeginInvoke("GetAccIdFromGuidesAccountsBySymSerial", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetAccIdFromGuidesAccountsBySymSerial(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetAccIdFromGuidesAccountsBySymSerial", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenAccountsGuides vGenAccountsGuidesRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenAccountsGuidesRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginCanDelete(decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = accId;
                System.IAsyncResult _result = base.BeginInvoke("CanDelete", _args, callback, asyncState);
                return _result;
            }
            
            public int EndCanDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("CanDelete", _args, result)));
                return _result;
            }
        }
    }
}

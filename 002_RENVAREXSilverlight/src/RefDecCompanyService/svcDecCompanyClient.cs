#pragma warning disable 1591

using System.ServiceModel;

namespace RENVAREX.Silverlight.RefDecCompanyService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcDecCompanyClient : System.ServiceModel.ClientBase<svcDecCompany>, svcDecCompany {
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginFillComboesSalesManDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndFillComboesSalesManDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesSalesManCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginGetRowOfDecCompanyDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndGetRowOfDecCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfDecCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginGetAllDecCompanySalesManDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndGetAllDecCompanySalesManDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDecCompanySalesManCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginGetAllDecCompanyDelegatesDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndGetAllDecCompanyDelegatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDecCompanyDelegatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginSaveDecCompanyDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndSaveDecCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDecCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginSaveDecCompanySalesManDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndSaveDecCompanySalesManDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDecCompanySalesManCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginSaveDecCompanyDelegatesDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndSaveDecCompanyDelegatesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDecCompanyDelegatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginDeleteDecCompanyDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndDeleteDecCompanyDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDecCompanyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcDecCompany>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcDecCompanyClient"/> class.
        /// </summary>
        public svcDecCompanyClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcDecCompanyClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        public svcDecCompanyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcDecCompanyClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcDecCompanyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcDecCompanyClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcDecCompanyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcDecCompanyClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcDecCompanyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCook" +
                            "ieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// Occurs when FillComboesSalesMan 操作完成时。
        /// </summary>
        public event System.EventHandler<FillComboesSalesManCompletedEventArgs> FillComboesSalesManCompleted;
        
        /// <summary>
        /// Occurs when GetRowOfDecCompany 操作完成时。
        /// </summary>
        public event System.EventHandler<GetRowOfDecCompanyCompletedEventArgs> GetRowOfDecCompanyCompleted;
        
        /// <summary>
        /// Occurs when GetAllDecCompanySalesMan 操作完成时。
        /// </summary>
        public event System.EventHandler<GetAllDecCompanySalesManCompletedEventArgs> GetAllDecCompanySalesManCompleted;
        
        /// <summary>
        /// Occurs when GetAllDecCompanyDelegates 操作完成时。
        /// </summary>
        public event System.EventHandler<GetAllDecCompanyDelegatesCompletedEventArgs> GetAllDecCompanyDelegatesCompleted;
        
        /// <summary>
        /// Occurs when SaveDecCompany 操作完成时。
        /// </summary>
        public event System.EventHandler<SaveDecCompanyCompletedEventArgs> SaveDecCompanyCompleted;
        
        /// <summary>
        /// Occurs when SaveDecCompanySalesMan 操作完成时。
        /// </summary>
        public event System.EventHandler<SaveDecCompanySalesManCompletedEventArgs> SaveDecCompanySalesManCompleted;
        
        /// <summary>
        /// Occurs when SaveDecCompanyDelegates 操作完成时。
        /// </summary>
        public event System.EventHandler<SaveDecCompanyDelegatesCompletedEventArgs> SaveDecCompanyDelegatesCompleted;
        
        /// <summary>
        /// Occurs when DeleteDecCompany 操作完成时。
        /// </summary>
        public event System.EventHandler<DeleteDecCompanyCompletedEventArgs> DeleteDecCompanyCompleted;
        
        /// <summary>
        /// Occurs when Open 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Occurs when Close 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnFillComboesSalesManCompleted(object state) {
            if ((this.FillComboesSalesManCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesSalesManCompleted(this, new FillComboesSalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnGetRowOfDecCompanyCompleted(object state) {
            if ((this.GetRowOfDecCompanyCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfDecCompanyCompleted(this, new GetRowOfDecCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnGetAllDecCompanySalesManCompleted(object state) {
            if ((this.GetAllDecCompanySalesManCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDecCompanySalesManCompleted(this, new GetAllDecCompanySalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnGetAllDecCompanyDelegatesCompleted(object state) {
            if ((this.GetAllDecCompanyDelegatesCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDecCompanyDelegatesCompleted(this, new GetAllDecCompanyDelegatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnSaveDecCompanyCompleted(object state) {
            if ((this.SaveDecCompanyCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDecCompanyCompleted(this, new SaveDecCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnSaveDecCompanySalesManCompleted(object state) {
            if ((this.SaveDecCompanySalesManCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDecCompanySalesManCompleted(this, new SaveDecCompanySalesManCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnSaveDecCompanyDelegatesCompleted(object state) {
            if ((this.SaveDecCompanyDelegatesCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDecCompanyDelegatesCompleted(this, new SaveDecCompanyDelegatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnDeleteDecCompanyCompleted(object state) {
            if ((this.DeleteDecCompanyCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDecCompanyCompleted(this, new DeleteDecCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous pattern using a SendOrPostCallback delegate.
        /// </summary>
        /// <param name="state">The object passed to the method.</param>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs e = ((ClientBase<svcDecCompany>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginFillComboesSalesMan(System.Nullable<decimal> vDecId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboesSalesMan(vDecId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcDecCompany.EndFillComboesSalesMan(System.IAsyncResult result) {
            return base.Channel.EndFillComboesSalesMan(result);
        }
        
        private System.IAsyncResult OnBeginFillComboesSalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDecId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcDecCompany)(this)).BeginFillComboesSalesMan(vDecId, callback, asyncState);
        }
        
        private object[] OnEndFillComboesSalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcDecCompany)(this)).EndFillComboesSalesMan(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.FillComboesSalesMan"/>

        /// operation
        /// </summary>
        public void FillComboesSalesManAsync(System.Nullable<decimal> vDecId) {
            this.FillComboesSalesManAsync(vDecId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.FillComboesSalesMan"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void FillComboesSalesManAsync(System.Nullable<decimal> vDecId, object userState) {
            if ((this.onBeginFillComboesSalesManDelegate == null)) {
                this.onBeginFillComboesSalesManDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginFillComboesSalesMan);
            }
            if ((this.onEndFillComboesSalesManDelegate == null)) {
                this.onEndFillComboesSalesManDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndFillComboesSalesMan);
            }
            if ((this.onFillComboesSalesManCompletedDelegate == null)) {
                this.onFillComboesSalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesSalesManCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesSalesManDelegate, new object[] {
                        vDecId}, this.onEndFillComboesSalesManDelegate, this.onFillComboesSalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginGetRowOfDecCompany(decimal vDecId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfDecCompany(vDecId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.DecCompany svcDecCompany.EndGetRowOfDecCompany(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfDecCompany(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfDecCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDecId = ((decimal)(inValues[0]));
            return ((svcDecCompany)(this)).BeginGetRowOfDecCompany(vDecId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfDecCompany(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.DecCompany retVal = ((svcDecCompany)(this)).EndGetRowOfDecCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.GetRowOfDecCompany"/>

        /// operation
        /// </summary>
        public void GetRowOfDecCompanyAsync(decimal vDecId) {
            this.GetRowOfDecCompanyAsync(vDecId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.GetRowOfDecCompany"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void GetRowOfDecCompanyAsync(decimal vDecId, object userState) {
            if ((this.onBeginGetRowOfDecCompanyDelegate == null)) {
                this.onBeginGetRowOfDecCompanyDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginGetRowOfDecCompany);
            }
            if ((this.onEndGetRowOfDecCompanyDelegate == null)) {
                this.onEndGetRowOfDecCompanyDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndGetRowOfDecCompany);
            }
            if ((this.onGetRowOfDecCompanyCompletedDelegate == null)) {
                this.onGetRowOfDecCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfDecCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfDecCompanyDelegate, new object[] {
                        vDecId}, this.onEndGetRowOfDecCompanyDelegate, this.onGetRowOfDecCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginGetAllDecCompanySalesMan(System.Nullable<decimal> vDecId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDecCompanySalesMan(vDecId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanySalesMan> svcDecCompany.EndGetAllDecCompanySalesMan(System.IAsyncResult result) {
            return base.Channel.EndGetAllDecCompanySalesMan(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDecCompanySalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDecId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcDecCompany)(this)).BeginGetAllDecCompanySalesMan(vDecId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDecCompanySalesMan(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanySalesMan> retVal = ((svcDecCompany)(this)).EndGetAllDecCompanySalesMan(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.GetAllDecCompanySalesMan"/>

        /// operation
        /// </summary>
        public void GetAllDecCompanySalesManAsync(System.Nullable<decimal> vDecId) {
            this.GetAllDecCompanySalesManAsync(vDecId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.GetAllDecCompanySalesMan"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void GetAllDecCompanySalesManAsync(System.Nullable<decimal> vDecId, object userState) {
            if ((this.onBeginGetAllDecCompanySalesManDelegate == null)) {
                this.onBeginGetAllDecCompanySalesManDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginGetAllDecCompanySalesMan);
            }
            if ((this.onEndGetAllDecCompanySalesManDelegate == null)) {
                this.onEndGetAllDecCompanySalesManDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndGetAllDecCompanySalesMan);
            }
            if ((this.onGetAllDecCompanySalesManCompletedDelegate == null)) {
                this.onGetAllDecCompanySalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDecCompanySalesManCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDecCompanySalesManDelegate, new object[] {
                        vDecId}, this.onEndGetAllDecCompanySalesManDelegate, this.onGetAllDecCompanySalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginGetAllDecCompanyDelegates(System.Nullable<decimal> vDecId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDecCompanyDelegates(vDecId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanyDelegates> svcDecCompany.EndGetAllDecCompanyDelegates(System.IAsyncResult result) {
            return base.Channel.EndGetAllDecCompanyDelegates(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDecCompanyDelegates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDecId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcDecCompany)(this)).BeginGetAllDecCompanyDelegates(vDecId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDecCompanyDelegates(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanyDelegates> retVal = ((svcDecCompany)(this)).EndGetAllDecCompanyDelegates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.GetAllDecCompanyDelegates"/>

        /// operation
        /// </summary>
        public void GetAllDecCompanyDelegatesAsync(System.Nullable<decimal> vDecId) {
            this.GetAllDecCompanyDelegatesAsync(vDecId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.GetAllDecCompanyDelegates"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void GetAllDecCompanyDelegatesAsync(System.Nullable<decimal> vDecId, object userState) {
            if ((this.onBeginGetAllDecCompanyDelegatesDelegate == null)) {
                this.onBeginGetAllDecCompanyDelegatesDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginGetAllDecCompanyDelegates);
            }
            if ((this.onEndGetAllDecCompanyDelegatesDelegate == null)) {
                this.onEndGetAllDecCompanyDelegatesDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndGetAllDecCompanyDelegates);
            }
            if ((this.onGetAllDecCompanyDelegatesCompletedDelegate == null)) {
                this.onGetAllDecCompanyDelegatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDecCompanyDelegatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDecCompanyDelegatesDelegate, new object[] {
                        vDecId}, this.onEndGetAllDecCompanyDelegatesDelegate, this.onGetAllDecCompanyDelegatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginSaveDecCompany(RENVAREX.Entities.Reference.DecCompany vDecCompany, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDecCompany(vDecCompany, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcDecCompany.EndSaveDecCompany(System.IAsyncResult result) {
            return base.Channel.EndSaveDecCompany(result);
        }
        
        private System.IAsyncResult OnBeginSaveDecCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.DecCompany vDecCompany = ((RENVAREX.Entities.Reference.DecCompany)(inValues[0]));
            return ((svcDecCompany)(this)).BeginSaveDecCompany(vDecCompany, callback, asyncState);
        }
        
        private object[] OnEndSaveDecCompany(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcDecCompany)(this)).EndSaveDecCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.SaveDecCompany"/>

        /// operation
        /// </summary>
        public void SaveDecCompanyAsync(RENVAREX.Entities.Reference.DecCompany vDecCompany) {
            this.SaveDecCompanyAsync(vDecCompany, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.SaveDecCompany"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void SaveDecCompanyAsync(RENVAREX.Entities.Reference.DecCompany vDecCompany, object userState) {
            if ((this.onBeginSaveDecCompanyDelegate == null)) {
                this.onBeginSaveDecCompanyDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginSaveDecCompany);
            }
            if ((this.onEndSaveDecCompanyDelegate == null)) {
                this.onEndSaveDecCompanyDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndSaveDecCompany);
            }
            if ((this.onSaveDecCompanyCompletedDelegate == null)) {
                this.onSaveDecCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDecCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDecCompanyDelegate, new object[] {
                        vDecCompany}, this.onEndSaveDecCompanyDelegate, this.onSaveDecCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginSaveDecCompanySalesMan(RENVAREX.Entities.Reference.DecCompanySalesMan vDecCompanySalesMan, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDecCompanySalesMan(vDecCompanySalesMan, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcDecCompany.EndSaveDecCompanySalesMan(System.IAsyncResult result) {
            return base.Channel.EndSaveDecCompanySalesMan(result);
        }
        
        private System.IAsyncResult OnBeginSaveDecCompanySalesMan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.DecCompanySalesMan vDecCompanySalesMan = ((RENVAREX.Entities.Reference.DecCompanySalesMan)(inValues[0]));
            return ((svcDecCompany)(this)).BeginSaveDecCompanySalesMan(vDecCompanySalesMan, callback, asyncState);
        }
        
        private object[] OnEndSaveDecCompanySalesMan(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcDecCompany)(this)).EndSaveDecCompanySalesMan(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.SaveDecCompanySalesMan"/>

        /// operation
        /// </summary>
        public void SaveDecCompanySalesManAsync(RENVAREX.Entities.Reference.DecCompanySalesMan vDecCompanySalesMan) {
            this.SaveDecCompanySalesManAsync(vDecCompanySalesMan, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.SaveDecCompanySalesMan"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void SaveDecCompanySalesManAsync(RENVAREX.Entities.Reference.DecCompanySalesMan vDecCompanySalesMan, object userState) {
            if ((this.onBeginSaveDecCompanySalesManDelegate == null)) {
                this.onBeginSaveDecCompanySalesManDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginSaveDecCompanySalesMan);
            }
            if ((this.onEndSaveDecCompanySalesManDelegate == null)) {
                this.onEndSaveDecCompanySalesManDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndSaveDecCompanySalesMan);
            }
            if ((this.onSaveDecCompanySalesManCompletedDelegate == null)) {
                this.onSaveDecCompanySalesManCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDecCompanySalesManCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDecCompanySalesManDelegate, new object[] {
                        vDecCompanySalesMan}, this.onEndSaveDecCompanySalesManDelegate, this.onSaveDecCompanySalesManCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginSaveDecCompanyDelegates(RENVAREX.Entities.Reference.DecCompanyDelegates decCompanyDelegates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDecCompanyDelegates(decCompanyDelegates, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcDecCompany.EndSaveDecCompanyDelegates(System.IAsyncResult result) {
            return base.Channel.EndSaveDecCompanyDelegates(result);
        }
        
        private System.IAsyncResult OnBeginSaveDecCompanyDelegates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.DecCompanyDelegates decCompanyDelegates = ((RENVAREX.Entities.Reference.DecCompanyDelegates)(inValues[0]));
            return ((svcDecCompany)(this)).BeginSaveDecCompanyDelegates(decCompanyDelegates, callback, asyncState);
        }
        
        private object[] OnEndSaveDecCompanyDelegates(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcDecCompany)(this)).EndSaveDecCompanyDelegates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.SaveDecCompanyDelegates"/>

        /// operation
        /// </summary>
        public void SaveDecCompanyDelegatesAsync(RENVAREX.Entities.Reference.DecCompanyDelegates decCompanyDelegates) {
            this.SaveDecCompanyDelegatesAsync(decCompanyDelegates, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.SaveDecCompanyDelegates"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void SaveDecCompanyDelegatesAsync(RENVAREX.Entities.Reference.DecCompanyDelegates decCompanyDelegates, object userState) {
            if ((this.onBeginSaveDecCompanyDelegatesDelegate == null)) {
                this.onBeginSaveDecCompanyDelegatesDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginSaveDecCompanyDelegates);
            }
            if ((this.onEndSaveDecCompanyDelegatesDelegate == null)) {
                this.onEndSaveDecCompanyDelegatesDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndSaveDecCompanyDelegates);
            }
            if ((this.onSaveDecCompanyDelegatesCompletedDelegate == null)) {
                this.onSaveDecCompanyDelegatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDecCompanyDelegatesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDecCompanyDelegatesDelegate, new object[] {
                        decCompanyDelegates}, this.onEndSaveDecCompanyDelegatesDelegate, this.onSaveDecCompanyDelegatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcDecCompany.BeginDeleteDecCompany(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDecCompany(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcDecCompany.EndDeleteDecCompany(System.IAsyncResult result) {
            return base.Channel.EndDeleteDecCompany(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDecCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcDecCompany)(this)).BeginDeleteDecCompany(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteDecCompany(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcDecCompany)(this)).EndDeleteDecCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.DeleteDecCompany"/>

        /// operation
        /// </summary>
        public void DeleteDecCompanyAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteDecCompanyAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.DeleteDecCompany"/>

        /// operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void DeleteDecCompanyAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDecCompanyDelegate == null)) {
                this.onBeginDeleteDecCompanyDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginDeleteDecCompany);
            }
            if ((this.onEndDeleteDecCompanyDelegate == null)) {
                this.onEndDeleteDecCompanyDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndDeleteDecCompany);
            }
            if ((this.onDeleteDecCompanyCompletedDelegate == null)) {
                this.onDeleteDecCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDecCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDecCompanyDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDecCompanyDelegate, this.onDeleteDecCompanyCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.Open"/> operation
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.Open"/> operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndOpen);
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
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.Close"/> operation
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to call the <see cref="svcDecCompany.Close"/> operation
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method invoked when the asynchronous

        /// operation completes.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new ClientBase<svcDecCompany>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new ClientBase<svcDecCompany>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcDecCompany CreateChannel() {
            return new svcDecCompanyClientChannel(this);
        }
        
        private class svcDecCompanyClientChannel : ClientBase<svcDecCompany>.ChannelBase<svcDecCompany>, svcDecCompany {
            
            public svcDecCompanyClientChannel(ClientBase<svcDecCompany> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboesSalesMan(System.Nullable<decimal> vDecId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDecId;
                System.IAsyncResult _result = base.BeginInvoke("FillComboesSalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboesSalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboesSalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfDecCompany(decimal vDecId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDecId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfDecCompany", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.DecCompany EndGetRowOfDecCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.DecCompany _result = ((RENVAREX.Entities.Reference.DecCompany)(base.EndInvoke("GetRowOfDecCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDecCompanySalesMan(System.Nullable<decimal> vDecId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDecId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDecCompanySalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanySalesMan> EndGetAllDecCompanySalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanySalesMan> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanySalesMan>)(base.EndInvoke("GetAllDecCompanySalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDecCompanyDelegates(System.Nullable<decimal> vDecId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDecId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDecCompanyDelegates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanyDelegates> EndGetAllDecCompanyDelegates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanyDelegates> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.DecCompanyDelegates>)(base.EndInvoke("GetAllDecCompanyDelegates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDecCompany(RENVAREX.Entities.Reference.DecCompany vDecCompany, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDecCompany;
                System.IAsyncResult _result = base.BeginInvoke("SaveDecCompany", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDecCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDecCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDecCompanySalesMan(RENVAREX.Entities.Reference.DecCompanySalesMan vDecCompanySalesMan, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDecCompanySalesMan;
                System.IAsyncResult _result = base.BeginInvoke("SaveDecCompanySalesMan", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDecCompanySalesMan(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDecCompanySalesMan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDecCompanyDelegates(RENVAREX.Entities.Reference.DecCompanyDelegates decCompanyDelegates, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = decCompanyDelegates;
                System.IAsyncResult _result = base.BeginInvoke("SaveDecCompanyDelegates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveDecCompanyDelegates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveDecCompanyDelegates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDecCompany(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDecCompany", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteDecCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteDecCompany", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

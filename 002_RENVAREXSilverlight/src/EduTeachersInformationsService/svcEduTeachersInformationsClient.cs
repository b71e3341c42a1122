#pragma warning disable 1591

namespace RENVAREX.Silverlight.EduTeachersInformationsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduTeachersInformationsClient : System.ServiceModel.ClientBase<svcEduTeachersInformations>, svcEduTeachersInformations {
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginSaveTeachersAccDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndSaveTeachersAccDelegate;
        
        private System.Threading.SendOrPostCallback onSaveTeachersAccCompletedDelegate;

        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginGetMaxEduTeachersInformationsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndGetMaxEduTeachersInformationsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxEduTeachersInformationsNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginGetEduTeachersInformationsFromTchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndGetEduTeachersInformationsFromTchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduTeachersInformationsFromTchrIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginGetTchr_Std_DgInfoFromTchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndGetTchr_Std_DgInfoFromTchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTchr_Std_DgInfoFromTchrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginGetEduTeachersAccFromTchrIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndGetEduTeachersAccFromTchrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduTeachersAccFromTchrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginGetTchrAcc_AccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndGetTchrAcc_AccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTchrAcc_AccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcEduTeachersInformationsClient"/> class.
        /// </summary>
        public svcEduTeachersInformationsClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcEduTeachersInformationsClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint name</param>
        public svcEduTeachersInformationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcEduTeachersInformationsClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint name</param>
        /// <param name="remoteAddress">The remote address</param>
        public svcEduTeachersInformationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcEduTeachersInformationsClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint name</param>
        /// <param name="remoteAddress">The remote address</param>
        public svcEduTeachersInformationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcEduTeachersInformationsClient"/> class.
        /// </summary>
        /// <param name="binding">The binding</param>
        /// <param name="remoteAddress">The remote address</param>
        public svcEduTeachersInformationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains a" +
                            "n HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// An event raised upon completion of the <see cref="DoWork"/> operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="SaveTeachersAcc"/> operation.
        /// </summary>
        public event System.EventHandler<SaveTeachersAccCompletedEventArgs> SaveTeachersAccCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Delete"/> operation.
        /// </summary>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="GetMaxEduTeachersInformationsNum"/> operation.
        /// </summary>
        public event System.EventHandler<GetMaxEduTeachersInformationsNumCompletedEventArgs> GetMaxEduTeachersInformationsNumCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="GetEduTeachersInformationsFromTchrId"/> operation.
        /// </summary>
        public event System.EventHandler<GetEduTeachersInformationsFromTchrIdCompletedEventArgs> GetEduTeachersInformationsFromTchrIdCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="GetTchr_Std_DgInfoFromTchrId"/> operation.
        /// </summary>
        public event System.EventHandler<GetTchr_Std_DgInfoFromTchrIdCompletedEventArgs> GetTchr_Std_DgInfoFromTchrIdCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="GetEduTeachersAccFromTchrId"/> operation.
        /// </summary>
        public event System.EventHandler<GetEduTeachersAccFromTchrIdCompletedEventArgs> GetEduTeachersAccFromTchrIdCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="GetTchrAcc_Accounts"/> operation.
        /// </summary>
        public event System.EventHandler<GetTchrAcc_AccountsCompletedEventArgs> GetTchrAcc_AccountsCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Open"/> operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// An event raised upon completion of the <see cref="Close"/> operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduTeachersInformations.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduTeachersInformations)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduTeachersInformations)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to DoWork
        /// </summary>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to DoWork
        /// </summary>
        /// <param name="userState">The state.</param>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginSave(RENVAREX.Entities.EDU.EduTeachersInformations vEduTeachersInformations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vEduTeachersInformations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduTeachersInformations.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduTeachersInformations vEduTeachersInformations = ((RENVAREX.Entities.EDU.EduTeachersInformations)(inValues[0]));
            return ((svcEduTeachersInformations)(this)).BeginSave(vEduTeachersInformations, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduTeachersInformations)(this)).EndSave(result);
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
        /// Begin an asynchronous operation to Save
        /// </summary>
        /// <param name="vEduTeachersInformations">The vEduTeachersInformations parameter.</param>
        public void SaveAsync(RENVAREX.Entities.EDU.EduTeachersInformations vEduTeachersInformations) {
            this.SaveAsync(vEduTeachersInformations, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to Save
        /// </summary>
        /// <param name="vEduTeachersInformations">The vEduTeachersInformations parameter.</param>
        /// <param name="userState">The state.</param>
        public void SaveAsync(RENVAREX.Entities.EDU.EduTeachersInformations vEduTeachersInformations, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vEduTeachersInformations}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginSaveTeachersAcc(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> obsEduTeachersAcc, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTeachersAcc(obsEduTeachersAcc, obsDell, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduTeachersInformations.EndSaveTeachersAcc(System.IAsyncResult result) {
            return base.Channel.EndSaveTeachersAcc(result);
        }
        
        private System.IAsyncResult OnBeginSaveTeachersAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> obsEduTeachersAcc = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<decimal> obsDell = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[1]));
            return ((svcEduTeachersInformations)(this)).BeginSaveTeachersAcc(obsEduTeachersAcc, obsDell, callback, asyncState);
        }
        
        private object[] OnEndSaveTeachersAcc(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduTeachersInformations)(this)).EndSaveTeachersAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTeachersAccCompleted(object state) {
            if ((this.SaveTeachersAccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTeachersAccCompleted(this, new SaveTeachersAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to SaveTeachersAcc
        /// </summary>
        /// <param name="obsEduTeachersAcc">The obsEduTeachersAcc parameter.</param>
        /// <param name="obsDell">The obsDell parameter.</param>
        public void SaveTeachersAccAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> obsEduTeachersAcc, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell) {
            this.SaveTeachersAccAsync(obsEduTeachersAcc, obsDell, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to SaveTeachersAcc
        /// </summary>
        /// <param name="obsEduTeachersAcc">The obsEduTeachersAcc parameter.</param>
        /// <param name="obsDell">The obsDell parameter.</param>
        /// <param name="userState">The state.</param>
        public void SaveTeachersAccAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> obsEduTeachersAcc, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, object userState) {
            if ((this.onBeginSaveTeachersAccDelegate == null)) {
                this.onBeginSaveTeachersAccDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginSaveTeachersAcc);
            }
            if ((this.onEndSaveTeachersAccDelegate == null)) {
                this.onEndSaveTeachersAccDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndSaveTeachersAcc);
            }
            if ((this.onSaveTeachersAccCompletedDelegate == null)) {
                this.onSaveTeachersAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTeachersAccCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTeachersAccDelegate, new object[] {
                        obsEduTeachersAcc,
                        obsDell}, this.onEndSaveTeachersAccDelegate, this.onSaveTeachersAccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginDelete(decimal vTchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vTchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduTeachersInformations.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTchrId = ((decimal)(inValues[0]));
            return ((svcEduTeachersInformations)(this)).BeginDelete(vTchrId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduTeachersInformations)(this)).EndDelete(result);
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
        /// Begin an asynchronous operation to Delete
        /// </summary>
        /// <param name="vTchrId">The vTchrId parameter.</param>
        public void DeleteAsync(decimal vTchrId) {
            this.DeleteAsync(vTchrId, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to Delete
        /// </summary>
        /// <param name="vTchrId">The vTchrId parameter.</param>
        /// <param name="userState">The state.</param>
        public void DeleteAsync(decimal vTchrId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vTchrId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginGetMaxEduTeachersInformationsNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxEduTeachersInformationsNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEduTeachersInformations.EndGetMaxEduTeachersInformationsNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxEduTeachersInformationsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxEduTeachersInformationsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduTeachersInformations)(this)).BeginGetMaxEduTeachersInformationsNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxEduTeachersInformationsNum(System.IAsyncResult result) {
            string retVal = ((svcEduTeachersInformations)(this)).EndGetMaxEduTeachersInformationsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxEduTeachersInformationsNumCompleted(object state) {
            if ((this.GetMaxEduTeachersInformationsNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxEduTeachersInformationsNumCompleted(this, new GetMaxEduTeachersInformationsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetMaxEduTeachersInformationsNum
        /// </summary>
        public void GetMaxEduTeachersInformationsNumAsync() {
            this.GetMaxEduTeachersInformationsNumAsync(null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetMaxEduTeachersInformationsNum
        /// </summary>
        /// <param name="userState">The state.</param>
        public void GetMaxEduTeachersInformationsNumAsync(object userState) {
            if ((this.onBeginGetMaxEduTeachersInformationsNumDelegate == null)) {
                this.onBeginGetMaxEduTeachersInformationsNumDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginGetMaxEduTeachersInformationsNum);
            }
            if ((this.onEndGetMaxEduTeachersInformationsNumDelegate == null)) {
                this.onEndGetMaxEduTeachersInformationsNumDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndGetMaxEduTeachersInformationsNum);
            }
            if ((this.onGetMaxEduTeachersInformationsNumCompletedDelegate == null)) {
                this.onGetMaxEduTeachersInformationsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxEduTeachersInformationsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxEduTeachersInformationsNumDelegate, null, this.onEndGetMaxEduTeachersInformationsNumDelegate, this.onGetMaxEduTeachersInformationsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginGetEduTeachersInformationsFromTchrId(decimal vTchr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduTeachersInformationsFromTchrId(vTchr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersInformations> svcEduTeachersInformations.EndGetEduTeachersInformationsFromTchrId(System.IAsyncResult result) {
            return base.Channel.EndGetEduTeachersInformationsFromTchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduTeachersInformationsFromTchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTchr = ((decimal)(inValues[0]));
            return ((svcEduTeachersInformations)(this)).BeginGetEduTeachersInformationsFromTchrId(vTchr, callback, asyncState);
        }
        
        private object[] OnEndGetEduTeachersInformationsFromTchrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersInformations> retVal = ((svcEduTeachersInformations)(this)).EndGetEduTeachersInformationsFromTchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduTeachersInformationsFromTchrIdCompleted(object state) {
            if ((this.GetEduTeachersInformationsFromTchrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEduTeachersInformationsFromTchrIdCompleted(this, new GetEduTeachersInformationsFromTchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetEduTeachersInformationsFromTchrId
        /// </summary>
        /// <param name="vTchr">The vTchr parameter.</param>
        public void GetEduTeachersInformationsFromTchrIdAsync(decimal vTchr) {
            this.GetEduTeachersInformationsFromTchrIdAsync(vTchr, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetEduTeachersInformationsFromTchrId
        /// </summary>
        /// <param name="vTchr">The vTchr parameter.</param>
        /// <param name="userState">The state.</param>
        public void GetEduTeachersInformationsFromTchrIdAsync(decimal vTchr, object userState) {
            if ((this.onBeginGetEduTeachersInformationsFromTchrIdDelegate == null)) {
                this.onBeginGetEduTeachersInformationsFromTchrIdDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginGetEduTeachersInformationsFromTchrId);
            }
            if ((this.onEndGetEduTeachersInformationsFromTchrIdDelegate == null)) {
                this.onEndGetEduTeachersInformationsFromTchrIdDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndGetEduTeachersInformationsFromTchrId);
            }
            if ((this.onGetEduTeachersInformationsFromTchrIdCompletedDelegate == null)) {
                this.onGetEduTeachersInformationsFromTchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduTeachersInformationsFromTchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduTeachersInformationsFromTchrIdDelegate, new object[] {
                        vTchr}, this.onEndGetEduTeachersInformationsFromTchrIdDelegate, this.onGetEduTeachersInformationsFromTchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginGetTchr_Std_DgInfoFromTchrId(decimal vTchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTchr_Std_DgInfoFromTchrId(vTchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> svcEduTeachersInformations.EndGetTchr_Std_DgInfoFromTchrId(System.IAsyncResult result) {
            return base.Channel.EndGetTchr_Std_DgInfoFromTchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetTchr_Std_DgInfoFromTchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vTchrId = ((decimal)(inValues[0]));
            return ((svcEduTeachersInformations)(this)).BeginGetTchr_Std_DgInfoFromTchrId(vTchrId, callback, asyncState);
        }
        
        private object[] OnEndGetTchr_Std_DgInfoFromTchrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> retVal = ((svcEduTeachersInformations)(this)).EndGetTchr_Std_DgInfoFromTchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTchr_Std_DgInfoFromTchrIdCompleted(object state) {
            if ((this.GetTchr_Std_DgInfoFromTchrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTchr_Std_DgInfoFromTchrIdCompleted(this, new GetTchr_Std_DgInfoFromTchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetTchr_Std_DgInfoFromTchrId
        /// </summary>
        /// <param name="vTchrId">The vTchrId parameter.</param>
        public void GetTchr_Std_DgInfoFromTchrIdAsync(decimal vTchrId) {
            this.GetTchr_Std_DgInfoFromTchrIdAsync(vTchrId, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetTchr_Std_DgInfoFromTchrId
        /// </summary>
        /// <param name="vTchrId">The vTchrId parameter.</param>
        /// <param name="userState">The state.</param>
        public void GetTchr_Std_DgInfoFromTchrIdAsync(decimal vTchrId, object userState) {
            if ((this.onBeginGetTchr_Std_DgInfoFromTchrIdDelegate == null)) {
                this.onBeginGetTchr_Std_DgInfoFromTchrIdDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginGetTchr_Std_DgInfoFromTchrId);
            }
            if ((this.onEndGetTchr_Std_DgInfoFromTchrIdDelegate == null)) {
                this.onEndGetTchr_Std_DgInfoFromTchrIdDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndGetTchr_Std_DgInfoFromTchrId);
            }
            if ((this.onGetTchr_Std_DgInfoFromTchrIdCompletedDelegate == null)) {
                this.onGetTchr_Std_DgInfoFromTchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTchr_Std_DgInfoFromTchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTchr_Std_DgInfoFromTchrIdDelegate, new object[] {
                        vTchrId}, this.onEndGetTchr_Std_DgInfoFromTchrIdDelegate, this.onGetTchr_Std_DgInfoFromTchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginGetEduTeachersAccFromTchrId(decimal tchr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduTeachersAccFromTchrId(tchr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> svcEduTeachersInformations.EndGetEduTeachersAccFromTchrId(System.IAsyncResult result) {
            return base.Channel.EndGetEduTeachersAccFromTchrId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduTeachersAccFromTchrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal tchr = ((decimal)(inValues[0]));
            return ((svcEduTeachersInformations)(this)).BeginGetEduTeachersAccFromTchrId(tchr, callback, asyncState);
        }
        
        private object[] OnEndGetEduTeachersAccFromTchrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> retVal = ((svcEduTeachersInformations)(this)).EndGetEduTeachersAccFromTchrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduTeachersAccFromTchrIdCompleted(object state) {
            if ((this.GetEduTeachersAccFromTchrIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEduTeachersAccFromTchrIdCompleted(this, new GetEduTeachersAccFromTchrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetEduTeachersAccFromTchrId
        /// </summary>
        /// <param name="tchr">The tchr parameter.</param>
        public void GetEduTeachersAccFromTchrIdAsync(decimal tchr) {
            this.GetEduTeachersAccFromTchrIdAsync(tchr, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetEduTeachersAccFromTchrId
        /// </summary>
        /// <param name="tchr">The tchr parameter.</param>
        /// <param name="userState">The state.</param>
        public void GetEduTeachersAccFromTchrIdAsync(decimal tchr, object userState) {
            if ((this.onBeginGetEduTeachersAccFromTchrIdDelegate == null)) {
                this.onBeginGetEduTeachersAccFromTchrIdDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginGetEduTeachersAccFromTchrId);
            }
            if ((this.onEndGetEduTeachersAccFromTchrIdDelegate == null)) {
                this.onEndGetEduTeachersAccFromTchrIdDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndGetEduTeachersAccFromTchrId);
            }
            if ((this.onGetEduTeachersAccFromTchrIdCompletedDelegate == null)) {
                this.onGetEduTeachersAccFromTchrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduTeachersAccFromTchrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduTeachersAccFromTchrIdDelegate, new object[] {
                        tchr}, this.onEndGetEduTeachersAccFromTchrIdDelegate, this.onGetEduTeachersAccFromTchrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduTeachersInformations.BeginGetTchrAcc_Accounts(decimal tchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTchrAcc_Accounts(tchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TchrAcc_Accounts> svcEduTeachersInformations.EndGetTchrAcc_Accounts(System.IAsyncResult result) {
            return base.Channel.EndGetTchrAcc_Accounts(result);
        }
        
        private System.IAsyncResult OnBeginGetTchrAcc_Accounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal tchrId = ((decimal)(inValues[0]));
            return ((svcEduTeachersInformations)(this)).BeginGetTchrAcc_Accounts(tchrId, callback, asyncState);
        }
        
        private object[] OnEndGetTchrAcc_Accounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TchrAcc_Accounts> retVal = ((svcEduTeachersInformations)(this)).EndGetTchrAcc_Accounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTchrAcc_AccountsCompleted(object state) {
            if ((this.GetTchrAcc_AccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTchrAcc_AccountsCompleted(this, new GetTchrAcc_AccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetTchrAcc_Accounts
        /// </summary>
        /// <param name="tchrId">The tchrId parameter.</param>
        public void GetTchrAcc_AccountsAsync(decimal tchrId) {
            this.GetTchrAcc_AccountsAsync(tchrId, null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to GetTchrAcc_Accounts
        /// </summary>
        /// <param name="tchrId">The tchrId parameter.</param>
        /// <param name="userState">The state.</param>
        public void GetTchrAcc_AccountsAsync(decimal tchrId, object userState) {
            if ((this.onBeginGetTchrAcc_AccountsDelegate == null)) {
                this.onBeginGetTchrAcc_AccountsDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginGetTchrAcc_Accounts);
            }
            if ((this.onEndGetTchrAcc_AccountsDelegate == null)) {
                this.onEndGetTchrAcc_AccountsDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndGetTchrAcc_Accounts);
            }
            if ((this.onGetTchrAcc_AccountsCompletedDelegate == null)) {
                this.onGetTchrAcc_AccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTchrAcc_AccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTchrAcc_AccountsDelegate, new object[] {
                        tchrId}, this.onEndGetTchrAcc_AccountsDelegate, this.onGetTchrAcc_AccountsCompletedDelegate, userState);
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
        /// Begin an asynchronous operation to Open
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to Open
        /// </summary>
        /// <param name="userState">The state.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndOpen);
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
        /// Begin an asynchronous operation to Close
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begin an asynchronous operation to Close
        /// </summary>
        /// <param name="userState">The state.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduTeachersInformations>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Creates a new channel.
        /// </summary>
        /// <returns>The new channel</returns>
        protected override svcEduTeachersInformations CreateChannel() {
            return new svcEduTeachersInformationsClientChannel(this);
        }
        
        private class svcEduTeachersInformationsClientChannel : System.ServiceModel.ClientBase<svcEduTeachersInformations>.ChannelBase<svcEduTeachersInformations>, svcEduTeachersInformations {
            
            public svcEduTeachersInformationsClientChannel(System.ServiceModel.ClientBase<svcEduTeachersInformations> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduTeachersInformations vEduTeachersInformations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEduTeachersInformations;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTeachersAcc(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> obsEduTeachersAcc, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsEduTeachersAcc;
                _args[1] = obsDell;
                System.IAsyncResult _result = base.BeginInvoke("SaveTeachersAcc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveTeachersAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveTeachersAcc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vTchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTchrId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxEduTeachersInformationsNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxEduTeachersInformationsNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxEduTeachersInformationsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxEduTeachersInformationsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduTeachersInformationsFromTchrId(decimal vTchr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTchr;
                System.IAsyncResult _result = base.BeginInvoke("GetEduTeachersInformationsFromTchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersInformations> EndGetEduTeachersInformationsFromTchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersInformations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersInformations>)(base.EndInvoke("GetEduTeachersInformationsFromTchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTchr_Std_DgInfoFromTchrId(decimal vTchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetTchr_Std_DgInfoFromTchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> EndGetTchr_Std_DgInfoFromTchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo>)(base.EndInvoke("GetTchr_Std_DgInfoFromTchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduTeachersAccFromTchrId(decimal tchr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = tchr;
                System.IAsyncResult _result = base.BeginInvoke("GetEduTeachersAccFromTchrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> EndGetEduTeachersAccFromTchrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduTeachersAcc>)(base.EndInvoke("GetEduTeachersAccFromTchrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTchrAcc_Accounts(decimal tchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = tchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetTchrAcc_Accounts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TchrAcc_Accounts> EndGetTchrAcc_Accounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TchrAcc_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TchrAcc_Accounts>)(base.EndInvoke("GetTchrAcc_Accounts", _args, result)));
                return _result;
            }
        }
    }
}
#pragma warning restore 1591

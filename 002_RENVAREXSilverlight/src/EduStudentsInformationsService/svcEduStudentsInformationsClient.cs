namespace RENVAREX.Silverlight.EduStudentsInformationsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduStudentsInformationsClient : System.ServiceModel.ClientBase<svcEduStudentsInformations>, svcEduStudentsInformations {
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginDoWorkDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndDoWorkDelegate;
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginFillComboesDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndFillComboesDelegate;
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginSaveDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndSaveDelegate;
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginDeleteDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndDeleteDelegate;
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginGetEduStudentsInformationsFromStdIdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndGetEduStudentsInformationsFromStdIdDelegate;
        private System.Threading.SendOrPostCallback onGetEduStudentsInformationsFromStdIdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginGetMaxEduStudentsInformationsDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndGetMaxEduStudentsInformationsDelegate;
        private System.Threading.SendOrPostCallback onGetMaxEduStudentsInformationsCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginGetTchr_Std_DgInfoFromStdIdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndGetTchr_Std_DgInfoFromStdIdDelegate;
        private System.Threading.SendOrPostCallback onGetTchr_Std_DgInfoFromStdIdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginGetBrthrDisDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndGetBrthrDisDelegate;
        private System.Threading.SendOrPostCallback onGetBrthrDisCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginCreatAccDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndCreatAccDelegate;
        private System.Threading.SendOrPostCallback onCreatAccCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginMoveFromStdToOtherStdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndMoveFromStdToOtherStdDelegate;
        private System.Threading.SendOrPostCallback onMoveFromStdToOtherStdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the svcEduStudentsInformationsClient class.
        /// </summary>
        public svcEduStudentsInformationsClient() {
        }

        /// <summary>
        /// Initializes a new instance of the svcEduStudentsInformationsClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name</param>
        public svcEduStudentsInformationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the svcEduStudentsInformationsClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name</param>
        /// <param name="remoteAddress">Remote address</param>
        public svcEduStudentsInformationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the svcEduStudentsInformationsClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name</param>
        /// <param name="remoteAddress">Remote address</param>
        public svcEduStudentsInformationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the svcEduStudentsInformationsClient class.
        /// </summary>
        /// <param name="binding">Binding</param>
        /// <param name="remoteAddress">Remote address</param>
        public svcEduStudentsInformationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// An event raised upon completion of the DoWork operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        /// <summary>
        /// An event raised upon completion of the FillComboes operation.
        /// </summary>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Save operation.
        /// </summary>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Delete operation.
        /// </summary>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <summary>
        /// An event raised upon completion of the GetEduStudentsInformationsFromStdId operation.
        /// </summary>
        public event System.EventHandler<GetEduStudentsInformationsFromStdIdCompletedEventArgs> GetEduStudentsInformationsFromStdIdCompleted;
        
        /// <summary>
        /// An event raised upon completion of the GetMaxEduStudentsInformations operation.
        /// </summary>
        public event System.EventHandler<GetMaxEduStudentsInformationsCompletedEventArgs> GetMaxEduStudentsInformationsCompleted;
        
        /// <summary>
        /// An event raised upon completion of the GetTchr_Std_DgInfoFromStdId operation.
        /// </summary>
        public event System.EventHandler<GetTchr_Std_DgInfoFromStdIdCompletedEventArgs> GetTchr_Std_DgInfoFromStdIdCompleted;
        
        /// <summary>
        /// An event raised upon completion of the GetBrthrDis operation.
        /// </summary>
        public event System.EventHandler<GetBrthrDisCompletedEventArgs> GetBrthrDisCompleted;
        
        /// <summary>
        /// An event raised upon completion of the CreatAcc operation.
        /// </summary>
        public event System.EventHandler<CreatAccCompletedEventArgs> CreatAccCompleted;
        
        /// <summary>
        /// An event raised upon completion of the MoveFromStdToOtherStd operation.
        /// </summary>
        public event System.EventHandler<MoveFromStdToOtherStdCompletedEventArgs> MoveFromStdToOtherStdCompleted;

        /// <summary>
        /// An event raised upon completion of the Open operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Close operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the DoWork operation.
        /// </summary>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the DoWork operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginFillComboes(decimal stdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(stdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginFillComboes(stdId, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the FillComboes operation.
        /// </summary>
        public void FillComboesAsync(decimal stdId) {
            this.FillComboesAsync(stdId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the FillComboes operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void FillComboesAsync(decimal stdId, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        stdId}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginSave(RENVAREX.Entities.EDU.EduStudentsInformations eduStudentsInformations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis> obsEduStdBrthrDis, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(eduStudentsInformations, obsEduStdBrthrDis, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, decimal> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduStudentsInformations eduStudentsInformations = ((RENVAREX.Entities.EDU.EduStudentsInformations)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis> obsEduStdBrthrDis = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis>)(inValues[1]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginSave(eduStudentsInformations, obsEduStdBrthrDis, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, decimal> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Save operation.
        /// </summary>
        public void SaveAsync(RENVAREX.Entities.EDU.EduStudentsInformations eduStudentsInformations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis> obsEduStdBrthrDis) {
            this.SaveAsync(eduStudentsInformations, obsEduStdBrthrDis, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Save operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void SaveAsync(RENVAREX.Entities.EDU.EduStudentsInformations eduStudentsInformations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis> obsEduStdBrthrDis, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        eduStudentsInformations,
                        obsEduStdBrthrDis}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginDelete(decimal stdId, decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(stdId, accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdId = ((decimal)(inValues[0]));
            decimal accId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginDelete(stdId, accId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Delete operation.
        /// </summary>
        public void DeleteAsync(decimal stdId, decimal accId) {
            this.DeleteAsync(stdId, accId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Delete operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void DeleteAsync(decimal stdId, decimal accId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        stdId,
                        accId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginGetEduStudentsInformationsFromStdId(decimal stdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduStudentsInformationsFromStdId(stdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsInformations> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndGetEduStudentsInformationsFromStdId(System.IAsyncResult result) {
            return base.Channel.EndGetEduStudentsInformationsFromStdId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduStudentsInformationsFromStdId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginGetEduStudentsInformationsFromStdId(stdId, callback, asyncState);
        }
        
        private object[] OnEndGetEduStudentsInformationsFromStdId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsInformations> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndGetEduStudentsInformationsFromStdId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduStudentsInformationsFromStdIdCompleted(object state) {
            if ((this.GetEduStudentsInformationsFromStdIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduStudentsInformationsFromStdIdCompleted(this, new GetEduStudentsInformationsFromStdIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetEduStudentsInformationsFromStdId operation.
        /// </summary>
        public void GetEduStudentsInformationsFromStdIdAsync(decimal stdId) {
            this.GetEduStudentsInformationsFromStdIdAsync(stdId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetEduStudentsInformationsFromStdId operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void GetEduStudentsInformationsFromStdIdAsync(decimal stdId, object userState) {
            if ((this.onBeginGetEduStudentsInformationsFromStdIdDelegate == null)) {
                this.onBeginGetEduStudentsInformationsFromStdIdDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginGetEduStudentsInformationsFromStdId);
            }
            if ((this.onEndGetEduStudentsInformationsFromStdIdDelegate == null)) {
                this.onEndGetEduStudentsInformationsFromStdIdDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndGetEduStudentsInformationsFromStdId);
            }
            if ((this.onGetEduStudentsInformationsFromStdIdCompletedDelegate == null)) {
                this.onGetEduStudentsInformationsFromStdIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduStudentsInformationsFromStdIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduStudentsInformationsFromStdIdDelegate, new object[] {
                        stdId}, this.onEndGetEduStudentsInformationsFromStdIdDelegate, this.onGetEduStudentsInformationsFromStdIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginGetMaxEduStudentsInformations(string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxEduStudentsInformations(type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndGetMaxEduStudentsInformations(System.IAsyncResult result) {
            return base.Channel.EndGetMaxEduStudentsInformations(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxEduStudentsInformations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string type = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginGetMaxEduStudentsInformations(type, callback, asyncState);
        }
        
        private object[] OnEndGetMaxEduStudentsInformations(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndGetMaxEduStudentsInformations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxEduStudentsInformationsCompleted(object state) {
            if ((this.GetMaxEduStudentsInformationsCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxEduStudentsInformationsCompleted(this, new GetMaxEduStudentsInformationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetMaxEduStudentsInformations operation.
        /// </summary>
        public void GetMaxEduStudentsInformationsAsync(string type) {
            this.GetMaxEduStudentsInformationsAsync(type, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetMaxEduStudentsInformations operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void GetMaxEduStudentsInformationsAsync(string type, object userState) {
            if ((this.onBeginGetMaxEduStudentsInformationsDelegate == null)) {
                this.onBeginGetMaxEduStudentsInformationsDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginGetMaxEduStudentsInformations);
            }
            if ((this.onEndGetMaxEduStudentsInformationsDelegate == null)) {
                this.onEndGetMaxEduStudentsInformationsDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndGetMaxEduStudentsInformations);
            }
            if ((this.onGetMaxEduStudentsInformationsCompletedDelegate == null)) {
                this.onGetMaxEduStudentsInformationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxEduStudentsInformationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxEduStudentsInformationsDelegate, new object[] {
                        type}, this.onEndGetMaxEduStudentsInformationsDelegate, this.onGetMaxEduStudentsInformationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginGetTchr_Std_DgInfoFromStdId(decimal stdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTchr_Std_DgInfoFromStdId(stdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndGetTchr_Std_DgInfoFromStdId(System.IAsyncResult result) {
            return base.Channel.EndGetTchr_Std_DgInfoFromStdId(result);
        }
        
        private System.IAsyncResult OnBeginGetTchr_Std_DgInfoFromStdId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginGetTchr_Std_DgInfoFromStdId(stdId, callback, asyncState);
        }
        
        private object[] OnEndGetTchr_Std_DgInfoFromStdId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndGetTchr_Std_DgInfoFromStdId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTchr_Std_DgInfoFromStdIdCompleted(object state) {
            if ((this.GetTchr_Std_DgInfoFromStdIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTchr_Std_DgInfoFromStdIdCompleted(this, new GetTchr_Std_DgInfoFromStdIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetTchr_Std_DgInfoFromStdId operation.
        /// </summary>
        public void GetTchr_Std_DgInfoFromStdIdAsync(decimal stdId) {
            this.GetTchr_Std_DgInfoFromStdIdAsync(stdId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetTchr_Std_DgInfoFromStdId operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void GetTchr_Std_DgInfoFromStdIdAsync(decimal stdId, object userState) {
            if ((this.onBeginGetTchr_Std_DgInfoFromStdIdDelegate == null)) {
                this.onBeginGetTchr_Std_DgInfoFromStdIdDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginGetTchr_Std_DgInfoFromStdId);
            }
            if ((this.onEndGetTchr_Std_DgInfoFromStdIdDelegate == null)) {
                this.onEndGetTchr_Std_DgInfoFromStdIdDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndGetTchr_Std_DgInfoFromStdId);
            }
            if ((this.onGetTchr_Std_DgInfoFromStdIdCompletedDelegate == null)) {
                this.onGetTchr_Std_DgInfoFromStdIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTchr_Std_DgInfoFromStdIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTchr_Std_DgInfoFromStdIdDelegate, new object[] {
                        stdId}, this.onEndGetTchr_Std_DgInfoFromStdIdDelegate, this.onGetTchr_Std_DgInfoFromStdIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginGetBrthrDis(decimal stdId, string stdNameA2, string stdNameA3, string stdNameA4, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBrthrDis(stdId, stdNameA2, stdNameA3, stdNameA4, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndGetBrthrDis(System.IAsyncResult result) {
            return base.Channel.EndGetBrthrDis(result);
        }
        
        private System.IAsyncResult OnBeginGetBrthrDis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdId = ((decimal)(inValues[0]));
            string stdNameA2 = ((string)(inValues[1]));
            string stdNameA3 = ((string)(inValues[2]));
            string stdNameA4 = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginGetBrthrDis(stdId, stdNameA2, stdNameA3, stdNameA4, callback, asyncState);
        }
        
        private object[] OnEndGetBrthrDis(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndGetBrthrDis(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBrthrDisCompleted(object state) {
            if ((this.GetBrthrDisCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBrthrDisCompleted(this, new GetBrthrDisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetBrthrDis operation.
        /// </summary>
        public void GetBrthrDisAsync(decimal stdId, string stdNameA2, string stdNameA3, string stdNameA4) {
            this.GetBrthrDisAsync(stdId, stdNameA2, stdNameA3, stdNameA4, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the GetBrthrDis operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void GetBrthrDisAsync(decimal stdId, string stdNameA2, string stdNameA3, string stdNameA4, object userState) {
            if ((this.onBeginGetBrthrDisDelegate == null)) {
                this.onBeginGetBrthrDisDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginGetBrthrDis);
            }
            if ((this.onEndGetBrthrDisDelegate == null)) {
                this.onEndGetBrthrDisDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndGetBrthrDis);
            }
            if ((this.onGetBrthrDisCompletedDelegate == null)) {
                this.onGetBrthrDisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBrthrDisCompleted);
            }
            base.InvokeAsync(this.onBeginGetBrthrDisDelegate, new object[] {
                        stdId,
                        stdNameA2,
                        stdNameA3,
                        stdNameA4}, this.onEndGetBrthrDisDelegate, this.onGetBrthrDisCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginCreatAcc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreatAcc(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndCreatAcc(System.IAsyncResult result) {
            return base.Channel.EndCreatAcc(result);
        }
        
        private System.IAsyncResult OnBeginCreatAcc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginCreatAcc(callback, asyncState);
        }
        
        private object[] OnEndCreatAcc(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndCreatAcc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreatAccCompleted(object state) {
            if ((this.CreatAccCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.CreatAccCompleted(this, new CreatAccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the CreatAcc operation.
        /// </summary>
        public void CreatAccAsync() {
            this.CreatAccAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the CreatAcc operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void CreatAccAsync(object userState) {
            if ((this.onBeginCreatAccDelegate == null)) {
                this.onBeginCreatAccDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginCreatAcc);
            }
            if ((this.onEndCreatAccDelegate == null)) {
                this.onEndCreatAccDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndCreatAcc);
            }
            if ((this.onCreatAccCompletedDelegate == null)) {
                this.onCreatAccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreatAccCompleted);
            }
            base.InvokeAsync(this.onBeginCreatAccDelegate, null, this.onEndCreatAccDelegate, this.onCreatAccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.BeginMoveFromStdToOtherStd(decimal vStdIdFrom, decimal vStdIdTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveFromStdToOtherStd(vStdIdFrom, vStdIdTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations.EndMoveFromStdToOtherStd(System.IAsyncResult result) {
            return base.Channel.EndMoveFromStdToOtherStd(result);
        }
        
        private System.IAsyncResult OnBeginMoveFromStdToOtherStd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStdIdFrom = ((decimal)(inValues[0]));
            decimal vStdIdTo = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).BeginMoveFromStdToOtherStd(vStdIdFrom, vStdIdTo, callback, asyncState);
        }
        
        private object[] OnEndMoveFromStdToOtherStd(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations)(this)).EndMoveFromStdToOtherStd(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMoveFromStdToOtherStdCompleted(object state) {
            if ((this.MoveFromStdToOtherStdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.MoveFromStdToOtherStdCompleted(this, new MoveFromStdToOtherStdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the MoveFromStdToOtherStd operation.
        /// </summary>
        public void MoveFromStdToOtherStdAsync(decimal vStdIdFrom, decimal vStdIdTo) {
            this.MoveFromStdToOtherStdAsync(vStdIdFrom, vStdIdTo, null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the MoveFromStdToOtherStd operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void MoveFromStdToOtherStdAsync(decimal vStdIdFrom, decimal vStdIdTo, object userState) {
            if ((this.onBeginMoveFromStdToOtherStdDelegate == null)) {
                this.onBeginMoveFromStdToOtherStdDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginMoveFromStdToOtherStd);
            }
            if ((this.onEndMoveFromStdToOtherStdDelegate == null)) {
                this.onEndMoveFromStdToOtherStdDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndMoveFromStdToOtherStd);
            }
            if ((this.onMoveFromStdToOtherStdCompletedDelegate == null)) {
                this.onMoveFromStdToOtherStdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveFromStdToOtherStdCompleted);
            }
            base.InvokeAsync(this.onBeginMoveFromStdToOtherStdDelegate, new object[] {
                        vStdIdFrom,
                        vStdIdTo}, this.onEndMoveFromStdToOtherStdDelegate, this.onMoveFromStdToOtherStdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Open operation.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Open operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduStudentsInformations>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Close operation.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to invoke the Close operation.
        /// </summary>
        /// <param name="userState">User-supplied state to pass to the completion delegate.</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduStudentsInformations>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformations CreateChannel() {
            return new svcEduStudentsInformationsClientChannel(this);
        }
        
        private class svcEduStudentsInformationsClientChannel : System.ServiceModel.ClientBase<svcEduStudentsInformations>.ChannelBase<svcEduStudentsInformations>, svcEduStudentsInformations {
            public svcEduStudentsInformationsClientChannel(System.ServiceModel.ClientBase<svcEduStudentsInformations> client) : 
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
            
            public System.IAsyncResult BeginFillComboes(decimal stdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stdId;
                System.IAsyncResult _result = base.BeginInvoke("FillComboes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduStudentsInformations eduStudentsInformations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStdBrthrDis> obsEduStdBrthrDis, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = eduStudentsInformations;
                _args[1] = obsEduStdBrthrDis;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, decimal> _result = ((System.Collections.Generic.Dictionary<string, decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal stdId, decimal accId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = stdId;
                _args[1] = accId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduStudentsInformationsFromStdId(decimal stdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stdId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduStudentsInformationsFromStdId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsInformations> EndGetEduStudentsInformationsFromStdId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsInformations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsInformations>)(base.EndInvoke("GetEduStudentsInformationsFromStdId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxEduStudentsInformations(string type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxEduStudentsInformations", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxEduStudentsInformations(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxEduStudentsInformations", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTchr_Std_DgInfoFromStdId(decimal stdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stdId;
                System.IAsyncResult _result = base.BeginInvoke("GetTchr_Std_DgInfoFromStdId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> EndGetTchr_Std_DgInfoFromStdId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Tchr_Std_DgInfo>)(base.EndInvoke("GetTchr_Std_DgInfoFromStdId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBrthrDis(decimal stdId, string stdNameA2, string stdNameA3, string stdNameA4, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = stdId;
                _args[1] = stdNameA2;
                _args[2] = stdNameA3;
                _args[3] = stdNameA4;
                System.IAsyncResult _result = base.BeginInvoke("GetBrthrDis", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetBrthrDis(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("GetBrthrDis", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreatAcc(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("CreatAcc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndCreatAcc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("CreatAcc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMoveFromStdToOtherStd(decimal vStdIdFrom, decimal vStdIdTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vStdIdFrom;
                _args[1] = vStdIdTo;
                System.IAsyncResult _result = base.BeginInvoke("MoveFromStdToOtherStd", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndMoveFromStdToOtherStd(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("MoveFromStdToOtherStd", _args, result)));
                return _result;
            }
        }
    }
}

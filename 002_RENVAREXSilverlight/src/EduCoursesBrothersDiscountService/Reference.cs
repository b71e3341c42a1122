namespace RENVAREX.Silverlight.EduCoursesBrothersDiscountService {
    using System.Xml.Serialization;
    using RENVAREX.Entities.EDU;
    using RENVAREX.Entities;
    using System;
    using System.Collections.ObjectModel;
    using RENVAREX.Entities.OtherEntities;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount")]
    public interface svcEduCoursesBrothersDiscount {
        
        // CODEGEN: Generating message contract since the operation DoWork is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcEduCoursesBrothersDiscount/DoWork", ReplyAction="http://tempuri.org/svcEduCoursesBrothersDiscount/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcEduCoursesBrothersDiscount/FillComboes", ReplyAction="http://tempuri.org/svcEduCoursesBrothersDiscount/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcEduCoursesBrothersDiscount/Save", ReplyAction="http://tempuri.org/svcEduCoursesBrothersDiscount/SaveResponse")]
        System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcEduCoursesBrothersDiscount/GetBrthrDis_CrsFromCrsId", ReplyAction="http://tempuri.org/svcEduCoursesBrothersDiscount/GetBrthrDis_CrsFromCrsIdResponse")]
        System.IAsyncResult BeginGetBrthrDis_CrsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs> EndGetBrthrDis_CrsFromCrsId(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcEduCoursesBrothersDiscountChannel : RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduCoursesBrothersDiscountClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>, RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate onBeginGetBrthrDis_CrsFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate onEndGetBrthrDis_CrsFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetBrthrDis_CrsFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduCoursesBrothersDiscountClient() {
        }
        
        public svcEduCoursesBrothersDiscountClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduCoursesBrothersDiscountClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduCoursesBrothersDiscountClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduCoursesBrothersDiscountClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Used to hold cookies from HTTP responses.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }

                return null;
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBrthrDis_CrsFromCrsIdCompletedEventArgs> GetBrthrDis_CrsFromCrsIdCompleted;
        

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }

        /// <remarks/>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);

        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(obsEduCoursesBrothersDiscount, obsDell, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<decimal> obsDell = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[1]));
            return ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).BeginSave(obsEduCoursesBrothersDiscount, obsDell, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell) {
            this.SaveAsync(obsEduCoursesBrothersDiscount, obsDell, null);
        }

        /// <remarks/>
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        obsEduCoursesBrothersDiscount,
                        obsDell}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.BeginGetBrthrDis_CrsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBrthrDis_CrsFromCrsId(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs> RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount.EndGetBrthrDis_CrsFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetBrthrDis_CrsFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetBrthrDis_CrsFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).BeginGetBrthrDis_CrsFromCrsId(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetBrthrDis_CrsFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs> retVal = ((RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount)(this)).EndGetBrthrDis_CrsFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBrthrDis_CrsFromCrsIdCompleted(object state) {
            if ((this.GetBrthrDis_CrsFromCrsIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBrthrDis_CrsFromCrsIdCompleted(this, new GetBrthrDis_CrsFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetBrthrDis_CrsFromCrsIdAsync(decimal crsId) {
            this.GetBrthrDis_CrsFromCrsIdAsync(crsId, null);
        }
        
        /// <remarks/>
        public void GetBrthrDis_CrsFromCrsIdAsync(decimal crsId, object userState) {
            if ((this.onBeginGetBrthrDis_CrsFromCrsIdDelegate == null)) {
                this.onBeginGetBrthrDis_CrsFromCrsIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate(this.OnBeginGetBrthrDis_CrsFromCrsId);
            }
            if ((this.onEndGetBrthrDis_CrsFromCrsIdDelegate == null)) {
                this.onEndGetBrthrDis_CrsFromCrsIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate(this.OnEndGetBrthrDis_CrsFromCrsId);
            }
            if ((this.onGetBrthrDis_CrsFromCrsIdCompletedDelegate == null)) {
                this.onGetBrthrDis_CrsFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBrthrDis_CrsFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetBrthrDis_CrsFromCrsIdDelegate, new object[] {
                        crsId}, this.onEndGetBrthrDis_CrsFromCrsIdDelegate, this.onGetBrthrDis_CrsFromCrsIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.InvokeAsyncCompletedEventArgs)(state));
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount CreateChannel() {
            return new svcEduCoursesBrothersDiscountClientChannel(this);
        }
        
        private class svcEduCoursesBrothersDiscountClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>.ChannelBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount>, RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount {
            
            public svcEduCoursesBrothersDiscountClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduCoursesBrothersDiscountService.svcEduCoursesBrothersDiscount> client) : 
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
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesBrothersDiscount> obsEduCoursesBrothersDiscount, System.Collections.ObjectModel.ObservableCollection<decimal> obsDell, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsEduCoursesBrothersDiscount;
                _args[1] = obsDell;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBrthrDis_CrsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetBrthrDis_CrsFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs> EndGetBrthrDis_CrsFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.BrthrDis_Crs>)(base.EndInvoke("GetBrthrDis_CrsFromCrsId", _args, result)));
                return _result;
            }
        }
    }
}

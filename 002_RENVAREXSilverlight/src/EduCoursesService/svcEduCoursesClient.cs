namespace RENVAREX.Silverlight.EduCoursesService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduCoursesClient : System.ServiceModel.ClientBase<svcEduCourses>, svcEduCourses {
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginreOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndreOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginListEduCoursesDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndListEduCoursesDelegate;
        
        private System.Threading.SendOrPostCallback onListEduCoursesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginListEduCoursesSubDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndListEduCoursesSubDelegate;
        
        private System.Threading.SendOrPostCallback onListEduCoursesSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginIsCoursesNumExistAllDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndIsCoursesNumExistAllDelegate;
        
        private System.Threading.SendOrPostCallback onIsCoursesNumExistAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginSubCoursesCountDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndSubCoursesCountDelegate;
        
        private System.Threading.SendOrPostCallback onSubCoursesCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginIsCoursesNumExistMainDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndIsCoursesNumExistMainDelegate;
        
        private System.Threading.SendOrPostCallback onIsCoursesNumExistMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginIsCoursesNumExistSubDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndIsCoursesNumExistSubDelegate;
        
        private System.Threading.SendOrPostCallback onIsCoursesNumExistSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCoursesFromCrsNumSubDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCoursesFromCrsNumSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoursesFromCrsNumSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCoursesFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCoursesFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoursesFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCoursesOrderKeyFromCrsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCoursesOrderKeyFromCrsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoursesOrderKeyFromCrsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCoursesFromCrsNumMainDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCoursesFromCrsNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoursesFromCrsNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCoursesFromCrsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCoursesFromCrsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoursesFromCrsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetRowOfCoursesDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetRowOfCoursesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCoursesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetMaxOfCrsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetMaxOfCrsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfCrsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCoursesMainFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCoursesMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoursesMainFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetMaxLevelDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetMaxLevelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCrsPrvNameDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCrsPrvNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetCrsPrvNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCourses_ExtraFeesFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCourses_ExtraFeesFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCourses_ExtraFeesFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetEduPaymentDaysCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetEduPaymentDaysCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduPaymentDaysCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetCrsAcc_AccountsFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetCrsAcc_AccountsFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCrsAcc_AccountsFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginGetEduCoursesAccFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndGetEduCoursesAccFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduCoursesAccFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduCoursesClient() {
        }
        
        public svcEduCoursesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduCoursesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduCoursesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduCoursesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduCourses)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduCourses)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduCourses)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcEduCourses)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduCourses)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((svcEduCourses)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginListEduCourses(decimal crsMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEduCourses(crsMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndListEduCourses(System.IAsyncResult result) {
            return base.Channel.EndListEduCourses(result);
        }
        
        private System.IAsyncResult OnBeginListEduCourses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsMainId = ((decimal)(inValues[0]));
            return ((svcEduCourses)(this)).BeginListEduCourses(crsMainId, callback, asyncState);
        }
        
        private object[] OnEndListEduCourses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndListEduCourses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEduCoursesCompleted(object state) {
            if ((this.ListEduCoursesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEduCoursesCompleted(this, new ListEduCoursesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<ListEduCoursesCompletedEventArgs> ListEduCoursesCompleted;
        
        public void ListEduCoursesAsync(decimal crsMainId) {
            this.ListEduCoursesAsync(crsMainId, null);
        }
        
        public void ListEduCoursesAsync(decimal crsMainId, object userState) {
            if ((this.onBeginListEduCoursesDelegate == null)) {
                this.onBeginListEduCoursesDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginListEduCourses);
            }
            if ((this.onEndListEduCoursesDelegate == null)) {
                this.onEndListEduCoursesDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndListEduCourses);
            }
            if ((this.onListEduCoursesCompletedDelegate == null)) {
                this.onListEduCoursesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEduCoursesCompleted);
            }
            base.InvokeAsync(this.onBeginListEduCoursesDelegate, new object[] {
                        crsMainId}, this.onEndListEduCoursesDelegate, this.onListEduCoursesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginListEduCoursesSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEduCoursesSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndListEduCoursesSub(System.IAsyncResult result) {
            return base.Channel.EndListEduCoursesSub(result);
        }
        
        private System.IAsyncResult OnBeginListEduCoursesSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduCourses)(this)).BeginListEduCoursesSub(callback, asyncState);
        }
        
        private object[] OnEndListEduCoursesSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndListEduCoursesSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEduCoursesSubCompleted(object state) {
            if ((this.ListEduCoursesSubCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEduCoursesSubCompleted(this, new ListEduCoursesSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<ListEduCoursesSubCompletedEventArgs> ListEduCoursesSubCompleted;
        
        public void ListEduCoursesSubAsync() {
            this.ListEduCoursesSubAsync(null);
        }
        
        public void ListEduCoursesSubAsync(object userState) {
            if ((this.onBeginListEduCoursesSubDelegate == null)) {
                this.onBeginListEduCoursesSubDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginListEduCoursesSub);
            }
            if ((this.onEndListEduCoursesSubDelegate == null)) {
                this.onEndListEduCoursesSubDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndListEduCoursesSub);
            }
            if ((this.onListEduCoursesSubCompletedDelegate == null)) {
                this.onListEduCoursesSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEduCoursesSubCompleted);
            }
            base.InvokeAsync(this.onBeginListEduCoursesSubDelegate, null, this.onEndListEduCoursesSubDelegate, this.onListEduCoursesSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginIsCoursesNumExistAll(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCoursesNumExistAll(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndIsCoursesNumExistAll(System.IAsyncResult result) {
            return base.Channel.EndIsCoursesNumExistAll(result);
        }
        
        private System.IAsyncResult OnBeginIsCoursesNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginIsCoursesNumExistAll(crsNum, callback, asyncState);
        }
        
        private object[] OnEndIsCoursesNumExistAll(System.IAsyncResult result) {
            int retVal = ((svcEduCourses)(this)).EndIsCoursesNumExistAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCoursesNumExistAllCompleted(object state) {
            if ((this.IsCoursesNumExistAllCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.IsCoursesNumExistAllCompleted(this, new IsCoursesNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<IsCoursesNumExistAllCompletedEventArgs> IsCoursesNumExistAllCompleted;
        
        public void IsCoursesNumExistAllAsync(string crsNum) {
            this.IsCoursesNumExistAllAsync(crsNum, null);
        }
        
        public void IsCoursesNumExistAllAsync(string crsNum, object userState) {
            if ((this.onBeginIsCoursesNumExistAllDelegate == null)) {
                this.onBeginIsCoursesNumExistAllDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginIsCoursesNumExistAll);
            }
            if ((this.onEndIsCoursesNumExistAllDelegate == null)) {
                this.onEndIsCoursesNumExistAllDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndIsCoursesNumExistAll);
            }
            if ((this.onIsCoursesNumExistAllCompletedDelegate == null)) {
                this.onIsCoursesNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCoursesNumExistAllCompleted);
            }
            base.InvokeAsync(this.onBeginIsCoursesNumExistAllDelegate, new object[] {
                        crsNum}, this.onEndIsCoursesNumExistAllDelegate, this.onIsCoursesNumExistAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginSubCoursesCount(decimal crsMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubCoursesCount(crsMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndSubCoursesCount(System.IAsyncResult result) {
            return base.Channel.EndSubCoursesCount(result);
        }
        
        private System.IAsyncResult OnBeginSubCoursesCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsMainID = ((decimal)(inValues[0]));
            return ((svcEduCourses)(this)).BeginSubCoursesCount(crsMainID, callback, asyncState);
        }
        
        private object[] OnEndSubCoursesCount(System.IAsyncResult result) {
            int retVal = ((svcEduCourses)(this)).EndSubCoursesCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubCoursesCountCompleted(object state) {
            if ((this.SubCoursesCountCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.SubCoursesCountCompleted(this, new SubCoursesCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<SubCoursesCountCompletedEventArgs> SubCoursesCountCompleted;
        
        public void SubCoursesCountAsync(decimal crsMainID) {
            this.SubCoursesCountAsync(crsMainID, null);
        }
        
        public void SubCoursesCountAsync(decimal crsMainID, object userState) {
            if ((this.onBeginSubCoursesCountDelegate == null)) {
                this.onBeginSubCoursesCountDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginSubCoursesCount);
            }
            if ((this.onEndSubCoursesCountDelegate == null)) {
                this.onEndSubCoursesCountDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndSubCoursesCount);
            }
            if ((this.onSubCoursesCountCompletedDelegate == null)) {
                this.onSubCoursesCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubCoursesCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubCoursesCountDelegate, new object[] {
                        crsMainID}, this.onEndSubCoursesCountDelegate, this.onSubCoursesCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginIsCoursesNumExistMain(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCoursesNumExistMain(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndIsCoursesNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsCoursesNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsCoursesNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginIsCoursesNumExistMain(crsNum, callback, asyncState);
        }
        
        private object[] OnEndIsCoursesNumExistMain(System.IAsyncResult result) {
            int retVal = ((svcEduCourses)(this)).EndIsCoursesNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCoursesNumExistMainCompleted(object state) {
            if ((this.IsCoursesNumExistMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.IsCoursesNumExistMainCompleted(this, new IsCoursesNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<IsCoursesNumExistMainCompletedEventArgs> IsCoursesNumExistMainCompleted;
        
        public void IsCoursesNumExistMainAsync(string crsNum) {
            this.IsCoursesNumExistMainAsync(crsNum, null);
        }
        
        public void IsCoursesNumExistMainAsync(string crsNum, object userState) {
            if ((this.onBeginIsCoursesNumExistMainDelegate == null)) {
                this.onBeginIsCoursesNumExistMainDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginIsCoursesNumExistMain);
            }
            if ((this.onEndIsCoursesNumExistMainDelegate == null)) {
                this.onEndIsCoursesNumExistMainDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndIsCoursesNumExistMain);
            }
            if ((this.onIsCoursesNumExistMainCompletedDelegate == null)) {
                this.onIsCoursesNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCoursesNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsCoursesNumExistMainDelegate, new object[] {
                        crsNum}, this.onEndIsCoursesNumExistMainDelegate, this.onIsCoursesNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginIsCoursesNumExistSub(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCoursesNumExistSub(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndIsCoursesNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsCoursesNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsCoursesNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginIsCoursesNumExistSub(crsNum, callback, asyncState);
        }
        
        private object[] OnEndIsCoursesNumExistSub(System.IAsyncResult result) {
            int retVal = ((svcEduCourses)(this)).EndIsCoursesNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCoursesNumExistSubCompleted(object state) {
            if ((this.IsCoursesNumExistSubCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.IsCoursesNumExistSubCompleted(this, new IsCoursesNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<IsCoursesNumExistSubCompletedEventArgs> IsCoursesNumExistSubCompleted;
        
        public void IsCoursesNumExistSubAsync(string crsNum) {
            this.IsCoursesNumExistSubAsync(crsNum, null);
        }
        
        public void IsCoursesNumExistSubAsync(string crsNum, object userState) {
            if ((this.onBeginIsCoursesNumExistSubDelegate == null)) {
                this.onBeginIsCoursesNumExistSubDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginIsCoursesNumExistSub);
            }
            if ((this.onEndIsCoursesNumExistSubDelegate == null)) {
                this.onEndIsCoursesNumExistSubDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndIsCoursesNumExistSub);
            }
            if ((this.onIsCoursesNumExistSubCompletedDelegate == null)) {
                this.onIsCoursesNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCoursesNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsCoursesNumExistSubDelegate, new object[] {
                        crsNum}, this.onEndIsCoursesNumExistSubDelegate, this.onIsCoursesNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCoursesFromCrsNumSub(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoursesFromCrsNumSub(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCoursesFromCrsNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetCoursesFromCrsNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetCoursesFromCrsNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCoursesFromCrsNumSub(crsNum, callback, asyncState);
        }
        
        private object[] OnEndGetCoursesFromCrsNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndGetCoursesFromCrsNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCoursesFromCrsNumSubCompleted(object state) {
            if ((this.GetCoursesFromCrsNumSubCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoursesFromCrsNumSubCompleted(this, new GetCoursesFromCrsNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCoursesFromCrsNumSubCompletedEventArgs> GetCoursesFromCrsNumSubCompleted;
        
        public void GetCoursesFromCrsNumSubAsync(string crsNum) {
            this.GetCoursesFromCrsNumSubAsync(crsNum, null);
        }
        
        public void GetCoursesFromCrsNumSubAsync(string crsNum, object userState) {
            if ((this.onBeginGetCoursesFromCrsNumSubDelegate == null)) {
                this.onBeginGetCoursesFromCrsNumSubDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCoursesFromCrsNumSub);
            }
            if ((this.onEndGetCoursesFromCrsNumSubDelegate == null)) {
                this.onEndGetCoursesFromCrsNumSubDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCoursesFromCrsNumSub);
            }
            if ((this.onGetCoursesFromCrsNumSubCompletedDelegate == null)) {
                this.onGetCoursesFromCrsNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoursesFromCrsNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoursesFromCrsNumSubDelegate, new object[] {
                        crsNum}, this.onEndGetCoursesFromCrsNumSubDelegate, this.onGetCoursesFromCrsNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCoursesFromCrsId(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoursesFromCrsId(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCoursesFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetCoursesFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetCoursesFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCoursesFromCrsId(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetCoursesFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndGetCoursesFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCoursesFromCrsIdCompleted(object state) {
            if ((this.GetCoursesFromCrsIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoursesFromCrsIdCompleted(this, new GetCoursesFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCoursesFromCrsIdCompletedEventArgs> GetCoursesFromCrsIdCompleted;
        
        public void GetCoursesFromCrsIdAsync(System.Nullable<decimal> crsId) {
            this.GetCoursesFromCrsIdAsync(crsId, null);
        }
        
        public void GetCoursesFromCrsIdAsync(System.Nullable<decimal> crsId, object userState) {
            if ((this.onBeginGetCoursesFromCrsIdDelegate == null)) {
                this.onBeginGetCoursesFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCoursesFromCrsId);
            }
            if ((this.onEndGetCoursesFromCrsIdDelegate == null)) {
                this.onEndGetCoursesFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCoursesFromCrsId);
            }
            if ((this.onGetCoursesFromCrsIdCompletedDelegate == null)) {
                this.onGetCoursesFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoursesFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoursesFromCrsIdDelegate, new object[] {
                        crsId}, this.onEndGetCoursesFromCrsIdDelegate, this.onGetCoursesFromCrsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCoursesOrderKeyFromCrsNum(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoursesOrderKeyFromCrsNum(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCoursesOrderKeyFromCrsNum(System.IAsyncResult result) {
            return base.Channel.EndGetCoursesOrderKeyFromCrsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetCoursesOrderKeyFromCrsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCoursesOrderKeyFromCrsNum(crsNum, callback, asyncState);
        }
        
        private object[] OnEndGetCoursesOrderKeyFromCrsNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GetOrderKey> retVal = ((svcEduCourses)(this)).EndGetCoursesOrderKeyFromCrsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCoursesOrderKeyFromCrsNumCompleted(object state) {
            if ((this.GetCoursesOrderKeyFromCrsNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoursesOrderKeyFromCrsNumCompleted(this, new GetCoursesOrderKeyFromCrsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCoursesOrderKeyFromCrsNumCompletedEventArgs> GetCoursesOrderKeyFromCrsNumCompleted;
        
        public void GetCoursesOrderKeyFromCrsNumAsync(string crsNum) {
            this.GetCoursesOrderKeyFromCrsNumAsync(crsNum, null);
        }
        
        public void GetCoursesOrderKeyFromCrsNumAsync(string crsNum, object userState) {
            if ((this.onBeginGetCoursesOrderKeyFromCrsNumDelegate == null)) {
                this.onBeginGetCoursesOrderKeyFromCrsNumDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCoursesOrderKeyFromCrsNum);
            }
            if ((this.onEndGetCoursesOrderKeyFromCrsNumDelegate == null)) {
                this.onEndGetCoursesOrderKeyFromCrsNumDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCoursesOrderKeyFromCrsNum);
            }
            if ((this.onGetCoursesOrderKeyFromCrsNumCompletedDelegate == null)) {
                this.onGetCoursesOrderKeyFromCrsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoursesOrderKeyFromCrsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoursesOrderKeyFromCrsNumDelegate, new object[] {
                        crsNum}, this.onEndGetCoursesOrderKeyFromCrsNumDelegate, this.onGetCoursesOrderKeyFromCrsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCoursesFromCrsNumMain(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoursesFromCrsNumMain(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCoursesFromCrsNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetCoursesFromCrsNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetCoursesFromCrsNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCoursesFromCrsNumMain(crsNum, callback, asyncState);
        }
        
        private object[] OnEndGetCoursesFromCrsNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndGetCoursesFromCrsNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCoursesFromCrsNumMainCompleted(object state) {
            if ((this.GetCoursesFromCrsNumMainCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoursesFromCrsNumMainCompleted(this, new GetCoursesFromCrsNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCoursesFromCrsNumMainCompletedEventArgs> GetCoursesFromCrsNumMainCompleted;
        
        public void GetCoursesFromCrsNumMainAsync(string crsNum) {
            this.GetCoursesFromCrsNumMainAsync(crsNum, null);
        }
        
        public void GetCoursesFromCrsNumMainAsync(string crsNum, object userState) {
            if ((this.onBeginGetCoursesFromCrsNumMainDelegate == null)) {
                this.onBeginGetCoursesFromCrsNumMainDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCoursesFromCrsNumMain);
            }
            if ((this.onEndGetCoursesFromCrsNumMainDelegate == null)) {
                this.onEndGetCoursesFromCrsNumMainDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCoursesFromCrsNumMain);
            }
            if ((this.onGetCoursesFromCrsNumMainCompletedDelegate == null)) {
                this.onGetCoursesFromCrsNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoursesFromCrsNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoursesFromCrsNumMainDelegate, new object[] {
                        crsNum}, this.onEndGetCoursesFromCrsNumMainDelegate, this.onGetCoursesFromCrsNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCoursesFromCrsNum(string crsNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoursesFromCrsNum(crsNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCoursesFromCrsNum(System.IAsyncResult result) {
            return base.Channel.EndGetCoursesFromCrsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetCoursesFromCrsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string crsNum = ((string)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCoursesFromCrsNum(crsNum, callback, asyncState);
        }
        
        private object[] OnEndGetCoursesFromCrsNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndGetCoursesFromCrsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCoursesFromCrsNumCompleted(object state) {
            if ((this.GetCoursesFromCrsNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoursesFromCrsNumCompleted(this, new GetCoursesFromCrsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCoursesFromCrsNumCompletedEventArgs> GetCoursesFromCrsNumCompleted;
        
        public void GetCoursesFromCrsNumAsync(string crsNum) {
            this.GetCoursesFromCrsNumAsync(crsNum, null);
        }
        
        public void GetCoursesFromCrsNumAsync(string crsNum, object userState) {
            if ((this.onBeginGetCoursesFromCrsNumDelegate == null)) {
                this.onBeginGetCoursesFromCrsNumDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCoursesFromCrsNum);
            }
            if ((this.onEndGetCoursesFromCrsNumDelegate == null)) {
                this.onEndGetCoursesFromCrsNumDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCoursesFromCrsNum);
            }
            if ((this.onGetCoursesFromCrsNumCompletedDelegate == null)) {
                this.onGetCoursesFromCrsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoursesFromCrsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoursesFromCrsNumDelegate, new object[] {
                        crsNum}, this.onEndGetCoursesFromCrsNumDelegate, this.onGetCoursesFromCrsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetRowOfCourses(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCourses(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetRowOfCourses(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCourses(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCourses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetRowOfCourses(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCourses(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> retVal = ((svcEduCourses)(this)).EndGetRowOfCourses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCoursesCompleted(object state) {
            if ((this.GetRowOfCoursesCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCoursesCompleted(this, new GetRowOfCoursesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetRowOfCoursesCompletedEventArgs> GetRowOfCoursesCompleted;
        
        public void GetRowOfCoursesAsync(System.Nullable<decimal> crsId) {
            this.GetRowOfCoursesAsync(crsId, null);
        }
        
        public void GetRowOfCoursesAsync(System.Nullable<decimal> crsId, object userState) {
            if ((this.onBeginGetRowOfCoursesDelegate == null)) {
                this.onBeginGetRowOfCoursesDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetRowOfCourses);
            }
            if ((this.onEndGetRowOfCoursesDelegate == null)) {
                this.onEndGetRowOfCoursesDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetRowOfCourses);
            }
            if ((this.onGetRowOfCoursesCompletedDelegate == null)) {
                this.onGetRowOfCoursesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCoursesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCoursesDelegate, new object[] {
                        crsId}, this.onEndGetRowOfCoursesDelegate, this.onGetRowOfCoursesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginSave(RENVAREX.Entities.EDU.EduCourses eduCoursesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees> obsEduCoursesExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> eduPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> obsEduCoursesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(eduCoursesRecord, obsEduCoursesExtraFees, eduPaymentDays, obsEduCoursesAcc, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduCourses eduCoursesRecord = ((RENVAREX.Entities.EDU.EduCourses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees> obsEduCoursesExtraFees = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> eduPaymentDays = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> obsEduCoursesAcc = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[4]));
            return ((svcEduCourses)(this)).BeginSave(eduCoursesRecord, obsEduCoursesExtraFees, eduPaymentDays, obsEduCoursesAcc, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduCourses)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduCourses eduCoursesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees> obsEduCoursesExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> eduPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> obsEduCoursesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveAsync(eduCoursesRecord, obsEduCoursesExtraFees, eduPaymentDays, obsEduCoursesAcc, obsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduCourses eduCoursesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees> obsEduCoursesExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> eduPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> obsEduCoursesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        eduCoursesRecord, 
                        obsEduCoursesExtraFees, 
                        eduPaymentDays, 
                        obsEduCoursesAcc, 
                        obsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduCourses)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetMaxOfOrderKey(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfOrderKey(crsMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetMaxOfOrderKey(crsMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((svcEduCourses)(this)).EndGetMaxOfOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfOrderKeyCompleted(this, new GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> crsMainId) {
            this.GetMaxOfOrderKeyAsync(crsMainId, null);
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> crsMainId, object userState) {
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        crsMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetMaxOfCrsNum(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfCrsNum(crsMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetMaxOfCrsNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfCrsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfCrsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetMaxOfCrsNum(crsMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfCrsNum(System.IAsyncResult result) {
            string retVal = ((svcEduCourses)(this)).EndGetMaxOfCrsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfCrsNumCompleted(object state) {
            if ((this.GetMaxOfCrsNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfCrsNumCompleted(this, new GetMaxOfCrsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetMaxOfCrsNumCompletedEventArgs> GetMaxOfCrsNumCompleted;
        
        public void GetMaxOfCrsNumAsync(System.Nullable<decimal> crsMainId) {
            this.GetMaxOfCrsNumAsync(crsMainId, null);
        }
        
        public void GetMaxOfCrsNumAsync(System.Nullable<decimal> crsMainId, object userState) {
            if ((this.onBeginGetMaxOfCrsNumDelegate == null)) {
                this.onBeginGetMaxOfCrsNumDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetMaxOfCrsNum);
            }
            if ((this.onEndGetMaxOfCrsNumDelegate == null)) {
                this.onEndGetMaxOfCrsNumDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetMaxOfCrsNum);
            }
            if ((this.onGetMaxOfCrsNumCompletedDelegate == null)) {
                this.onGetMaxOfCrsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfCrsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfCrsNumDelegate, new object[] {
                        crsMainId}, this.onEndGetMaxOfCrsNumDelegate, this.onGetMaxOfCrsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCoursesMainFlag(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoursesMainFlag(crsMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCoursesMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetCoursesMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetCoursesMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCoursesMainFlag(crsMainId, callback, asyncState);
        }
        
        private object[] OnEndGetCoursesMainFlag(System.IAsyncResult result) {
            string retVal = ((svcEduCourses)(this)).EndGetCoursesMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCoursesMainFlagCompleted(object state) {
            if ((this.GetCoursesMainFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoursesMainFlagCompleted(this, new GetCoursesMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCoursesMainFlagCompletedEventArgs> GetCoursesMainFlagCompleted;
        
        public void GetCoursesMainFlagAsync(System.Nullable<decimal> crsMainId) {
            this.GetCoursesMainFlagAsync(crsMainId, null);
        }
        
        public void GetCoursesMainFlagAsync(System.Nullable<decimal> crsMainId, object userState) {
            if ((this.onBeginGetCoursesMainFlagDelegate == null)) {
                this.onBeginGetCoursesMainFlagDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCoursesMainFlag);
            }
            if ((this.onEndGetCoursesMainFlagDelegate == null)) {
                this.onEndGetCoursesMainFlagDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCoursesMainFlag);
            }
            if ((this.onGetCoursesMainFlagCompletedDelegate == null)) {
                this.onGetCoursesMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoursesMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoursesMainFlagDelegate, new object[] {
                        crsMainId}, this.onEndGetCoursesMainFlagDelegate, this.onGetCoursesMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduCourses)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((svcEduCourses)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(this, new GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCrsPrvName(System.Nullable<decimal> crsIdPrv, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCrsPrvName(crsIdPrv, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCrsPrvName(System.IAsyncResult result) {
            return base.Channel.EndGetCrsPrvName(result);
        }
        
        private System.IAsyncResult OnBeginGetCrsPrvName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsIdPrv = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCrsPrvName(crsIdPrv, callback, asyncState);
        }
        
        private object[] OnEndGetCrsPrvName(System.IAsyncResult result) {
            string retVal = ((svcEduCourses)(this)).EndGetCrsPrvName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCrsPrvNameCompleted(object state) {
            if ((this.GetCrsPrvNameCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCrsPrvNameCompleted(this, new GetCrsPrvNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCrsPrvNameCompletedEventArgs> GetCrsPrvNameCompleted;
        
        public void GetCrsPrvNameAsync(System.Nullable<decimal> crsIdPrv) {
            this.GetCrsPrvNameAsync(crsIdPrv, null);
        }
        
        public void GetCrsPrvNameAsync(System.Nullable<decimal> crsIdPrv, object userState) {
            if ((this.onBeginGetCrsPrvNameDelegate == null)) {
                this.onBeginGetCrsPrvNameDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCrsPrvName);
            }
            if ((this.onEndGetCrsPrvNameDelegate == null)) {
                this.onEndGetCrsPrvNameDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCrsPrvName);
            }
            if ((this.onGetCrsPrvNameCompletedDelegate == null)) {
                this.onGetCrsPrvNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCrsPrvNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetCrsPrvNameDelegate, new object[] {
                        crsIdPrv}, this.onEndGetCrsPrvNameDelegate, this.onGetCrsPrvNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCourses_ExtraFeesFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCourses_ExtraFeesFromCrsId(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Courses_ExtraFees> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCourses_ExtraFeesFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetCourses_ExtraFeesFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetCourses_ExtraFeesFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCourses_ExtraFeesFromCrsId(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetCourses_ExtraFeesFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Courses_ExtraFees> retVal = ((svcEduCourses)(this)).EndGetCourses_ExtraFeesFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCourses_ExtraFeesFromCrsIdCompleted(object state) {
            if ((this.GetCourses_ExtraFeesFromCrsIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCourses_ExtraFeesFromCrsIdCompleted(this, new GetCourses_ExtraFeesFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCourses_ExtraFeesFromCrsIdCompletedEventArgs> GetCourses_ExtraFeesFromCrsIdCompleted;
        
        public void GetCourses_ExtraFeesFromCrsIdAsync(decimal crsId) {
            this.GetCourses_ExtraFeesFromCrsIdAsync(crsId, null);
        }
        
        public void GetCourses_ExtraFeesFromCrsIdAsync(decimal crsId, object userState) {
            if ((this.onBeginGetCourses_ExtraFeesFromCrsIdDelegate == null)) {
                this.onBeginGetCourses_ExtraFeesFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCourses_ExtraFeesFromCrsId);
            }
            if ((this.onEndGetCourses_ExtraFeesFromCrsIdDelegate == null)) {
                this.onEndGetCourses_ExtraFeesFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCourses_ExtraFeesFromCrsId);
            }
            if ((this.onGetCourses_ExtraFeesFromCrsIdCompletedDelegate == null)) {
                this.onGetCourses_ExtraFeesFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCourses_ExtraFeesFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCourses_ExtraFeesFromCrsIdDelegate, new object[] {
                        crsId}, this.onEndGetCourses_ExtraFeesFromCrsIdDelegate, this.onGetCourses_ExtraFeesFromCrsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetEduPaymentDaysCrsId(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduPaymentDaysCrsId(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetEduPaymentDaysCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduPaymentDaysCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduPaymentDaysCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetEduPaymentDaysCrsId(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduPaymentDaysCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> retVal = ((svcEduCourses)(this)).EndGetEduPaymentDaysCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduPaymentDaysCrsIdCompleted(object state) {
            if ((this.GetEduPaymentDaysCrsIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduPaymentDaysCrsIdCompleted(this, new GetEduPaymentDaysCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetEduPaymentDaysCrsIdCompletedEventArgs> GetEduPaymentDaysCrsIdCompleted;
        
        public void GetEduPaymentDaysCrsIdAsync(System.Nullable<decimal> crsId) {
            this.GetEduPaymentDaysCrsIdAsync(crsId, null);
        }
        
        public void GetEduPaymentDaysCrsIdAsync(System.Nullable<decimal> crsId, object userState) {
            if ((this.onBeginGetEduPaymentDaysCrsIdDelegate == null)) {
                this.onBeginGetEduPaymentDaysCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetEduPaymentDaysCrsId);
            }
            if ((this.onEndGetEduPaymentDaysCrsIdDelegate == null)) {
                this.onEndGetEduPaymentDaysCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetEduPaymentDaysCrsId);
            }
            if ((this.onGetEduPaymentDaysCrsIdCompletedDelegate == null)) {
                this.onGetEduPaymentDaysCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduPaymentDaysCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduPaymentDaysCrsIdDelegate, new object[] {
                        crsId}, this.onEndGetEduPaymentDaysCrsIdDelegate, this.onGetEduPaymentDaysCrsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetCrsAcc_AccountsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCrsAcc_AccountsFromCrsId(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CrsAcc_Accounts> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetCrsAcc_AccountsFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetCrsAcc_AccountsFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetCrsAcc_AccountsFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetCrsAcc_AccountsFromCrsId(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetCrsAcc_AccountsFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CrsAcc_Accounts> retVal = ((svcEduCourses)(this)).EndGetCrsAcc_AccountsFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCrsAcc_AccountsFromCrsIdCompleted(object state) {
            if ((this.GetCrsAcc_AccountsFromCrsIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCrsAcc_AccountsFromCrsIdCompleted(this, new GetCrsAcc_AccountsFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetCrsAcc_AccountsFromCrsIdCompletedEventArgs> GetCrsAcc_AccountsFromCrsIdCompleted;
        
        public void GetCrsAcc_AccountsFromCrsIdAsync(decimal crsId) {
            this.GetCrsAcc_AccountsFromCrsIdAsync(crsId, null);
        }
        
        public void GetCrsAcc_AccountsFromCrsIdAsync(decimal crsId, object userState) {
            if ((this.onBeginGetCrsAcc_AccountsFromCrsIdDelegate == null)) {
                this.onBeginGetCrsAcc_AccountsFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetCrsAcc_AccountsFromCrsId);
            }
            if ((this.onEndGetCrsAcc_AccountsFromCrsIdDelegate == null)) {
                this.onEndGetCrsAcc_AccountsFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetCrsAcc_AccountsFromCrsId);
            }
            if ((this.onGetCrsAcc_AccountsFromCrsIdCompletedDelegate == null)) {
                this.onGetCrsAcc_AccountsFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCrsAcc_AccountsFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCrsAcc_AccountsFromCrsIdDelegate, new object[] {
                        crsId}, this.onEndGetCrsAcc_AccountsFromCrsIdDelegate, this.onGetCrsAcc_AccountsFromCrsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduCoursesService.svcEduCourses.BeginGetEduCoursesAccFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduCoursesAccFromCrsId(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> RENVAREX.Silverlight.EduCoursesService.svcEduCourses.EndGetEduCoursesAccFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduCoursesAccFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduCoursesAccFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            return ((svcEduCourses)(this)).BeginGetEduCoursesAccFromCrsId(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduCoursesAccFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> retVal = ((svcEduCourses)(this)).EndGetEduCoursesAccFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduCoursesAccFromCrsIdCompleted(object state) {
            if ((this.GetEduCoursesAccFromCrsIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduCoursesAccFromCrsIdCompleted(this, new GetEduCoursesAccFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<GetEduCoursesAccFromCrsIdCompletedEventArgs> GetEduCoursesAccFromCrsIdCompleted;
        
        public void GetEduCoursesAccFromCrsIdAsync(decimal crsId) {
            this.GetEduCoursesAccFromCrsIdAsync(crsId, null);
        }
        
        public void GetEduCoursesAccFromCrsIdAsync(decimal crsId, object userState) {
            if ((this.onBeginGetEduCoursesAccFromCrsIdDelegate == null)) {
                this.onBeginGetEduCoursesAccFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginGetEduCoursesAccFromCrsId);
            }
            if ((this.onEndGetEduCoursesAccFromCrsIdDelegate == null)) {
                this.onEndGetEduCoursesAccFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndGetEduCoursesAccFromCrsId);
            }
            if ((this.onGetEduCoursesAccFromCrsIdCompletedDelegate == null)) {
                this.onGetEduCoursesAccFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduCoursesAccFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduCoursesAccFromCrsIdDelegate, new object[] {
                        crsId}, this.onEndGetEduCoursesAccFromCrsIdDelegate, this.onGetEduCoursesAccFromCrsIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcEduCourses>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduCourses>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcEduCourses CreateChannel() {
            return new svcEduCoursesClientChannel(this);
        }
        
        private class svcEduCoursesClientChannel : System.ServiceModel.ClientBase<svcEduCourses>.ChannelBase<svcEduCourses>, svcEduCourses {
            
            public svcEduCoursesClientChannel(System.ServiceModel.ClientBase<svcEduCourses> client) : 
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
            
            public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("reOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public int EndreOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("reOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEduCourses(decimal crsMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsMainId;
                System.IAsyncResult _result = base.BeginInvoke("ListEduCourses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndListEduCourses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("ListEduCourses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEduCoursesSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEduCoursesSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndListEduCoursesSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("ListEduCoursesSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCoursesNumExistAll(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("IsCoursesNumExistAll", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsCoursesNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsCoursesNumExistAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubCoursesCount(decimal crsMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubCoursesCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubCoursesCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubCoursesCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCoursesNumExistMain(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("IsCoursesNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsCoursesNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsCoursesNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCoursesNumExistSub(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("IsCoursesNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsCoursesNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsCoursesNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCoursesFromCrsNumSub(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCoursesFromCrsNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("GetCoursesFromCrsNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCoursesFromCrsId(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetCoursesFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("GetCoursesFromCrsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCoursesOrderKeyFromCrsNum(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCoursesOrderKeyFromCrsNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetCoursesOrderKeyFromCrsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<GetOrderKey>)(base.EndInvoke("GetCoursesOrderKeyFromCrsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCoursesFromCrsNumMain(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCoursesFromCrsNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("GetCoursesFromCrsNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCoursesFromCrsNum(string crsNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCoursesFromCrsNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetCoursesFromCrsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("GetCoursesFromCrsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCourses(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCourses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> EndGetRowOfCourses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCourses>)(base.EndInvoke("GetRowOfCourses", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduCourses eduCoursesRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesExtraFees> obsEduCoursesExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> eduPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> obsEduCoursesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = eduCoursesRecord;
                _args[1] = obsEduCoursesExtraFees;
                _args[2] = eduPaymentDays;
                _args[3] = obsEduCoursesAcc;
                _args[4] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfCrsNum(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfCrsNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfCrsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfCrsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCoursesMainFlag(System.Nullable<decimal> crsMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetCoursesMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCoursesMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCoursesMainFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLevel", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxLevel(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxLevel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCrsPrvName(System.Nullable<decimal> crsIdPrv, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsIdPrv;
                System.IAsyncResult _result = base.BeginInvoke("GetCrsPrvName", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCrsPrvName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCrsPrvName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCourses_ExtraFeesFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetCourses_ExtraFeesFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Courses_ExtraFees> EndGetCourses_ExtraFeesFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Courses_ExtraFees> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Courses_ExtraFees>)(base.EndInvoke("GetCourses_ExtraFeesFromCrsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduPaymentDaysCrsId(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduPaymentDaysCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> EndGetEduPaymentDaysCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduPaymentDays>)(base.EndInvoke("GetEduPaymentDaysCrsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCrsAcc_AccountsFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetCrsAcc_AccountsFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CrsAcc_Accounts> EndGetCrsAcc_AccountsFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CrsAcc_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CrsAcc_Accounts>)(base.EndInvoke("GetCrsAcc_AccountsFromCrsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduCoursesAccFromCrsId(decimal crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduCoursesAccFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> EndGetEduCoursesAccFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduCoursesAcc>)(base.EndInvoke("GetEduCoursesAccFromCrsId", _args, result)));
                return _result;
            }
        }
    }
}

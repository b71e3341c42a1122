namespace RENVAREX.Silverlight.EduClassesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduClassesClient : System.ServiceModel.ClientBase<svcEduClasses>, svcEduClasses {
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetDaysCommonsDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetDaysCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDaysCommonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginSaveEduClassesDaysDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndSaveEduClassesDaysDelegate;
        
        private System.Threading.SendOrPostCallback onSaveEduClassesDaysCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetMaxEduClassesNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetMaxEduClassesNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxEduClassesNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetNumOfStdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetNumOfStdDelegate;
        
        private System.Threading.SendOrPostCallback onGetNumOfStdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetCrsIdPrvDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetCrsIdPrvDelegate;
        
        private System.Threading.SendOrPostCallback onGetCrsIdPrvCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetClassesPresenceCountDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetClassesPresenceCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetClassesPresenceCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetClasses_Courses_Locations_TeachersFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetClasses_Courses_Locations_TeachersFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClasses_Courses_Locations_TeachersFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetClsAcc_AccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetClsAcc_AccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetClsAcc_AccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetClsAccTchr_AccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetClsAccTchr_AccountsDelegate;
        
        private System.Threading.SendOrPostCallback onGetClsAccTchr_AccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetLessons_CommonsFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetLessons_CommonsFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLessons_CommonsFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClassesDaysFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClassesDaysFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClassesDaysFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClassesAccFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClassesAccFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClassesAccFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClassesAccFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClassesAccFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClassesAccFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClsPaymentDaysFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClsPaymentDaysFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClsPaymentDaysFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClsPaymentDaysFromCrsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClsPaymentDaysFromCrsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClsPaymentDaysFromCrsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClassesAccTchrFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClassesAccTchrFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClassesAccTchrFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetEduClassesAccTchrDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetEduClassesAccTchrDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduClassesAccTchrCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetRegistration_StudentsFromClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetRegistration_StudentsFromClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegistration_StudentsFromClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginCpyFromPvrCrsDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndCpyFromPvrCrsDelegate;
        
        private System.Threading.SendOrPostCallback onCpyFromPvrCrsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginDeleteRegDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndDeleteRegDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRegCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetClsDaysIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetClsDaysIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClsDaysIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginGetDayFromDateDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndGetDayFromDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetDayFromDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginStdPresenceDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndStdPresenceDelegate;
        
        private System.Threading.SendOrPostCallback onStdPresenceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduClassesClient() {
        }
        
        public svcEduClassesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduClassesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduClassesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduClassesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;

        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetDaysCommonsCompletedEventArgs> GetDaysCommonsCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<SaveEduClassesDaysCompletedEventArgs> SaveEduClassesDaysCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxEduClassesNumCompletedEventArgs> GetMaxEduClassesNumCompleted;
        
        public event System.EventHandler<GetNumOfStdCompletedEventArgs> GetNumOfStdCompleted;
        
        public event System.EventHandler<GetCrsIdPrvCompletedEventArgs> GetCrsIdPrvCompleted;
        
        public event System.EventHandler<GetClassesPresenceCountCompletedEventArgs> GetClassesPresenceCountCompleted;
        
        public event System.EventHandler<GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs> GetClasses_Courses_Locations_TeachersFromClsIdCompleted;
        
        public event System.EventHandler<GetClsAcc_AccountsCompletedEventArgs> GetClsAcc_AccountsCompleted;
        
        public event System.EventHandler<GetClsAccTchr_AccountsCompletedEventArgs> GetClsAccTchr_AccountsCompleted;
        
        public event System.EventHandler<GetLessons_CommonsFromClsIdCompletedEventArgs> GetLessons_CommonsFromClsIdCompleted;
        
        public event System.EventHandler<GetEduClassesDaysFromClsIdCompletedEventArgs> GetEduClassesDaysFromClsIdCompleted;
        
        public event System.EventHandler<GetEduClassesAccFromClsIdCompletedEventArgs> GetEduClassesAccFromClsIdCompleted;
        
        public event System.EventHandler<GetEduClassesAccFromCrsIdCompletedEventArgs> GetEduClassesAccFromCrsIdCompleted;
        
        public event System.EventHandler<GetEduClsPaymentDaysFromClsIdCompletedEventArgs> GetEduClsPaymentDaysFromClsIdCompleted;
        
        public event System.EventHandler<GetEduClsPaymentDaysFromCrsIdCompletedEventArgs> GetEduClsPaymentDaysFromCrsIdCompleted;
        
        public event System.EventHandler<GetEduClassesAccTchrFromClsIdCompletedEventArgs> GetEduClassesAccTchrFromClsIdCompleted;
        
        public event System.EventHandler<GetEduClassesAccTchrCompletedEventArgs> GetEduClassesAccTchrCompleted;
        
        public event System.EventHandler<GetRegistration_StudentsFromClsIdCompletedEventArgs> GetRegistration_StudentsFromClsIdCompleted;
        
        public event System.EventHandler<CpyFromPvrCrsCompletedEventArgs> CpyFromPvrCrsCompleted;
        
        public event System.EventHandler<DeleteRegCompletedEventArgs> DeleteRegCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<GetClsDaysIdCompletedEventArgs> GetClsDaysIdCompleted;
        
        public event System.EventHandler<GetDayFromDateCompletedEventArgs> GetDayFromDateCompleted;
        
        public event System.EventHandler<StdPresenceCompletedEventArgs> StdPresenceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduClasses.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduClasses)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduClasses)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcEduClasses.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduClasses)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcEduClasses)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetDaysCommons(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDaysCommons(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> svcEduClasses.EndGetDaysCommons(System.IAsyncResult result) {
            return base.Channel.EndGetDaysCommons(result);
        }
        
        private System.IAsyncResult OnBeginGetDaysCommons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduClasses)(this)).BeginGetDaysCommons(callback, asyncState);
        }
        
        private object[] OnEndGetDaysCommons(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> retVal = ((svcEduClasses)(this)).EndGetDaysCommons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDaysCommonsCompleted(object state) {
            if ((this.GetDaysCommonsCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetDaysCommonsCompleted(this, new GetDaysCommonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDaysCommonsAsync() {
            this.GetDaysCommonsAsync(null);
        }
        
        public void GetDaysCommonsAsync(object userState) {
            if ((this.onBeginGetDaysCommonsDelegate == null)) {
                this.onBeginGetDaysCommonsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetDaysCommons);
            }
            if ((this.onEndGetDaysCommonsDelegate == null)) {
                this.onEndGetDaysCommonsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetDaysCommons);
            }
            if ((this.onGetDaysCommonsCompletedDelegate == null)) {
                this.onGetDaysCommonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDaysCommonsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDaysCommonsDelegate, null, this.onEndGetDaysCommonsDelegate, this.onGetDaysCommonsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginSave(RENVAREX.Entities.EDU.EduClasses eduClasses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime> obsEduLessonsTime, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> obsEduClassesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> obsEduClassesAccTchr, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> obsEduClsPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, bool obsFlag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(eduClasses, obsEduLessonsTime, obsEduClassesAcc, obsEduClassesAccTchr, obsEduClsPaymentDays, obsDeletedEntityInfo, obsFlag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClasses.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduClasses eduClasses = ((RENVAREX.Entities.EDU.EduClasses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime> obsEduLessonsTime = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> obsEduClassesAcc = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> obsEduClassesAccTchr = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> obsEduClsPaymentDays = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[5]));
            bool obsFlag = ((bool)(inValues[6]));
            return ((svcEduClasses)(this)).BeginSave(eduClasses, obsEduLessonsTime, obsEduClassesAcc, obsEduClassesAccTchr, obsEduClsPaymentDays, obsDeletedEntityInfo, obsFlag, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClasses)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduClasses eduClasses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime> obsEduLessonsTime, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> obsEduClassesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> obsEduClassesAccTchr, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> obsEduClsPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, bool obsFlag) {
            this.SaveAsync(eduClasses, obsEduLessonsTime, obsEduClassesAcc, obsEduClassesAccTchr, obsEduClsPaymentDays, obsDeletedEntityInfo, obsFlag, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduClasses eduClasses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime> obsEduLessonsTime, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> obsEduClassesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> obsEduClassesAccTchr, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> obsEduClsPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, bool obsFlag, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        eduClasses,
                        obsEduLessonsTime,
                        obsEduClassesAcc,
                        obsEduClassesAccTchr,
                        obsEduClsPaymentDays,
                        obsDeletedEntityInfo,
                        obsFlag}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginSaveEduClassesDays(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> obsEduClassesDays, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveEduClassesDays(obsEduClassesDays, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClasses.EndSaveEduClassesDays(System.IAsyncResult result) {
            return base.Channel.EndSaveEduClassesDays(result);
        }
        
        private System.IAsyncResult OnBeginSaveEduClassesDays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> obsEduClassesDays = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays>)(inValues[0]));
            return ((svcEduClasses)(this)).BeginSaveEduClassesDays(obsEduClassesDays, callback, asyncState);
        }
        
        private object[] OnEndSaveEduClassesDays(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClasses)(this)).EndSaveEduClassesDays(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveEduClassesDaysCompleted(object state) {
            if ((this.SaveEduClassesDaysCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveEduClassesDaysCompleted(this, new SaveEduClassesDaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveEduClassesDaysAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> obsEduClassesDays) {
            this.SaveEduClassesDaysAsync(obsEduClassesDays, null);
        }
        
        public void SaveEduClassesDaysAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> obsEduClassesDays, object userState) {
            if ((this.onBeginSaveEduClassesDaysDelegate == null)) {
                this.onBeginSaveEduClassesDaysDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginSaveEduClassesDays);
            }
            if ((this.onEndSaveEduClassesDaysDelegate == null)) {
                this.onEndSaveEduClassesDaysDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndSaveEduClassesDays);
            }
            if ((this.onSaveEduClassesDaysCompletedDelegate == null)) {
                this.onSaveEduClassesDaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEduClassesDaysCompleted);
            }
            base.InvokeAsync(this.onBeginSaveEduClassesDaysDelegate, new object[] {
                        obsEduClassesDays}, this.onEndSaveEduClassesDaysDelegate, this.onSaveEduClassesDaysCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClasses.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcEduClasses)(this)).BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClasses)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetMaxEduClassesNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxEduClassesNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEduClasses.EndGetMaxEduClassesNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxEduClassesNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxEduClassesNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduClasses)(this)).BeginGetMaxEduClassesNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxEduClassesNum(System.IAsyncResult result) {
            string retVal = ((svcEduClasses)(this)).EndGetMaxEduClassesNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxEduClassesNumCompleted(object state) {
            if ((this.GetMaxEduClassesNumCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxEduClassesNumCompleted(this, new GetMaxEduClassesNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxEduClassesNumAsync() {
            this.GetMaxEduClassesNumAsync(null);
        }
        
        public void GetMaxEduClassesNumAsync(object userState) {
            if ((this.onBeginGetMaxEduClassesNumDelegate == null)) {
                this.onBeginGetMaxEduClassesNumDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetMaxEduClassesNum);
            }
            if ((this.onEndGetMaxEduClassesNumDelegate == null)) {
                this.onEndGetMaxEduClassesNumDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetMaxEduClassesNum);
            }
            if ((this.onGetMaxEduClassesNumCompletedDelegate == null)) {
                this.onGetMaxEduClassesNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxEduClassesNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxEduClassesNumDelegate, null, this.onEndGetMaxEduClassesNumDelegate, this.onGetMaxEduClassesNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetNumOfStd(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNumOfStd(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcEduClasses.EndGetNumOfStd(System.IAsyncResult result) {
            return base.Channel.EndGetNumOfStd(result);
        }
        
        private System.IAsyncResult OnBeginGetNumOfStd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetNumOfStd(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetNumOfStd(System.IAsyncResult result) {
            int retVal = ((svcEduClasses)(this)).EndGetNumOfStd(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNumOfStdCompleted(object state) {
            if ((this.GetNumOfStdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetNumOfStdCompleted(this, new GetNumOfStdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNumOfStdAsync(decimal clsId) {
            this.GetNumOfStdAsync(clsId, null);
        }
        
        public void GetNumOfStdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetNumOfStdDelegate == null)) {
                this.onBeginGetNumOfStdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetNumOfStd);
            }
            if ((this.onEndGetNumOfStdDelegate == null)) {
                this.onEndGetNumOfStdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetNumOfStd);
            }
            if ((this.onGetNumOfStdCompletedDelegate == null)) {
                this.onGetNumOfStdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNumOfStdCompleted);
            }
            base.InvokeAsync(this.onBeginGetNumOfStdDelegate, new object[] {
                        clsId}, this.onEndGetNumOfStdDelegate, this.onGetNumOfStdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetCrsIdPrv(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCrsIdPrv(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClasses.EndGetCrsIdPrv(System.IAsyncResult result) {
            return base.Channel.EndGetCrsIdPrv(result);
        }
        
        private System.IAsyncResult OnBeginGetCrsIdPrv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetCrsIdPrv(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetCrsIdPrv(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClasses)(this)).EndGetCrsIdPrv(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCrsIdPrvCompleted(object state) {
            if ((this.GetCrsIdPrvCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCrsIdPrvCompleted(this, new GetCrsIdPrvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCrsIdPrvAsync(System.Nullable<decimal> crsId) {
            this.GetCrsIdPrvAsync(crsId, null);
        }
        
        public void GetCrsIdPrvAsync(System.Nullable<decimal> crsId, object userState) {
            if ((this.onBeginGetCrsIdPrvDelegate == null)) {
                this.onBeginGetCrsIdPrvDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetCrsIdPrv);
            }
            if ((this.onEndGetCrsIdPrvDelegate == null)) {
                this.onEndGetCrsIdPrvDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetCrsIdPrv);
            }
            if ((this.onGetCrsIdPrvCompletedDelegate == null)) {
                this.onGetCrsIdPrvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCrsIdPrvCompleted);
            }
            base.InvokeAsync(this.onBeginGetCrsIdPrvDelegate, new object[] {
                        crsId}, this.onEndGetCrsIdPrvDelegate, this.onGetCrsIdPrvCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetClassesPresenceCount(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClassesPresenceCount(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEduClasses.EndGetClassesPresenceCount(System.IAsyncResult result) {
            return base.Channel.EndGetClassesPresenceCount(result);
        }
        
        private System.IAsyncResult OnBeginGetClassesPresenceCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetClassesPresenceCount(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetClassesPresenceCount(System.IAsyncResult result) {
            string retVal = ((svcEduClasses)(this)).EndGetClassesPresenceCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClassesPresenceCountCompleted(object state) {
            if ((this.GetClassesPresenceCountCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClassesPresenceCountCompleted(this, new GetClassesPresenceCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClassesPresenceCountAsync(decimal clsId) {
            this.GetClassesPresenceCountAsync(clsId, null);
        }
        
        public void GetClassesPresenceCountAsync(decimal clsId, object userState) {
            if ((this.onBeginGetClassesPresenceCountDelegate == null)) {
                this.onBeginGetClassesPresenceCountDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetClassesPresenceCount);
            }
            if ((this.onEndGetClassesPresenceCountDelegate == null)) {
                this.onEndGetClassesPresenceCountDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetClassesPresenceCount);
            }
            if ((this.onGetClassesPresenceCountCompletedDelegate == null)) {
                this.onGetClassesPresenceCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClassesPresenceCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetClassesPresenceCountDelegate, new object[] {
                        clsId}, this.onEndGetClassesPresenceCountDelegate, this.onGetClassesPresenceCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetClasses_Courses_Locations_TeachersFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClasses_Courses_Locations_TeachersFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations_Teachers_Commons> svcEduClasses.EndGetClasses_Courses_Locations_TeachersFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetClasses_Courses_Locations_TeachersFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetClasses_Courses_Locations_TeachersFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetClasses_Courses_Locations_TeachersFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetClasses_Courses_Locations_TeachersFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations_Teachers_Commons> retVal = ((svcEduClasses)(this)).EndGetClasses_Courses_Locations_TeachersFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClasses_Courses_Locations_TeachersFromClsIdCompleted(object state) {
            if ((this.GetClasses_Courses_Locations_TeachersFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClasses_Courses_Locations_TeachersFromClsIdCompleted(this, new GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClasses_Courses_Locations_TeachersFromClsIdAsync(decimal clsId) {
            this.GetClasses_Courses_Locations_TeachersFromClsIdAsync(clsId, null);
        }
        
        public void GetClasses_Courses_Locations_TeachersFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetClasses_Courses_Locations_TeachersFromClsIdDelegate == null)) {
                this.onBeginGetClasses_Courses_Locations_TeachersFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetClasses_Courses_Locations_TeachersFromClsId);
            }
            if ((this.onEndGetClasses_Courses_Locations_TeachersFromClsIdDelegate == null)) {
                this.onEndGetClasses_Courses_Locations_TeachersFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetClasses_Courses_Locations_TeachersFromClsId);
            }
            if ((this.onGetClasses_Courses_Locations_TeachersFromClsIdCompletedDelegate == null)) {
                this.onGetClasses_Courses_Locations_TeachersFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClasses_Courses_Locations_TeachersFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClasses_Courses_Locations_TeachersFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetClasses_Courses_Locations_TeachersFromClsIdDelegate, this.onGetClasses_Courses_Locations_TeachersFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetClsAcc_Accounts(decimal clsId, decimal tchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClsAcc_Accounts(clsId, tchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAcc_Accounts> svcEduClasses.EndGetClsAcc_Accounts(System.IAsyncResult result) {
            return base.Channel.EndGetClsAcc_Accounts(result);
        }
        
        private System.IAsyncResult OnBeginGetClsAcc_Accounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            decimal tchrId = ((decimal)(inValues[1]));
            return ((svcEduClasses)(this)).BeginGetClsAcc_Accounts(clsId, tchrId, callback, asyncState);
        }
        
        private object[] OnEndGetClsAcc_Accounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAcc_Accounts> retVal = ((svcEduClasses)(this)).EndGetClsAcc_Accounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClsAcc_AccountsCompleted(object state) {
            if ((this.GetClsAcc_AccountsCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClsAcc_AccountsCompleted(this, new GetClsAcc_AccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClsAcc_AccountsAsync(decimal clsId, decimal tchrId) {
            this.GetClsAcc_AccountsAsync(clsId, tchrId, null);
        }
        
        public void GetClsAcc_AccountsAsync(decimal clsId, decimal tchrId, object userState) {
            if ((this.onBeginGetClsAcc_AccountsDelegate == null)) {
                this.onBeginGetClsAcc_AccountsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetClsAcc_Accounts);
            }
            if ((this.onEndGetClsAcc_AccountsDelegate == null)) {
                this.onEndGetClsAcc_AccountsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetClsAcc_Accounts);
            }
            if ((this.onGetClsAcc_AccountsCompletedDelegate == null)) {
                this.onGetClsAcc_AccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClsAcc_AccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClsAcc_AccountsDelegate, new object[] {
                        clsId,
                        tchrId}, this.onEndGetClsAcc_AccountsDelegate, this.onGetClsAcc_AccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetClsAccTchr_Accounts(decimal clsId, decimal crsId, decimal tchrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClsAccTchr_Accounts(clsId, crsId, tchrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAccTchr_Accounts> svcEduClasses.EndGetClsAccTchr_Accounts(System.IAsyncResult result) {
            return base.Channel.EndGetClsAccTchr_Accounts(result);
        }
        
        private System.IAsyncResult OnBeginGetClsAccTchr_Accounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            decimal crsId = ((decimal)(inValues[1]));
            decimal tchrId = ((decimal)(inValues[2]));
            return ((svcEduClasses)(this)).BeginGetClsAccTchr_Accounts(clsId, crsId, tchrId, callback, asyncState);
        }
        
        private object[] OnEndGetClsAccTchr_Accounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAccTchr_Accounts> retVal = ((svcEduClasses)(this)).EndGetClsAccTchr_Accounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClsAccTchr_AccountsCompleted(object state) {
            if ((this.GetClsAccTchr_AccountsCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClsAccTchr_AccountsCompleted(this, new GetClsAccTchr_AccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClsAccTchr_AccountsAsync(decimal clsId, decimal crsId, decimal tchrId) {
            this.GetClsAccTchr_AccountsAsync(clsId, crsId, tchrId, null);
        }
        
        public void GetClsAccTchr_AccountsAsync(decimal clsId, decimal crsId, decimal tchrId, object userState) {
            if ((this.onBeginGetClsAccTchr_AccountsDelegate == null)) {
                this.onBeginGetClsAccTchr_AccountsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetClsAccTchr_Accounts);
            }
            if ((this.onEndGetClsAccTchr_AccountsDelegate == null)) {
                this.onEndGetClsAccTchr_AccountsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetClsAccTchr_Accounts);
            }
            if ((this.onGetClsAccTchr_AccountsCompletedDelegate == null)) {
                this.onGetClsAccTchr_AccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClsAccTchr_AccountsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClsAccTchr_AccountsDelegate, new object[] {
                        clsId,
                        crsId,
                        tchrId}, this.onEndGetClsAccTchr_AccountsDelegate, this.onGetClsAccTchr_AccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetLessons_CommonsFromClsId(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLessons_CommonsFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Lessons_Commons> svcEduClasses.EndGetLessons_CommonsFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetLessons_CommonsFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetLessons_CommonsFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> clsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetLessons_CommonsFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetLessons_CommonsFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Lessons_Commons> retVal = ((svcEduClasses)(this)).EndGetLessons_CommonsFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLessons_CommonsFromClsIdCompleted(object state) {
            if ((this.GetLessons_CommonsFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLessons_CommonsFromClsIdCompleted(this, new GetLessons_CommonsFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLessons_CommonsFromClsIdAsync(System.Nullable<decimal> clsId) {
            this.GetLessons_CommonsFromClsIdAsync(clsId, null);
        }
        
        public void GetLessons_CommonsFromClsIdAsync(System.Nullable<decimal> clsId, object userState) {
            if ((this.onBeginGetLessons_CommonsFromClsIdDelegate == null)) {
                this.onBeginGetLessons_CommonsFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetLessons_CommonsFromClsId);
            }
            if ((this.onEndGetLessons_CommonsFromClsIdDelegate == null)) {
                this.onEndGetLessons_CommonsFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetLessons_CommonsFromClsId);
            }
            if ((this.onGetLessons_CommonsFromClsIdCompletedDelegate == null)) {
                this.onGetLessons_CommonsFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLessons_CommonsFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLessons_CommonsFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetLessons_CommonsFromClsIdDelegate, this.onGetLessons_CommonsFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClassesDaysFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClassesDaysFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> svcEduClasses.EndGetEduClassesDaysFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduClassesDaysFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClassesDaysFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetEduClassesDaysFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClassesDaysFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> retVal = ((svcEduClasses)(this)).EndGetEduClassesDaysFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClassesDaysFromClsIdCompleted(object state) {
            if ((this.GetEduClassesDaysFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClassesDaysFromClsIdCompleted(this, new GetEduClassesDaysFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClassesDaysFromClsIdAsync(decimal clsId) {
            this.GetEduClassesDaysFromClsIdAsync(clsId, null);
        }
        
        public void GetEduClassesDaysFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetEduClassesDaysFromClsIdDelegate == null)) {
                this.onBeginGetEduClassesDaysFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClassesDaysFromClsId);
            }
            if ((this.onEndGetEduClassesDaysFromClsIdDelegate == null)) {
                this.onEndGetEduClassesDaysFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClassesDaysFromClsId);
            }
            if ((this.onGetEduClassesDaysFromClsIdCompletedDelegate == null)) {
                this.onGetEduClassesDaysFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClassesDaysFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClassesDaysFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetEduClassesDaysFromClsIdDelegate, this.onGetEduClassesDaysFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClassesAccFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClassesAccFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> svcEduClasses.EndGetEduClassesAccFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduClassesAccFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClassesAccFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetEduClassesAccFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClassesAccFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> retVal = ((svcEduClasses)(this)).EndGetEduClassesAccFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClassesAccFromClsIdCompleted(object state) {
            if ((this.GetEduClassesAccFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClassesAccFromClsIdCompleted(this, new GetEduClassesAccFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClassesAccFromClsIdAsync(decimal clsId) {
            this.GetEduClassesAccFromClsIdAsync(clsId, null);
        }
        
        public void GetEduClassesAccFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetEduClassesAccFromClsIdDelegate == null)) {
                this.onBeginGetEduClassesAccFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClassesAccFromClsId);
            }
            if ((this.onEndGetEduClassesAccFromClsIdDelegate == null)) {
                this.onEndGetEduClassesAccFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClassesAccFromClsId);
            }
            if ((this.onGetEduClassesAccFromClsIdCompletedDelegate == null)) {
                this.onGetEduClassesAccFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClassesAccFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClassesAccFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetEduClassesAccFromClsIdDelegate, this.onGetEduClassesAccFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClassesAccFromCrsId(decimal crsId, decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClassesAccFromCrsId(crsId, clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> svcEduClasses.EndGetEduClassesAccFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduClassesAccFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClassesAccFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            decimal clsId = ((decimal)(inValues[1]));
            return ((svcEduClasses)(this)).BeginGetEduClassesAccFromCrsId(crsId, clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClassesAccFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> retVal = ((svcEduClasses)(this)).EndGetEduClassesAccFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClassesAccFromCrsIdCompleted(object state) {
            if ((this.GetEduClassesAccFromCrsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClassesAccFromCrsIdCompleted(this, new GetEduClassesAccFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClassesAccFromCrsIdAsync(decimal crsId, decimal clsId) {
            this.GetEduClassesAccFromCrsIdAsync(crsId, clsId, null);
        }
        
        public void GetEduClassesAccFromCrsIdAsync(decimal crsId, decimal clsId, object userState) {
            if ((this.onBeginGetEduClassesAccFromCrsIdDelegate == null)) {
                this.onBeginGetEduClassesAccFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClassesAccFromCrsId);
            }
            if ((this.onEndGetEduClassesAccFromCrsIdDelegate == null)) {
                this.onEndGetEduClassesAccFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClassesAccFromCrsId);
            }
            if ((this.onGetEduClassesAccFromCrsIdCompletedDelegate == null)) {
                this.onGetEduClassesAccFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClassesAccFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClassesAccFromCrsIdDelegate, new object[] {
                        crsId,
                        clsId}, this.onEndGetEduClassesAccFromCrsIdDelegate, this.onGetEduClassesAccFromCrsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClsPaymentDaysFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClsPaymentDaysFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> svcEduClasses.EndGetEduClsPaymentDaysFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduClsPaymentDaysFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClsPaymentDaysFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetEduClsPaymentDaysFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClsPaymentDaysFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> retVal = ((svcEduClasses)(this)).EndGetEduClsPaymentDaysFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClsPaymentDaysFromClsIdCompleted(object state) {
            if ((this.GetEduClsPaymentDaysFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClsPaymentDaysFromClsIdCompleted(this, new GetEduClsPaymentDaysFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClsPaymentDaysFromClsIdAsync(decimal clsId) {
            this.GetEduClsPaymentDaysFromClsIdAsync(clsId, null);
        }
        
        public void GetEduClsPaymentDaysFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetEduClsPaymentDaysFromClsIdDelegate == null)) {
                this.onBeginGetEduClsPaymentDaysFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClsPaymentDaysFromClsId);
            }
            if ((this.onEndGetEduClsPaymentDaysFromClsIdDelegate == null)) {
                this.onEndGetEduClsPaymentDaysFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClsPaymentDaysFromClsId);
            }
            if ((this.onGetEduClsPaymentDaysFromClsIdCompletedDelegate == null)) {
                this.onGetEduClsPaymentDaysFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClsPaymentDaysFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClsPaymentDaysFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetEduClsPaymentDaysFromClsIdDelegate, this.onGetEduClsPaymentDaysFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClsPaymentDaysFromCrsId(decimal crsId, decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClsPaymentDaysFromCrsId(crsId, clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> svcEduClasses.EndGetEduClsPaymentDaysFromCrsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduClsPaymentDaysFromCrsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClsPaymentDaysFromCrsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            decimal clsId = ((decimal)(inValues[1]));
            return ((svcEduClasses)(this)).BeginGetEduClsPaymentDaysFromCrsId(crsId, clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClsPaymentDaysFromCrsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> retVal = ((svcEduClasses)(this)).EndGetEduClsPaymentDaysFromCrsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClsPaymentDaysFromCrsIdCompleted(object state) {
            if ((this.GetEduClsPaymentDaysFromCrsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClsPaymentDaysFromCrsIdCompleted(this, new GetEduClsPaymentDaysFromCrsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClsPaymentDaysFromCrsIdAsync(decimal crsId, decimal clsId) {
            this.GetEduClsPaymentDaysFromCrsIdAsync(crsId, clsId, null);
        }
        
        public void GetEduClsPaymentDaysFromCrsIdAsync(decimal crsId, decimal clsId, object userState) {
            if ((this.onBeginGetEduClsPaymentDaysFromCrsIdDelegate == null)) {
                this.onBeginGetEduClsPaymentDaysFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClsPaymentDaysFromCrsId);
            }
            if ((this.onEndGetEduClsPaymentDaysFromCrsIdDelegate == null)) {
                this.onEndGetEduClsPaymentDaysFromCrsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClsPaymentDaysFromCrsId);
            }
            if ((this.onGetEduClsPaymentDaysFromCrsIdCompletedDelegate == null)) {
                this.onGetEduClsPaymentDaysFromCrsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClsPaymentDaysFromCrsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClsPaymentDaysFromCrsIdDelegate, new object[] {
                        crsId,
                        clsId}, this.onEndGetEduClsPaymentDaysFromCrsIdDelegate, this.onGetEduClsPaymentDaysFromCrsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClassesAccTchrFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClassesAccTchrFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> svcEduClasses.EndGetEduClassesAccTchrFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduClassesAccTchrFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClassesAccTchrFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetEduClassesAccTchrFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClassesAccTchrFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> retVal = ((svcEduClasses)(this)).EndGetEduClassesAccTchrFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClassesAccTchrFromClsIdCompleted(object state) {
            if ((this.GetEduClassesAccTchrFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClassesAccTchrFromClsIdCompleted(this, new GetEduClassesAccTchrFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClassesAccTchrFromClsIdAsync(decimal clsId) {
            this.GetEduClassesAccTchrFromClsIdAsync(clsId, null);
        }
        
        public void GetEduClassesAccTchrFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetEduClassesAccTchrFromClsIdDelegate == null)) {
                this.onBeginGetEduClassesAccTchrFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClassesAccTchrFromClsId);
            }
            if ((this.onEndGetEduClassesAccTchrFromClsIdDelegate == null)) {
                this.onEndGetEduClassesAccTchrFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClassesAccTchrFromClsId);
            }
            if ((this.onGetEduClassesAccTchrFromClsIdCompletedDelegate == null)) {
                this.onGetEduClassesAccTchrFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClassesAccTchrFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClassesAccTchrFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetEduClassesAccTchrFromClsIdDelegate, this.onGetEduClassesAccTchrFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetEduClassesAccTchr(decimal crsId, decimal tchrId, decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduClassesAccTchr(crsId, tchrId, clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> svcEduClasses.EndGetEduClassesAccTchr(System.IAsyncResult result) {
            return base.Channel.EndGetEduClassesAccTchr(result);
        }
        
        private System.IAsyncResult OnBeginGetEduClassesAccTchr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            decimal tchrId = ((decimal)(inValues[1]));
            decimal clsId = ((decimal)(inValues[2]));
            return ((svcEduClasses)(this)).BeginGetEduClassesAccTchr(crsId, tchrId, clsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduClassesAccTchr(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> retVal = ((svcEduClasses)(this)).EndGetEduClassesAccTchr(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduClassesAccTchrCompleted(object state) {
            if ((this.GetEduClassesAccTchrCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduClassesAccTchrCompleted(this, new GetEduClassesAccTchrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduClassesAccTchrAsync(decimal crsId, decimal tchrId, decimal clsId) {
            this.GetEduClassesAccTchrAsync(crsId, tchrId, clsId, null);
        }
        
        public void GetEduClassesAccTchrAsync(decimal crsId, decimal tchrId, decimal clsId, object userState) {
            if ((this.onBeginGetEduClassesAccTchrDelegate == null)) {
                this.onBeginGetEduClassesAccTchrDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetEduClassesAccTchr);
            }
            if ((this.onEndGetEduClassesAccTchrDelegate == null)) {
                this.onEndGetEduClassesAccTchrDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetEduClassesAccTchr);
            }
            if ((this.onGetEduClassesAccTchrCompletedDelegate == null)) {
                this.onGetEduClassesAccTchrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduClassesAccTchrCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduClassesAccTchrDelegate, new object[] {
                        crsId,
                        tchrId,
                        clsId}, this.onEndGetEduClassesAccTchrDelegate, this.onGetEduClassesAccTchrCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetRegistration_StudentsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegistration_StudentsFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> svcEduClasses.EndGetRegistration_StudentsFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetRegistration_StudentsFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetRegistration_StudentsFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetRegistration_StudentsFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetRegistration_StudentsFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> retVal = ((svcEduClasses)(this)).EndGetRegistration_StudentsFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegistration_StudentsFromClsIdCompleted(object state) {
            if ((this.GetRegistration_StudentsFromClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegistration_StudentsFromClsIdCompleted(this, new GetRegistration_StudentsFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegistration_StudentsFromClsIdAsync(decimal clsId) {
            this.GetRegistration_StudentsFromClsIdAsync(clsId, null);
        }
        
        public void GetRegistration_StudentsFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetRegistration_StudentsFromClsIdDelegate == null)) {
                this.onBeginGetRegistration_StudentsFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetRegistration_StudentsFromClsId);
            }
            if ((this.onEndGetRegistration_StudentsFromClsIdDelegate == null)) {
                this.onEndGetRegistration_StudentsFromClsIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetRegistration_StudentsFromClsId);
            }
            if ((this.onGetRegistration_StudentsFromClsIdCompletedDelegate == null)) {
                this.onGetRegistration_StudentsFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegistration_StudentsFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegistration_StudentsFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetRegistration_StudentsFromClsIdDelegate, this.onGetRegistration_StudentsFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginCpyFromPvrCrs(System.Nullable<decimal> clsIdPrv, decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCpyFromPvrCrs(clsIdPrv, clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> svcEduClasses.EndCpyFromPvrCrs(System.IAsyncResult result) {
            return base.Channel.EndCpyFromPvrCrs(result);
        }
        
        private System.IAsyncResult OnBeginCpyFromPvrCrs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> clsIdPrv = ((System.Nullable<decimal>)(inValues[0]));
            decimal clsId = ((decimal)(inValues[1]));
            return ((svcEduClasses)(this)).BeginCpyFromPvrCrs(clsIdPrv, clsId, callback, asyncState);
        }
        
        private object[] OnEndCpyFromPvrCrs(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> retVal = ((svcEduClasses)(this)).EndCpyFromPvrCrs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCpyFromPvrCrsCompleted(object state) {
            if ((this.CpyFromPvrCrsCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.CpyFromPvrCrsCompleted(this, new CpyFromPvrCrsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CpyFromPvrCrsAsync(System.Nullable<decimal> clsIdPrv, decimal clsId) {
            this.CpyFromPvrCrsAsync(clsIdPrv, clsId, null);
        }
        
        public void CpyFromPvrCrsAsync(System.Nullable<decimal> clsIdPrv, decimal clsId, object userState) {
            if ((this.onBeginCpyFromPvrCrsDelegate == null)) {
                this.onBeginCpyFromPvrCrsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginCpyFromPvrCrs);
            }
            if ((this.onEndCpyFromPvrCrsDelegate == null)) {
                this.onEndCpyFromPvrCrsDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndCpyFromPvrCrs);
            }
            if ((this.onCpyFromPvrCrsCompletedDelegate == null)) {
                this.onCpyFromPvrCrsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCpyFromPvrCrsCompleted);
            }
            base.InvokeAsync(this.onBeginCpyFromPvrCrsDelegate, new object[] {
                        clsIdPrv,
                        clsId}, this.onEndCpyFromPvrCrsDelegate, this.onCpyFromPvrCrsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginDeleteReg(decimal regId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReg(regId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClasses.EndDeleteReg(System.IAsyncResult result) {
            return base.Channel.EndDeleteReg(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal regId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginDeleteReg(regId, callback, asyncState);
        }
        
        private object[] OnEndDeleteReg(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClasses)(this)).EndDeleteReg(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRegCompleted(object state) {
            if ((this.DeleteRegCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRegCompleted(this, new DeleteRegCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRegAsync(decimal regId) {
            this.DeleteRegAsync(regId, null);
        }
        
        public void DeleteRegAsync(decimal regId, object userState) {
            if ((this.onBeginDeleteRegDelegate == null)) {
                this.onBeginDeleteRegDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginDeleteReg);
            }
            if ((this.onEndDeleteRegDelegate == null)) {
                this.onEndDeleteRegDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndDeleteReg);
            }
            if ((this.onDeleteRegCompletedDelegate == null)) {
                this.onDeleteRegCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRegCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRegDelegate, new object[] {
                        regId}, this.onEndDeleteRegDelegate, this.onDeleteRegCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginNavigation(string vClsNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vClsNum, nvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClasses.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vClsNum = ((string)(inValues[0]));
            string nvValue = ((string)(inValues[1]));
            return ((svcEduClasses)(this)).BeginNavigation(vClsNum, nvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClasses)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string vClsNum, string nvValue) {
            this.NavigationAsync(vClsNum, nvValue, null);
        }
        
        public void NavigationAsync(string vClsNum, string nvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vClsNum,
                        nvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetClsDaysId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClsDaysId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> svcEduClasses.EndGetClsDaysId(System.IAsyncResult result) {
            return base.Channel.EndGetClsDaysId(result);
        }
        
        private System.IAsyncResult OnBeginGetClsDaysId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetClsDaysId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetClsDaysId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((svcEduClasses)(this)).EndGetClsDaysId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClsDaysIdCompleted(object state) {
            if ((this.GetClsDaysIdCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetClsDaysIdCompleted(this, new GetClsDaysIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClsDaysIdAsync(decimal clsId) {
            this.GetClsDaysIdAsync(clsId, null);
        }
        
        public void GetClsDaysIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetClsDaysIdDelegate == null)) {
                this.onBeginGetClsDaysIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetClsDaysId);
            }
            if ((this.onEndGetClsDaysIdDelegate == null)) {
                this.onEndGetClsDaysIdDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetClsDaysId);
            }
            if ((this.onGetClsDaysIdCompletedDelegate == null)) {
                this.onGetClsDaysIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClsDaysIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClsDaysIdDelegate, new object[] {
                        clsId}, this.onEndGetClsDaysIdDelegate, this.onGetClsDaysIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginGetDayFromDate(System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDayFromDate(date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> svcEduClasses.EndGetDayFromDate(System.IAsyncResult result) {
            return base.Channel.EndGetDayFromDate(result);
        }
        
        private System.IAsyncResult OnBeginGetDayFromDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime date = ((System.DateTime)(inValues[0]));
            return ((svcEduClasses)(this)).BeginGetDayFromDate(date, callback, asyncState);
        }
        
        private object[] OnEndGetDayFromDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((svcEduClasses)(this)).EndGetDayFromDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDayFromDateCompleted(object state) {
            if ((this.GetDayFromDateCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetDayFromDateCompleted(this, new GetDayFromDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDayFromDateAsync(System.DateTime date) {
            this.GetDayFromDateAsync(date, null);
        }
        
        public void GetDayFromDateAsync(System.DateTime date, object userState) {
            if ((this.onBeginGetDayFromDateDelegate == null)) {
                this.onBeginGetDayFromDateDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginGetDayFromDate);
            }
            if ((this.onEndGetDayFromDateDelegate == null)) {
                this.onEndGetDayFromDateDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndGetDayFromDate);
            }
            if ((this.onGetDayFromDateCompletedDelegate == null)) {
                this.onGetDayFromDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDayFromDateCompleted);
            }
            base.InvokeAsync(this.onBeginGetDayFromDateDelegate, new object[] {
                        date}, this.onEndGetDayFromDateDelegate, this.onGetDayFromDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClasses.BeginStdPresence(decimal clsId, decimal stdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStdPresence(clsId, stdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcEduClasses.EndStdPresence(System.IAsyncResult result) {
            return base.Channel.EndStdPresence(result);
        }
        
        private System.IAsyncResult OnBeginStdPresence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            decimal stdId = ((decimal)(inValues[1]));
            return ((svcEduClasses)(this)).BeginStdPresence(clsId, stdId, callback, asyncState);
        }
        
        private object[] OnEndStdPresence(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcEduClasses)(this)).EndStdPresence(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStdPresenceCompleted(object state) {
            if ((this.StdPresenceCompleted != null)) {
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.StdPresenceCompleted(this, new StdPresenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StdPresenceAsync(decimal clsId, decimal stdId) {
            this.StdPresenceAsync(clsId, stdId, null);
        }
        
        public void StdPresenceAsync(decimal clsId, decimal stdId, object userState) {
            if ((this.onBeginStdPresenceDelegate == null)) {
                this.onBeginStdPresenceDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginStdPresence);
            }
            if ((this.onEndStdPresenceDelegate == null)) {
                this.onEndStdPresenceDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndStdPresence);
            }
            if ((this.onStdPresenceCompletedDelegate == null)) {
                this.onStdPresenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStdPresenceCompleted);
            }
            base.InvokeAsync(this.onBeginStdPresenceDelegate, new object[] {
                        clsId,
                        stdId}, this.onEndStdPresenceDelegate, this.onStdPresenceCompletedDelegate, userState);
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
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduClassesService.svcEduClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduClasses>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcEduClasses CreateChannel() {
            return new svcEduClassesClientChannel(this);
        }
        
        private class svcEduClassesClientChannel : System.ServiceModel.ClientBase<svcEduClasses>.ChannelBase<svcEduClasses>, svcEduClasses {
            public svcEduClassesClientChannel(System.ServiceModel.ClientBase<svcEduClasses> client) : 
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
            
            public System.IAsyncResult BeginGetDaysCommons(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDaysCommons", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> EndGetDaysCommons(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommons>)(base.EndInvoke("GetDaysCommons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduClasses eduClasses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLessonsTime> obsEduLessonsTime, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> obsEduClassesAcc, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> obsEduClassesAccTchr, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> obsEduClsPaymentDays, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, bool obsFlag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = eduClasses;
                _args[1] = obsEduLessonsTime;
                _args[2] = obsEduClassesAcc;
                _args[3] = obsEduClassesAccTchr;
                _args[4] = obsEduClsPaymentDays;
                _args[5] = obsDeletedEntityInfo;
                _args[6] = obsFlag;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveEduClassesDays(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> obsEduClassesDays, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsEduClassesDays;
                System.IAsyncResult _result = base.BeginInvoke("SaveEduClassesDays", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveEduClassesDays(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveEduClassesDays", _args, result)));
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
            
            public System.IAsyncResult BeginGetMaxEduClassesNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxEduClassesNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxEduClassesNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxEduClassesNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNumOfStd(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetNumOfStd", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetNumOfStd(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNumOfStd", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCrsIdPrv(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetCrsIdPrv", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetCrsIdPrv(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetCrsIdPrv", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClassesPresenceCount(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetClassesPresenceCount", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetClassesPresenceCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetClassesPresenceCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClasses_Courses_Locations_TeachersFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetClasses_Courses_Locations_TeachersFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations_Teachers_Commons> EndGetClasses_Courses_Locations_TeachersFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations_Teachers_Commons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations_Teachers_Commons>)(base.EndInvoke("GetClasses_Courses_Locations_TeachersFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClsAcc_Accounts(decimal clsId, decimal tchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = clsId;
                _args[1] = tchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetClsAcc_Accounts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAcc_Accounts> EndGetClsAcc_Accounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAcc_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAcc_Accounts>)(base.EndInvoke("GetClsAcc_Accounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClsAccTchr_Accounts(decimal clsId, decimal crsId, decimal tchrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = clsId;
                _args[1] = crsId;
                _args[2] = tchrId;
                System.IAsyncResult _result = base.BeginInvoke("GetClsAccTchr_Accounts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAccTchr_Accounts> EndGetClsAccTchr_Accounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAccTchr_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClsAccTchr_Accounts>)(base.EndInvoke("GetClsAccTchr_Accounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLessons_CommonsFromClsId(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetLessons_CommonsFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Lessons_Commons> EndGetLessons_CommonsFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Lessons_Commons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Lessons_Commons>)(base.EndInvoke("GetLessons_CommonsFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClassesDaysFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClassesDaysFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> EndGetEduClassesDaysFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays>)(base.EndInvoke("GetEduClassesDaysFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClassesAccFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClassesAccFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> EndGetEduClassesAccFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc>)(base.EndInvoke("GetEduClassesAccFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClassesAccFromCrsId(decimal crsId, decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = crsId;
                _args[1] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClassesAccFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> EndGetEduClassesAccFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAcc>)(base.EndInvoke("GetEduClassesAccFromCrsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClsPaymentDaysFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClsPaymentDaysFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> EndGetEduClsPaymentDaysFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays>)(base.EndInvoke("GetEduClsPaymentDaysFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClsPaymentDaysFromCrsId(decimal crsId, decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = crsId;
                _args[1] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClsPaymentDaysFromCrsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> EndGetEduClsPaymentDaysFromCrsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClsPaymentDays>)(base.EndInvoke("GetEduClsPaymentDaysFromCrsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClassesAccTchrFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClassesAccTchrFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> EndGetEduClassesAccTchrFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr>)(base.EndInvoke("GetEduClassesAccTchrFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduClassesAccTchr(decimal crsId, decimal tchrId, decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = crsId;
                _args[1] = tchrId;
                _args[2] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduClassesAccTchr", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> EndGetEduClassesAccTchr(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesAccTchr>)(base.EndInvoke("GetEduClassesAccTchr", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegistration_StudentsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetRegistration_StudentsFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> EndGetRegistration_StudentsFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students>)(base.EndInvoke("GetRegistration_StudentsFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCpyFromPvrCrs(System.Nullable<decimal> clsIdPrv, decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = clsIdPrv;
                _args[1] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("CpyFromPvrCrs", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> EndCpyFromPvrCrs(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students>)(base.EndInvoke("CpyFromPvrCrs", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteReg(decimal regId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = regId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReg", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteReg(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteReg", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(string vClsNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vClsNum;
                _args[1] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClsDaysId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetClsDaysId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetClsDaysId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetClsDaysId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDayFromDate(System.DateTime date, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = date;
                System.IAsyncResult _result = base.BeginInvoke("GetDayFromDate", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetDayFromDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetDayFromDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStdPresence(decimal clsId, decimal stdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = clsId;
                _args[1] = stdId;
                System.IAsyncResult _result = base.BeginInvoke("StdPresence", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndStdPresence(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("StdPresence", _args, result)));
                return _result;
            }
        }
    }
}

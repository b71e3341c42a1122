namespace RENVAREX.Silverlight.EduStudentsRegistrationService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduStudentsRegistrationClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>, RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration {
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginDoWorkDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndDoWorkDelegate;
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginSaveDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndSaveDelegate;
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate;
        private System.Threading.SendOrPostCallback onGetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetRegistration_StudentsFromClsIdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetRegistration_StudentsFromClsIdDelegate;
        private System.Threading.SendOrPostCallback onGetRegistration_StudentsFromClsIdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetClasses_Courses_LocationsFromClsIdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetClasses_Courses_LocationsFromClsIdDelegate;
        private System.Threading.SendOrPostCallback onGetClasses_Courses_LocationsFromClsIdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetStdRegistration_ExtraFeesDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetStdRegistration_ExtraFeesDelegate;
        private System.Threading.SendOrPostCallback onGetStdRegistration_ExtraFeesCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetRegAcc_AccDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetRegAcc_AccDelegate;
        private System.Threading.SendOrPostCallback onGetRegAcc_AccCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginDeleteDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndDeleteDelegate;
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetStdIdDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetStdIdDelegate;
        private System.Threading.SendOrPostCallback onGetStdIdCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginGetStdDisDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndGetStdDisDelegate;
        private System.Threading.SendOrPostCallback onGetStdDisCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<svcEduStudentsRegistration>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduStudentsRegistrationClient() {
        }
        
        public svcEduStudentsRegistrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduStudentsRegistrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduStudentsRegistrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduStudentsRegistrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedEventArgs> GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetRegistration_StudentsFromClsIdCompletedEventArgs> GetRegistration_StudentsFromClsIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetClasses_Courses_LocationsFromClsIdCompletedEventArgs> GetClasses_Courses_LocationsFromClsIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetStdRegistration_ExtraFeesCompletedEventArgs> GetStdRegistration_ExtraFeesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetRegAcc_AccCompletedEventArgs> GetRegAcc_AccCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetStdIdCompletedEventArgs> GetStdIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.EduStudentsRegistrationService.GetStdDisCompletedEventArgs> GetStdDisCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginSave(RENVAREX.Entities.EDU.EduStudentsRegistration eduStudentsRegistration, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees> obsEduStudentsRegistrationExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount> obsEduRgstrAccDiscount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(eduStudentsRegistration, obsEduStudentsRegistrationExtraFees, obsEduRgstrAccDiscount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduStudentsRegistration eduStudentsRegistration = ((RENVAREX.Entities.EDU.EduStudentsRegistration)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees> obsEduStudentsRegistrationExtraFees = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount> obsEduRgstrAccDiscount = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount>)(inValues[2]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginSave(eduStudentsRegistration, obsEduStudentsRegistrationExtraFees, obsEduRgstrAccDiscount, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduStudentsRegistration eduStudentsRegistration, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees> obsEduStudentsRegistrationExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount> obsEduRgstrAccDiscount) {
            this.SaveAsync(eduStudentsRegistration, obsEduStudentsRegistrationExtraFees, obsEduRgstrAccDiscount, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduStudentsRegistration eduStudentsRegistration, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees> obsEduStudentsRegistrationExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount> obsEduRgstrAccDiscount, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        eduStudentsRegistration,
                        obsEduStudentsRegistrationExtraFees,
                        obsEduRgstrAccDiscount}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetRegistration_Students_Classes_Courses_LocationsFromStdId(decimal stdRgstrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegistration_Students_Classes_Courses_LocationsFromStdId(stdRgstrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students_Classes_Courses_Locations> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetRegistration_Students_Classes_Courses_LocationsFromStdId(System.IAsyncResult result) {
            return base.Channel.EndGetRegistration_Students_Classes_Courses_LocationsFromStdId(result);
        }
        
        private System.IAsyncResult OnBeginGetRegistration_Students_Classes_Courses_LocationsFromStdId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal stdRgstrId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetRegistration_Students_Classes_Courses_LocationsFromStdId(stdRgstrId, callback, asyncState);
        }
        
        private object[] OnEndGetRegistration_Students_Classes_Courses_LocationsFromStdId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students_Classes_Courses_Locations> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetRegistration_Students_Classes_Courses_LocationsFromStdId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegistration_Students_Classes_Courses_LocationsFromStdIdCompleted(object state) {
            if ((this.GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegistration_Students_Classes_Courses_LocationsFromStdIdAsync(decimal stdRgstrId) {
            this.GetRegistration_Students_Classes_Courses_LocationsFromStdIdAsync(stdRgstrId, null);
        }
        
        public void GetRegistration_Students_Classes_Courses_LocationsFromStdIdAsync(decimal stdRgstrId, object userState) {
            if ((this.onBeginGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate == null)) {
                this.onBeginGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetRegistration_Students_Classes_Courses_LocationsFromStdId);
            }
            if ((this.onEndGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate == null)) {
                this.onEndGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetRegistration_Students_Classes_Courses_LocationsFromStdId);
            }
            if ((this.onGetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedDelegate == null)) {
                this.onGetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegistration_Students_Classes_Courses_LocationsFromStdIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate, new object[] {
                        stdRgstrId}, this.onEndGetRegistration_Students_Classes_Courses_LocationsFromStdIdDelegate, this.onGetRegistration_Students_Classes_Courses_LocationsFromStdIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetRegistration_StudentsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegistration_StudentsFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetRegistration_StudentsFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetRegistration_StudentsFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetRegistration_StudentsFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetRegistration_StudentsFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetRegistration_StudentsFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetRegistration_StudentsFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegistration_StudentsFromClsIdCompleted(object state) {
            if ((this.GetRegistration_StudentsFromClsIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegistration_StudentsFromClsIdCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetRegistration_StudentsFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegistration_StudentsFromClsIdAsync(decimal clsId) {
            this.GetRegistration_StudentsFromClsIdAsync(clsId, null);
        }
        
        public void GetRegistration_StudentsFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetRegistration_StudentsFromClsIdDelegate == null)) {
                this.onBeginGetRegistration_StudentsFromClsIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetRegistration_StudentsFromClsId);
            }
            if ((this.onEndGetRegistration_StudentsFromClsIdDelegate == null)) {
                this.onEndGetRegistration_StudentsFromClsIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetRegistration_StudentsFromClsId);
            }
            if ((this.onGetRegistration_StudentsFromClsIdCompletedDelegate == null)) {
                this.onGetRegistration_StudentsFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegistration_StudentsFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegistration_StudentsFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetRegistration_StudentsFromClsIdDelegate, this.onGetRegistration_StudentsFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetClasses_Courses_LocationsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClasses_Courses_LocationsFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetClasses_Courses_LocationsFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGetClasses_Courses_LocationsFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetClasses_Courses_LocationsFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetClasses_Courses_LocationsFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetClasses_Courses_LocationsFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetClasses_Courses_LocationsFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClasses_Courses_LocationsFromClsIdCompleted(object state) {
            if ((this.GetClasses_Courses_LocationsFromClsIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClasses_Courses_LocationsFromClsIdCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetClasses_Courses_LocationsFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClasses_Courses_LocationsFromClsIdAsync(decimal clsId) {
            this.GetClasses_Courses_LocationsFromClsIdAsync(clsId, null);
        }
        
        public void GetClasses_Courses_LocationsFromClsIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetClasses_Courses_LocationsFromClsIdDelegate == null)) {
                this.onBeginGetClasses_Courses_LocationsFromClsIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetClasses_Courses_LocationsFromClsId);
            }
            if ((this.onEndGetClasses_Courses_LocationsFromClsIdDelegate == null)) {
                this.onEndGetClasses_Courses_LocationsFromClsIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetClasses_Courses_LocationsFromClsId);
            }
            if ((this.onGetClasses_Courses_LocationsFromClsIdCompletedDelegate == null)) {
                this.onGetClasses_Courses_LocationsFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClasses_Courses_LocationsFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClasses_Courses_LocationsFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGetClasses_Courses_LocationsFromClsIdDelegate, this.onGetClasses_Courses_LocationsFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetStdRegistration_ExtraFees(decimal crsId, decimal regId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStdRegistration_ExtraFees(crsId, regId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StdRegistration_ExtraFees> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetStdRegistration_ExtraFees(System.IAsyncResult result) {
            return base.Channel.EndGetStdRegistration_ExtraFees(result);
        }
        
        private System.IAsyncResult OnBeginGetStdRegistration_ExtraFees(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal crsId = ((decimal)(inValues[0]));
            decimal regId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetStdRegistration_ExtraFees(crsId, regId, callback, asyncState);
        }
        
        private object[] OnEndGetStdRegistration_ExtraFees(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StdRegistration_ExtraFees> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetStdRegistration_ExtraFees(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStdRegistration_ExtraFeesCompleted(object state) {
            if ((this.GetStdRegistration_ExtraFeesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStdRegistration_ExtraFeesCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetStdRegistration_ExtraFeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStdRegistration_ExtraFeesAsync(decimal crsId, decimal regId) {
            this.GetStdRegistration_ExtraFeesAsync(crsId, regId, null);
        }
        
        public void GetStdRegistration_ExtraFeesAsync(decimal crsId, decimal regId, object userState) {
            if ((this.onBeginGetStdRegistration_ExtraFeesDelegate == null)) {
                this.onBeginGetStdRegistration_ExtraFeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetStdRegistration_ExtraFees);
            }
            if ((this.onEndGetStdRegistration_ExtraFeesDelegate == null)) {
                this.onEndGetStdRegistration_ExtraFeesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetStdRegistration_ExtraFees);
            }
            if ((this.onGetStdRegistration_ExtraFeesCompletedDelegate == null)) {
                this.onGetStdRegistration_ExtraFeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStdRegistration_ExtraFeesCompleted);
            }
            base.InvokeAsync(this.onBeginGetStdRegistration_ExtraFeesDelegate, new object[] {
                        crsId,
                        regId}, this.onEndGetStdRegistration_ExtraFeesDelegate, this.onGetStdRegistration_ExtraFeesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetRegAcc_Acc(decimal clsId, decimal stdRgstrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegAcc_Acc(clsId, stdRgstrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RegAcc_Acc> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetRegAcc_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetRegAcc_Acc(result);
        }
        
        private System.IAsyncResult OnBeginGetRegAcc_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            decimal stdRgstrId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetRegAcc_Acc(clsId, stdRgstrId, callback, asyncState);
        }
        
        private object[] OnEndGetRegAcc_Acc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RegAcc_Acc> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetRegAcc_Acc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegAcc_AccCompleted(object state) {
            if ((this.GetRegAcc_AccCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegAcc_AccCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetRegAcc_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegAcc_AccAsync(decimal clsId, decimal stdRgstrId) {
            this.GetRegAcc_AccAsync(clsId, stdRgstrId, null);
        }
        
        public void GetRegAcc_AccAsync(decimal clsId, decimal stdRgstrId, object userState) {
            if ((this.onBeginGetRegAcc_AccDelegate == null)) {
                this.onBeginGetRegAcc_AccDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetRegAcc_Acc);
            }
            if ((this.onEndGetRegAcc_AccDelegate == null)) {
                this.onEndGetRegAcc_AccDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetRegAcc_Acc);
            }
            if ((this.onGetRegAcc_AccCompletedDelegate == null)) {
                this.onGetRegAcc_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegAcc_AccCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegAcc_AccDelegate, new object[] {
                        clsId,
                        stdRgstrId}, this.onEndGetRegAcc_AccDelegate, this.onGetRegAcc_AccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginDelete(decimal regId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(regId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal regId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginDelete(regId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal regId) {
            this.DeleteAsync(regId, null);
        }
        
        public void DeleteAsync(decimal regId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        regId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetStdId(decimal clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStdId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetStdId(System.IAsyncResult result) {
            return base.Channel.EndGetStdId(result);
        }
        
        private System.IAsyncResult OnBeginGetStdId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clsId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetStdId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetStdId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetStdId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStdIdCompleted(object state) {
            if ((this.GetStdIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStdIdCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetStdIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStdIdAsync(decimal clsId) {
            this.GetStdIdAsync(clsId, null);
        }
        
        public void GetStdIdAsync(decimal clsId, object userState) {
            if ((this.onBeginGetStdIdDelegate == null)) {
                this.onBeginGetStdIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetStdId);
            }
            if ((this.onEndGetStdIdDelegate == null)) {
                this.onEndGetStdIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetStdId);
            }
            if ((this.onGetStdIdCompletedDelegate == null)) {
                this.onGetStdIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStdIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetStdIdDelegate, new object[] {
                        clsId}, this.onEndGetStdIdDelegate, this.onGetStdIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.BeginGetStdDis(System.Nullable<decimal> stdId, decimal crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStdDis(stdId, crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<double> RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration.EndGetStdDis(System.IAsyncResult result) {
            return base.Channel.EndGetStdDis(result);
        }
        
        private System.IAsyncResult OnBeginGetStdDis(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> stdId = ((System.Nullable<decimal>)(inValues[0]));
            decimal crsId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).BeginGetStdDis(stdId, crsId, callback, asyncState);
        }
        
        private object[] OnEndGetStdDis(System.IAsyncResult result) {
            System.Nullable<double> retVal = ((RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration)(this)).EndGetStdDis(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStdDisCompleted(object state) {
            if ((this.GetStdDisCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStdDisCompleted(this, new RENVAREX.Silverlight.EduStudentsRegistrationService.GetStdDisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStdDisAsync(System.Nullable<decimal> stdId, decimal crsId) {
            this.GetStdDisAsync(stdId, crsId, null);
        }
        
        public void GetStdDisAsync(System.Nullable<decimal> stdId, decimal crsId, object userState) {
            if ((this.onBeginGetStdDisDelegate == null)) {
                this.onBeginGetStdDisDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginGetStdDis);
            }
            if ((this.onEndGetStdDisDelegate == null)) {
                this.onEndGetStdDisDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndGetStdDis);
            }
            if ((this.onGetStdDisCompletedDelegate == null)) {
                this.onGetStdDisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStdDisCompleted);
            }
            base.InvokeAsync(this.onBeginGetStdDisDelegate, new object[] {
                        stdId,
                        crsId}, this.onEndGetStdDisDelegate, this.onGetStdDisCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration CreateChannel() {
            return new svcEduStudentsRegistrationClientChannel(this);
        }
        
        private class svcEduStudentsRegistrationClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>.ChannelBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration>, RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration {
            
            public svcEduStudentsRegistrationClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.EduStudentsRegistrationService.svcEduStudentsRegistration> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduStudentsRegistration eduStudentsRegistration, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduStudentsRegistrationExtraFees> obsEduStudentsRegistrationExtraFees, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduRgstrAccDiscount> obsEduRgstrAccDiscount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = eduStudentsRegistration;
                _args[1] = obsEduStudentsRegistrationExtraFees;
                _args[2] = obsEduRgstrAccDiscount;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegistration_Students_Classes_Courses_LocationsFromStdId(decimal stdRgstrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = stdRgstrId;
                System.IAsyncResult _result = base.BeginInvoke("GetRegistration_Students_Classes_Courses_LocationsFromStdId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students_Classes_Courses_Locations> EndGetRegistration_Students_Classes_Courses_LocationsFromStdId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students_Classes_Courses_Locations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Registration_Students_Classes_Courses_Locations>)(base.EndInvoke("GetRegistration_Students_Classes_Courses_LocationsFromStdId", _args, result)));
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
            
            public System.IAsyncResult BeginGetClasses_Courses_LocationsFromClsId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetClasses_Courses_LocationsFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations> EndGetClasses_Courses_LocationsFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Classes_Courses_Locations>)(base.EndInvoke("GetClasses_Courses_LocationsFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStdRegistration_ExtraFees(decimal crsId, decimal regId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = crsId;
                _args[1] = regId;
                System.IAsyncResult _result = base.BeginInvoke("GetStdRegistration_ExtraFees", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StdRegistration_ExtraFees> EndGetStdRegistration_ExtraFees(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StdRegistration_ExtraFees> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.StdRegistration_ExtraFees>)(base.EndInvoke("GetStdRegistration_ExtraFees", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegAcc_Acc(decimal clsId, decimal stdRgstrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = clsId;
                _args[1] = stdRgstrId;
                System.IAsyncResult _result = base.BeginInvoke("GetRegAcc_Acc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RegAcc_Acc> EndGetRegAcc_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RegAcc_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RegAcc_Acc>)(base.EndInvoke("GetRegAcc_Acc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal regId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = regId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStdId(decimal clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetStdId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetStdId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetStdId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStdDis(System.Nullable<decimal> stdId, decimal crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = stdId;
                _args[1] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetStdDis", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<double> EndGetStdDis(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<double> _result = ((System.Nullable<double>)(base.EndInvoke("GetStdDis", _args, result)));
                return _result;
            }
        }
    }
}

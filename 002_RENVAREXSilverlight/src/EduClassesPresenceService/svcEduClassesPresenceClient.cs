namespace RENVAREX.Silverlight.EduClassesPresenceService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduClassesPresenceClient : System.ServiceModel.ClientBase<svcEduClassesPresence>, svcEduClassesPresence {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
    
        private BeginOperationDelegate onBeginSaveDelegate;
    
        private EndOperationDelegate onEndSaveDelegate;
    
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
    
        private BeginOperationDelegate onBeginFixVchrDDelegate;
    
        private EndOperationDelegate onEndFixVchrDDelegate;
    
        private System.Threading.SendOrPostCallback onFixVchrDCompletedDelegate;
    
        private BeginOperationDelegate onBeginGeEduClassesDaysFromClsIdDelegate;
    
        private EndOperationDelegate onEndGeEduClassesDaysFromClsIdDelegate;
    
        private System.Threading.SendOrPostCallback onGeEduClassesDaysFromClsIdCompletedDelegate;
    
        private BeginOperationDelegate onBeginDeleteDelegate;
    
        private EndOperationDelegate onEndDeleteDelegate;
    
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
    
        private BeginOperationDelegate onBeginGetClsPresence_StudentsDelegate;
    
        private EndOperationDelegate onEndGetClsPresence_StudentsDelegate;
    
        private System.Threading.SendOrPostCallback onGetClsPresence_StudentsCompletedDelegate;
    
        private BeginOperationDelegate onBeginGetDetailsDelegate;
    
        private EndOperationDelegate onEndGetDetailsDelegate;
    
        private System.Threading.SendOrPostCallback onGetDetailsCompletedDelegate;
    
        private BeginOperationDelegate onBeginGetClsPay_StudentsDelegate;
    
        private EndOperationDelegate onEndGetClsPay_StudentsDelegate;
    
        private System.Threading.SendOrPostCallback onGetClsPay_StudentsCompletedDelegate;
    
        private BeginOperationDelegate onBeginGetClassesDaysesDelegate;
    
        private EndOperationDelegate onEndGetClassesDaysesDelegate;
    
        private System.Threading.SendOrPostCallback onGetClassesDaysesCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    
        public svcEduClassesPresenceClient() {
        }
        
        public svcEduClassesPresenceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduClassesPresenceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduClassesPresenceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduClassesPresenceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCooki" +
                            "eContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<FixVchrDCompletedEventArgs> FixVchrDCompleted;
        
        public event System.EventHandler<GeEduClassesDaysFromClsIdCompletedEventArgs> GeEduClassesDaysFromClsIdCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetClsPresence_StudentsCompletedEventArgs> GetClsPresence_StudentsCompleted;
        
        public event System.EventHandler<GetDetailsCompletedEventArgs> GetDetailsCompleted;
        
        public event System.EventHandler<GetClsPay_StudentsCompletedEventArgs> GetClsPay_StudentsCompleted;
    
        public event System.EventHandler<GetClassesDaysesCompletedEventArgs> GetClassesDaysesCompleted;
    
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduClassesPresence.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduClassesPresence)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduClassesPresence)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsEduClassesPresence, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsDelet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vObsEduClassesPresence, vObsDelet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClassesPresence.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsEduClassesPresence = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsDelet = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence>)(inValues[1]));
            return ((svcEduClassesPresence)(this)).BeginSave(vObsEduClassesPresence, vObsDelet, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClassesPresence)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsEduClassesPresence, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsDelet) {
            this.SaveAsync(vObsEduClassesPresence, vObsDelet, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsEduClassesPresence, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsDelet, object userState) {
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
                        vObsEduClassesPresence,
                        vObsDelet}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginFixVchrD(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFixVchrD(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClassesPresence.EndFixVchrD(System.IAsyncResult result) {
            return base.Channel.EndFixVchrD(result);
        }
        
        private System.IAsyncResult OnBeginFixVchrD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduClassesPresence)(this)).BeginFixVchrD(callback, asyncState);
        }
        
        private object[] OnEndFixVchrD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClassesPresence)(this)).EndFixVchrD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFixVchrDCompleted(object state) {
            if ((this.FixVchrDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FixVchrDCompleted(this, new FixVchrDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FixVchrDAsync() {
            this.FixVchrDAsync(null);
        }
        
        public void FixVchrDAsync(object userState) {
            if ((this.onBeginFixVchrDDelegate == null)) {
                this.onBeginFixVchrDDelegate = new BeginOperationDelegate(this.OnBeginFixVchrD);
            }
            if ((this.onEndFixVchrDDelegate == null)) {
                this.onEndFixVchrDDelegate = new EndOperationDelegate(this.OnEndFixVchrD);
            }
            if ((this.onFixVchrDCompletedDelegate == null)) {
                this.onFixVchrDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFixVchrDCompleted);
            }
            base.InvokeAsync(this.onBeginFixVchrDDelegate, null, this.onEndFixVchrDDelegate, this.onFixVchrDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginGeEduClassesDaysFromClsId(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGeEduClassesDaysFromClsId(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> svcEduClassesPresence.EndGeEduClassesDaysFromClsId(System.IAsyncResult result) {
            return base.Channel.EndGeEduClassesDaysFromClsId(result);
        }
        
        private System.IAsyncResult OnBeginGeEduClassesDaysFromClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> clsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClassesPresence)(this)).BeginGeEduClassesDaysFromClsId(clsId, callback, asyncState);
        }
        
        private object[] OnEndGeEduClassesDaysFromClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> retVal = ((svcEduClassesPresence)(this)).EndGeEduClassesDaysFromClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGeEduClassesDaysFromClsIdCompleted(object state) {
            if ((this.GeEduClassesDaysFromClsIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GeEduClassesDaysFromClsIdCompleted(this, new GeEduClassesDaysFromClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GeEduClassesDaysFromClsIdAsync(System.Nullable<decimal> clsId) {
            this.GeEduClassesDaysFromClsIdAsync(clsId, null);
        }
        
        public void GeEduClassesDaysFromClsIdAsync(System.Nullable<decimal> clsId, object userState) {
            if ((this.onBeginGeEduClassesDaysFromClsIdDelegate == null)) {
                this.onBeginGeEduClassesDaysFromClsIdDelegate = new BeginOperationDelegate(this.OnBeginGeEduClassesDaysFromClsId);
            }
            if ((this.onEndGeEduClassesDaysFromClsIdDelegate == null)) {
                this.onEndGeEduClassesDaysFromClsIdDelegate = new EndOperationDelegate(this.OnEndGeEduClassesDaysFromClsId);
            }
            if ((this.onGeEduClassesDaysFromClsIdCompletedDelegate == null)) {
                this.onGeEduClassesDaysFromClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGeEduClassesDaysFromClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGeEduClassesDaysFromClsIdDelegate, new object[] {
                        clsId}, this.onEndGeEduClassesDaysFromClsIdDelegate, this.onGeEduClassesDaysFromClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginDelete(decimal vClsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vClsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduClassesPresence.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
    
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vClsId = ((decimal)(inValues[0]));
            return ((svcEduClassesPresence)(this)).BeginDelete(vClsId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduClassesPresence)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vClsId) {
            this.DeleteAsync(vClsId, null);
        }
        
        public void DeleteAsync(decimal vClsId, object userState) {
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
                        vClsId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginGetClsPresence_Students(System.Nullable<decimal> vClsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClsPresence_Students(vClsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcEduClassesPresence.EndGetClsPresence_Students(System.IAsyncResult result) {
            return base.Channel.EndGetClsPresence_Students(result);
        }
        
        private System.IAsyncResult OnBeginGetClsPresence_Students(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClassesPresence)(this)).BeginGetClsPresence_Students(vClsId, callback, asyncState);
        }
        
        private object[] OnEndGetClsPresence_Students(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEduClassesPresence)(this)).EndGetClsPresence_Students(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClsPresence_StudentsCompleted(object state) {
            if ((this.GetClsPresence_StudentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClsPresence_StudentsCompleted(this, new GetClsPresence_StudentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClsPresence_StudentsAsync(System.Nullable<decimal> vClsId) {
            this.GetClsPresence_StudentsAsync(vClsId, null);
        }
        
        public void GetClsPresence_StudentsAsync(System.Nullable<decimal> vClsId, object userState) {
            if ((this.onBeginGetClsPresence_StudentsDelegate == null)) {
                this.onBeginGetClsPresence_StudentsDelegate = new BeginOperationDelegate(this.OnBeginGetClsPresence_Students);
            }
            if ((this.onEndGetClsPresence_StudentsDelegate == null)) {
                this.onEndGetClsPresence_StudentsDelegate = new EndOperationDelegate(this.OnEndGetClsPresence_Students);
            }
            if ((this.onGetClsPresence_StudentsCompletedDelegate == null)) {
                this.onGetClsPresence_StudentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClsPresence_StudentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClsPresence_StudentsDelegate, new object[] {
                        vClsId}, this.onEndGetClsPresence_StudentsDelegate, this.onGetClsPresence_StudentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginGetDetails(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDetails(clsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> svcEduClassesPresence.EndGetDetails(System.IAsyncResult result) {
            return base.Channel.EndGetDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> clsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClassesPresence)(this)).BeginGetDetails(clsId, callback, asyncState);
        }
        
        private object[] OnEndGetDetails(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEduClassesPresence)(this)).EndGetDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDetailsCompleted(object state) {
            if ((this.GetDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDetailsCompleted(this, new GetDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDetailsAsync(System.Nullable<decimal> clsId) {
            this.GetDetailsAsync(clsId, null);
        }
        
        public void GetDetailsAsync(System.Nullable<decimal> clsId, object userState) {
            if ((this.onBeginGetDetailsDelegate == null)) {
                this.onBeginGetDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetDetails);
            }
            if ((this.onEndGetDetailsDelegate == null)) {
                this.onEndGetDetailsDelegate = new EndOperationDelegate(this.OnEndGetDetails);
            }
            if ((this.onGetDetailsCompletedDelegate == null)) {
                this.onGetDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDetailsDelegate, new object[] {
                        clsId}, this.onEndGetDetailsDelegate, this.onGetDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginGetClsPay_Students(System.Nullable<decimal> vClsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClsPay_Students(vClsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> svcEduClassesPresence.EndGetClsPay_Students(System.IAsyncResult result) {
            return base.Channel.EndGetClsPay_Students(result);
        }
        
        private System.IAsyncResult OnBeginGetClsPay_Students(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClassesPresence)(this)).BeginGetClsPay_Students(vClsId, callback, asyncState);
        }
        
        private object[] OnEndGetClsPay_Students(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> retVal = ((svcEduClassesPresence)(this)).EndGetClsPay_Students(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClsPay_StudentsCompleted(object state) {
            if ((this.GetClsPay_StudentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClsPay_StudentsCompleted(this, new GetClsPay_StudentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClsPay_StudentsAsync(System.Nullable<decimal> vClsId) {
            this.GetClsPay_StudentsAsync(vClsId, null);
        }
        
        public void GetClsPay_StudentsAsync(System.Nullable<decimal> vClsId, object userState) {
            if ((this.onBeginGetClsPay_StudentsDelegate == null)) {
                this.onBeginGetClsPay_StudentsDelegate = new BeginOperationDelegate(this.OnBeginGetClsPay_Students);
            }
            if ((this.onEndGetClsPay_StudentsDelegate == null)) {
                this.onEndGetClsPay_StudentsDelegate = new EndOperationDelegate(this.OnEndGetClsPay_Students);
            }
            if ((this.onGetClsPay_StudentsCompletedDelegate == null)) {
                this.onGetClsPay_StudentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClsPay_StudentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetClsPay_StudentsDelegate, new object[] {
                        vClsId}, this.onEndGetClsPay_StudentsDelegate, this.onGetClsPay_StudentsCompletedDelegate, userState);
        }
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduClassesPresence.BeginGetClassesDayses(System.Nullable<decimal> vClassId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClassesDayses(vClassId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcEduClassesPresence.EndGetClassesDayses(System.IAsyncResult result) {
            return base.Channel.EndGetClassesDayses(result);
        }
        
        private System.IAsyncResult OnBeginGetClassesDayses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClassId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduClassesPresence)(this)).BeginGetClassesDayses(vClassId, callback, asyncState);
        }
        
        private object[] OnEndGetClassesDayses(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcEduClassesPresence)(this)).EndGetClassesDayses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClassesDaysesCompleted(object state) {
            if ((this.GetClassesDaysesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClassesDaysesCompleted(this, new GetClassesDaysesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    
        public void GetClassesDaysesAsync(System.Nullable<decimal> vClassId) {
            this.GetClassesDaysesAsync(vClassId, null);
        }
    
        public void GetClassesDaysesAsync(System.Nullable<decimal> vClassId, object userState) {
            if ((this.onBeginGetClassesDaysesDelegate == null)) {
                this.onBeginGetClassesDaysesDelegate = new BeginOperationDelegate(this.OnBeginGetClassesDayses);
            }
            if ((this.onEndGetClassesDaysesDelegate == null)) {
                this.onEndGetClassesDaysesDelegate = new EndOperationDelegate(this.OnEndGetClassesDayses);
            }
            if ((this.onGetClassesDaysesCompletedDelegate == null)) {
                this.onGetClassesDaysesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClassesDaysesCompleted);
            }
            base.InvokeAsync(this.onBeginGetClassesDaysesDelegate, new object[] {
                        vClassId}, this.onEndGetClassesDaysesDelegate, this.onGetClassesDaysesCompletedDelegate, userState);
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
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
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
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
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
        
        protected override svcEduClassesPresence CreateChannel() {
            return new svcEduClassesPresenceClientChannel(this);
        }
        
        private class svcEduClassesPresenceClientChannel : ChannelBase<svcEduClassesPresence>, svcEduClassesPresence {
            
            public svcEduClassesPresenceClientChannel(System.ServiceModel.ClientBase<svcEduClassesPresence> client) : 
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
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsEduClassesPresence, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesPresence> vObsDelet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vObsEduClassesPresence;
                _args[1] = vObsDelet;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFixVchrD(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FixVchrD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndFixVchrD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("FixVchrD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGeEduClassesDaysFromClsId(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GeEduClassesDaysFromClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> EndGeEduClassesDaysFromClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduClassesDays>)(base.EndInvoke("GeEduClassesDaysFromClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vClsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClsId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClsPresence_Students(System.Nullable<decimal> vClsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClsId;
                System.IAsyncResult _result = base.BeginInvoke("GetClsPresence_Students", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetClsPresence_Students(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetClsPresence_Students", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDetails(System.Nullable<decimal> clsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clsId;
                System.IAsyncResult _result = base.BeginInvoke("GetDetails", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> EndGetDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClsPay_Students(System.Nullable<decimal> vClsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClsId;
                System.IAsyncResult _result = base.BeginInvoke("GetClsPay_Students", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> EndGetClsPay_Students(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetClsPay_Students", _args, result)));
                return _result;
            }
    
            public System.IAsyncResult BeginGetClassesDayses(System.Nullable<decimal> vClassId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClassId;
                System.IAsyncResult _result = base.BeginInvoke("GetClassesDayses", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetClassesDayses(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetClassesDayses", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.EduMainClassesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduMainClassesClient : System.ServiceModel.ClientBase<svcEduMainClasses>, svcEduMainClasses {
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginGetEduMainClassesFromMainClsIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndGetEduMainClassesFromMainClsIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduMainClassesFromMainClsIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginGetMaxMainClsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndGetMaxMainClsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxMainClsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginGetMaxNumAndCrsNameDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndGetMaxNumAndCrsNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxNumAndCrsNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduMainClassesClient() {
        }
        
        public svcEduMainClassesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduMainClassesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduMainClassesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduMainClassesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetEduMainClassesFromMainClsIdCompletedEventArgs> GetEduMainClassesFromMainClsIdCompleted;
        
        public event System.EventHandler<GetMaxMainClsNumCompletedEventArgs> GetMaxMainClsNumCompleted;
        
        public event System.EventHandler<GetMaxNumAndCrsNameCompletedEventArgs> GetMaxNumAndCrsNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduMainClasses.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduMainClasses.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduMainClasses)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduMainClasses)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduMainClasses.BeginSave(RENVAREX.Entities.EDU.EduMainClasses eduMainClasses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(eduMainClasses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduMainClasses.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduMainClasses eduMainClasses = ((RENVAREX.Entities.EDU.EduMainClasses)(inValues[0]));
            return ((svcEduMainClasses)(this)).BeginSave(eduMainClasses, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduMainClasses)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduMainClasses eduMainClasses) {
            this.SaveAsync(eduMainClasses, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduMainClasses eduMainClasses, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        eduMainClasses}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduMainClasses.BeginDelete(decimal mainClsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(mainClsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduMainClasses.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal mainClsId = ((decimal)(inValues[0]));
            return ((svcEduMainClasses)(this)).BeginDelete(mainClsId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduMainClasses)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal mainClsId) {
            this.DeleteAsync(mainClsId, null);
        }
        
        public void DeleteAsync(decimal mainClsId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        mainClsId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduMainClasses.BeginGetEduMainClassesFromMainClsId(decimal mainClsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduMainClassesFromMainClsId(mainClsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduMainClasses_Courses> svcEduMainClasses.EndGetEduMainClassesFromMainClsId(System.IAsyncResult result) {
            return base.Channel.EndGetEduMainClassesFromMainClsId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduMainClassesFromMainClsId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal mainClsId = ((decimal)(inValues[0]));
            return ((svcEduMainClasses)(this)).BeginGetEduMainClassesFromMainClsId(mainClsId, callback, asyncState);
        }
        
        private object[] OnEndGetEduMainClassesFromMainClsId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduMainClasses_Courses> retVal = ((svcEduMainClasses)(this)).EndGetEduMainClassesFromMainClsId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduMainClassesFromMainClsIdCompleted(object state) {
            if ((this.GetEduMainClassesFromMainClsIdCompleted != null)) {
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduMainClassesFromMainClsIdCompleted(this, new GetEduMainClassesFromMainClsIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduMainClassesFromMainClsIdAsync(decimal mainClsId) {
            this.GetEduMainClassesFromMainClsIdAsync(mainClsId, null);
        }
        
        public void GetEduMainClassesFromMainClsIdAsync(decimal mainClsId, object userState) {
            if ((this.onBeginGetEduMainClassesFromMainClsIdDelegate == null)) {
                this.onBeginGetEduMainClassesFromMainClsIdDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginGetEduMainClassesFromMainClsId);
            }
            if ((this.onEndGetEduMainClassesFromMainClsIdDelegate == null)) {
                this.onEndGetEduMainClassesFromMainClsIdDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndGetEduMainClassesFromMainClsId);
            }
            if ((this.onGetEduMainClassesFromMainClsIdCompletedDelegate == null)) {
                this.onGetEduMainClassesFromMainClsIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduMainClassesFromMainClsIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduMainClassesFromMainClsIdDelegate, new object[] {
                        mainClsId}, this.onEndGetEduMainClassesFromMainClsIdDelegate, this.onGetEduMainClassesFromMainClsIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduMainClasses.BeginGetMaxMainClsNum(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxMainClsNum(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEduMainClasses.EndGetMaxMainClsNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxMainClsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxMainClsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduMainClasses)(this)).BeginGetMaxMainClsNum(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxMainClsNum(System.IAsyncResult result) {
            string retVal = ((svcEduMainClasses)(this)).EndGetMaxMainClsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxMainClsNumCompleted(object state) {
            if ((this.GetMaxMainClsNumCompleted != null)) {
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxMainClsNumCompleted(this, new GetMaxMainClsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxMainClsNumAsync(System.Nullable<decimal> crsId) {
            this.GetMaxMainClsNumAsync(crsId, null);
        }
        
        public void GetMaxMainClsNumAsync(System.Nullable<decimal> crsId, object userState) {
            if ((this.onBeginGetMaxMainClsNumDelegate == null)) {
                this.onBeginGetMaxMainClsNumDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginGetMaxMainClsNum);
            }
            if ((this.onEndGetMaxMainClsNumDelegate == null)) {
                this.onEndGetMaxMainClsNumDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndGetMaxMainClsNum);
            }
            if ((this.onGetMaxMainClsNumCompletedDelegate == null)) {
                this.onGetMaxMainClsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxMainClsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxMainClsNumDelegate, new object[] {
                        crsId}, this.onEndGetMaxMainClsNumDelegate, this.onGetMaxMainClsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduMainClasses.BeginGetMaxNumAndCrsName(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxNumAndCrsName(crsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcEduMainClasses.EndGetMaxNumAndCrsName(System.IAsyncResult result) {
            return base.Channel.EndGetMaxNumAndCrsName(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxNumAndCrsName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> crsId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduMainClasses)(this)).BeginGetMaxNumAndCrsName(crsId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxNumAndCrsName(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcEduMainClasses)(this)).EndGetMaxNumAndCrsName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxNumAndCrsNameCompleted(object state) {
            if ((this.GetMaxNumAndCrsNameCompleted != null)) {
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxNumAndCrsNameCompleted(this, new GetMaxNumAndCrsNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxNumAndCrsNameAsync(System.Nullable<decimal> crsId) {
            this.GetMaxNumAndCrsNameAsync(crsId, null);
        }
        
        public void GetMaxNumAndCrsNameAsync(System.Nullable<decimal> crsId, object userState) {
            if ((this.onBeginGetMaxNumAndCrsNameDelegate == null)) {
                this.onBeginGetMaxNumAndCrsNameDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginGetMaxNumAndCrsName);
            }
            if ((this.onEndGetMaxNumAndCrsNameDelegate == null)) {
                this.onEndGetMaxNumAndCrsNameDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndGetMaxNumAndCrsName);
            }
            if ((this.onGetMaxNumAndCrsNameCompletedDelegate == null)) {
                this.onGetMaxNumAndCrsNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxNumAndCrsNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxNumAndCrsNameDelegate, new object[] {
                        crsId}, this.onEndGetMaxNumAndCrsNameDelegate, this.onGetMaxNumAndCrsNameCompletedDelegate, userState);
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
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduMainClassesService.svcEduMainClassesClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduMainClasses>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcEduMainClasses CreateChannel() {
            return new svcEduMainClassesClientChannel(this);
        }
        
        private class svcEduMainClassesClientChannel : System.ServiceModel.ClientBase<svcEduMainClasses>.ChannelBase<svcEduMainClasses>, svcEduMainClasses {
            public svcEduMainClassesClientChannel(System.ServiceModel.ClientBase<svcEduMainClasses> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduMainClasses eduMainClasses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = eduMainClasses;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal mainClsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mainClsId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduMainClassesFromMainClsId(decimal mainClsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mainClsId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduMainClassesFromMainClsId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduMainClasses_Courses> EndGetEduMainClassesFromMainClsId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduMainClasses_Courses> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.EduMainClasses_Courses>)(base.EndInvoke("GetEduMainClassesFromMainClsId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxMainClsNum(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxMainClsNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxMainClsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxMainClsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxNumAndCrsName(System.Nullable<decimal> crsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = crsId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxNumAndCrsName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetMaxNumAndCrsName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetMaxNumAndCrsName", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.EduExtraFeesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduExtraFeesClient : System.ServiceModel.ClientBase<svcEduExtraFees>, svcEduExtraFees {
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginGetMaxEduExtraFeesNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndGetMaxEduExtraFeesNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxEduExtraFeesNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginGetEduExtraFeesFromExtraFeesIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndGetEduExtraFeesFromExtraFeesIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduExtraFeesFromExtraFeesIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduExtraFeesClient() {
        }
        
        public svcEduExtraFeesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduExtraFeesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduExtraFeesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduExtraFeesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxEduExtraFeesNumCompletedEventArgs> GetMaxEduExtraFeesNumCompleted;
        
        public event System.EventHandler<GetEduExtraFeesFromExtraFeesIdCompletedEventArgs> GetEduExtraFeesFromExtraFeesIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduExtraFees.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduExtraFees.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduExtraFees)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduExtraFees)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduExtraFees.BeginSave(RENVAREX.Entities.EDU.EduExtraFees vEduExtraFees, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vEduExtraFees, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduExtraFees.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduExtraFees vEduExtraFees = ((RENVAREX.Entities.EDU.EduExtraFees)(inValues[0]));
            return ((svcEduExtraFees)(this)).BeginSave(vEduExtraFees, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduExtraFees)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduExtraFees vEduExtraFees) {
            this.SaveAsync(vEduExtraFees, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduExtraFees vEduExtraFees, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vEduExtraFees}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduExtraFees.BeginDelete(decimal vExtraFeesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vExtraFeesId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduExtraFees.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vExtraFeesId = ((decimal)(inValues[0]));
            return ((svcEduExtraFees)(this)).BeginDelete(vExtraFeesId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduExtraFees)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vExtraFeesId) {
            this.DeleteAsync(vExtraFeesId, null);
        }
        
        public void DeleteAsync(decimal vExtraFeesId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vExtraFeesId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduExtraFees.BeginGetMaxEduExtraFeesNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxEduExtraFeesNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEduExtraFees.EndGetMaxEduExtraFeesNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxEduExtraFeesNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxEduExtraFeesNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduExtraFees)(this)).BeginGetMaxEduExtraFeesNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxEduExtraFeesNum(System.IAsyncResult result) {
            string retVal = ((svcEduExtraFees)(this)).EndGetMaxEduExtraFeesNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxEduExtraFeesNumCompleted(object state) {
            if ((this.GetMaxEduExtraFeesNumCompleted != null)) {
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxEduExtraFeesNumCompleted(this, new GetMaxEduExtraFeesNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxEduExtraFeesNumAsync() {
            this.GetMaxEduExtraFeesNumAsync(null);
        }
        
        public void GetMaxEduExtraFeesNumAsync(object userState) {
            if ((this.onBeginGetMaxEduExtraFeesNumDelegate == null)) {
                this.onBeginGetMaxEduExtraFeesNumDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginGetMaxEduExtraFeesNum);
            }
            if ((this.onEndGetMaxEduExtraFeesNumDelegate == null)) {
                this.onEndGetMaxEduExtraFeesNumDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndGetMaxEduExtraFeesNum);
            }
            if ((this.onGetMaxEduExtraFeesNumCompletedDelegate == null)) {
                this.onGetMaxEduExtraFeesNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxEduExtraFeesNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxEduExtraFeesNumDelegate, null, this.onEndGetMaxEduExtraFeesNumDelegate, this.onGetMaxEduExtraFeesNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduExtraFees.BeginGetEduExtraFeesFromExtraFeesId(decimal vExtraFeesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduExtraFeesFromExtraFeesId(vExtraFeesId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduExtraFees> svcEduExtraFees.EndGetEduExtraFeesFromExtraFeesId(System.IAsyncResult result) {
            return base.Channel.EndGetEduExtraFeesFromExtraFeesId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduExtraFeesFromExtraFeesId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vExtraFeesId = ((decimal)(inValues[0]));
            return ((svcEduExtraFees)(this)).BeginGetEduExtraFeesFromExtraFeesId(vExtraFeesId, callback, asyncState);
        }
        
        private object[] OnEndGetEduExtraFeesFromExtraFeesId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduExtraFees> retVal = ((svcEduExtraFees)(this)).EndGetEduExtraFeesFromExtraFeesId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduExtraFeesFromExtraFeesIdCompleted(object state) {
            if ((this.GetEduExtraFeesFromExtraFeesIdCompleted != null)) {
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduExtraFeesFromExtraFeesIdCompleted(this, new GetEduExtraFeesFromExtraFeesIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduExtraFeesFromExtraFeesIdAsync(decimal vExtraFeesId) {
            this.GetEduExtraFeesFromExtraFeesIdAsync(vExtraFeesId, null);
        }
        
        public void GetEduExtraFeesFromExtraFeesIdAsync(decimal vExtraFeesId, object userState) {
            if ((this.onBeginGetEduExtraFeesFromExtraFeesIdDelegate == null)) {
                this.onBeginGetEduExtraFeesFromExtraFeesIdDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginGetEduExtraFeesFromExtraFeesId);
            }
            if ((this.onEndGetEduExtraFeesFromExtraFeesIdDelegate == null)) {
                this.onEndGetEduExtraFeesFromExtraFeesIdDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndGetEduExtraFeesFromExtraFeesId);
            }
            if ((this.onGetEduExtraFeesFromExtraFeesIdCompletedDelegate == null)) {
                this.onGetEduExtraFeesFromExtraFeesIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduExtraFeesFromExtraFeesIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduExtraFeesFromExtraFeesIdDelegate, new object[] {
                        vExtraFeesId}, this.onEndGetEduExtraFeesFromExtraFeesIdDelegate, this.onGetEduExtraFeesFromExtraFeesIdCompletedDelegate, userState);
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
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduExtraFeesService.svcEduExtraFeesClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduExtraFees>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcEduExtraFees CreateChannel() {
            return new svcEduExtraFeesClientChannel(this);
        }
        
        private class svcEduExtraFeesClientChannel : System.ServiceModel.ClientBase<svcEduExtraFees>.ChannelBase<svcEduExtraFees>, svcEduExtraFees {
            public svcEduExtraFeesClientChannel(System.ServiceModel.ClientBase<svcEduExtraFees> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduExtraFees vEduExtraFees, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vEduExtraFees;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vExtraFeesId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vExtraFeesId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxEduExtraFeesNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxEduExtraFeesNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxEduExtraFeesNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxEduExtraFeesNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduExtraFeesFromExtraFeesId(decimal vExtraFeesId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vExtraFeesId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduExtraFeesFromExtraFeesId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduExtraFees> EndGetEduExtraFeesFromExtraFeesId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduExtraFees> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduExtraFees>)(base.EndInvoke("GetEduExtraFeesFromExtraFeesId", _args, result)));
                return _result;
            }
        }
    }
}

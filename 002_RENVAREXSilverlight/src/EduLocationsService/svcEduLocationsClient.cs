namespace RENVAREX.Silverlight.EduLocationsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcEduLocationsClient : System.ServiceModel.ClientBase<svcEduLocations>, svcEduLocations {
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginGetMaxEduLocationsNumDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndGetMaxEduLocationsNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxEduLocationsNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginGetLocations_AccFromLctnIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndGetLocations_AccFromLctnIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetLocations_AccFromLctnIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginGetEduLocationsDFromLctnIdDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndGetEduLocationsDFromLctnIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetEduLocationsDFromLctnIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcEduLocationsClient() {
        }
        
        public svcEduLocationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcEduLocationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduLocationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcEduLocationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxEduLocationsNumCompletedEventArgs> GetMaxEduLocationsNumCompleted;
        
        public event System.EventHandler<GetLocations_AccFromLctnIdCompletedEventArgs> GetLocations_AccFromLctnIdCompleted;
        
        public event System.EventHandler<GetEduLocationsDFromLctnIdCompletedEventArgs> GetEduLocationsDFromLctnIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduLocations.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcEduLocations.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduLocations)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcEduLocations)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduLocations.BeginSave(RENVAREX.Entities.EDU.EduLocations vEduLocations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> vObsEduLocationsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vEduLocations, vObsEduLocationsD, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduLocations.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.EDU.EduLocations vEduLocations = ((RENVAREX.Entities.EDU.EduLocations)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> vObsEduLocationsD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcEduLocations)(this)).BeginSave(vEduLocations, vObsEduLocationsD, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduLocations)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduLocations vEduLocations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> vObsEduLocationsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo) {
            this.SaveAsync(vEduLocations, vObsEduLocationsD, vObsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.EDU.EduLocations vEduLocations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> vObsEduLocationsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vEduLocations,
                        vObsEduLocationsD,
                        vObsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduLocations.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcEduLocations.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcEduLocations)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcEduLocations)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduLocations.BeginGetMaxEduLocationsNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxEduLocationsNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcEduLocations.EndGetMaxEduLocationsNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxEduLocationsNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxEduLocationsNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcEduLocations)(this)).BeginGetMaxEduLocationsNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxEduLocationsNum(System.IAsyncResult result) {
            string retVal = ((svcEduLocations)(this)).EndGetMaxEduLocationsNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxEduLocationsNumCompleted(object state) {
            if ((this.GetMaxEduLocationsNumCompleted != null)) {
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxEduLocationsNumCompleted(this, new GetMaxEduLocationsNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxEduLocationsNumAsync() {
            this.GetMaxEduLocationsNumAsync(null);
        }
        
        public void GetMaxEduLocationsNumAsync(object userState) {
            if ((this.onBeginGetMaxEduLocationsNumDelegate == null)) {
                this.onBeginGetMaxEduLocationsNumDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginGetMaxEduLocationsNum);
            }
            if ((this.onEndGetMaxEduLocationsNumDelegate == null)) {
                this.onEndGetMaxEduLocationsNumDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndGetMaxEduLocationsNum);
            }
            if ((this.onGetMaxEduLocationsNumCompletedDelegate == null)) {
                this.onGetMaxEduLocationsNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxEduLocationsNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxEduLocationsNumDelegate, null, this.onEndGetMaxEduLocationsNumDelegate, this.onGetMaxEduLocationsNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduLocations.BeginGetLocations_AccFromLctnId(decimal vLctnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocations_AccFromLctnId(vLctnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Locations_Acc> svcEduLocations.EndGetLocations_AccFromLctnId(System.IAsyncResult result) {
            return base.Channel.EndGetLocations_AccFromLctnId(result);
        }
        
        private System.IAsyncResult OnBeginGetLocations_AccFromLctnId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vLctnId = ((decimal)(inValues[0]));
            return ((svcEduLocations)(this)).BeginGetLocations_AccFromLctnId(vLctnId, callback, asyncState);
        }
        
        private object[] OnEndGetLocations_AccFromLctnId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Locations_Acc> retVal = ((svcEduLocations)(this)).EndGetLocations_AccFromLctnId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLocations_AccFromLctnIdCompleted(object state) {
            if ((this.GetLocations_AccFromLctnIdCompleted != null)) {
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetLocations_AccFromLctnIdCompleted(this, new GetLocations_AccFromLctnIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLocations_AccFromLctnIdAsync(decimal vLctnId) {
            this.GetLocations_AccFromLctnIdAsync(vLctnId, null);
        }
        
        public void GetLocations_AccFromLctnIdAsync(decimal vLctnId, object userState) {
            if ((this.onBeginGetLocations_AccFromLctnIdDelegate == null)) {
                this.onBeginGetLocations_AccFromLctnIdDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginGetLocations_AccFromLctnId);
            }
            if ((this.onEndGetLocations_AccFromLctnIdDelegate == null)) {
                this.onEndGetLocations_AccFromLctnIdDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndGetLocations_AccFromLctnId);
            }
            if ((this.onGetLocations_AccFromLctnIdCompletedDelegate == null)) {
                this.onGetLocations_AccFromLctnIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLocations_AccFromLctnIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetLocations_AccFromLctnIdDelegate, new object[] {
                        vLctnId}, this.onEndGetLocations_AccFromLctnIdDelegate, this.onGetLocations_AccFromLctnIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcEduLocations.BeginGetEduLocationsDFromLctnId(System.Nullable<decimal> vLctnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEduLocationsDFromLctnId(vLctnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> svcEduLocations.EndGetEduLocationsDFromLctnId(System.IAsyncResult result) {
            return base.Channel.EndGetEduLocationsDFromLctnId(result);
        }
        
        private System.IAsyncResult OnBeginGetEduLocationsDFromLctnId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLctnId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcEduLocations)(this)).BeginGetEduLocationsDFromLctnId(vLctnId, callback, asyncState);
        }
        
        private object[] OnEndGetEduLocationsDFromLctnId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> retVal = ((svcEduLocations)(this)).EndGetEduLocationsDFromLctnId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEduLocationsDFromLctnIdCompleted(object state) {
            if ((this.GetEduLocationsDFromLctnIdCompleted != null)) {
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetEduLocationsDFromLctnIdCompleted(this, new GetEduLocationsDFromLctnIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEduLocationsDFromLctnIdAsync(System.Nullable<decimal> vLctnId) {
            this.GetEduLocationsDFromLctnIdAsync(vLctnId, null);
        }
        
        public void GetEduLocationsDFromLctnIdAsync(System.Nullable<decimal> vLctnId, object userState) {
            if ((this.onBeginGetEduLocationsDFromLctnIdDelegate == null)) {
                this.onBeginGetEduLocationsDFromLctnIdDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginGetEduLocationsDFromLctnId);
            }
            if ((this.onEndGetEduLocationsDFromLctnIdDelegate == null)) {
                this.onEndGetEduLocationsDFromLctnIdDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndGetEduLocationsDFromLctnId);
            }
            if ((this.onGetEduLocationsDFromLctnIdCompletedDelegate == null)) {
                this.onGetEduLocationsDFromLctnIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEduLocationsDFromLctnIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetEduLocationsDFromLctnIdDelegate, new object[] {
                        vLctnId}, this.onEndGetEduLocationsDFromLctnIdDelegate, this.onGetEduLocationsDFromLctnIdCompletedDelegate, userState);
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
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.EduLocationsService.svcEduLocationsClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcEduLocations>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcEduLocations CreateChannel() {
            return new svcEduLocationsClientChannel(this);
        }
        
        private class svcEduLocationsClientChannel : System.ServiceModel.ClientBase<svcEduLocations>.ChannelBase<svcEduLocations>, svcEduLocations {
            public svcEduLocationsClientChannel(System.ServiceModel.ClientBase<svcEduLocations> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.EDU.EduLocations vEduLocations, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> vObsEduLocationsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vEduLocations;
                _args[1] = vObsEduLocationsD;
                _args[2] = vObsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxEduLocationsNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxEduLocationsNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxEduLocationsNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxEduLocationsNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLocations_AccFromLctnId(decimal vLctnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLctnId;
                System.IAsyncResult _result = base.BeginInvoke("GetLocations_AccFromLctnId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Locations_Acc> EndGetLocations_AccFromLctnId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Locations_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Locations_Acc>)(base.EndInvoke("GetLocations_AccFromLctnId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEduLocationsDFromLctnId(System.Nullable<decimal> vLctnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLctnId;
                System.IAsyncResult _result = base.BeginInvoke("GetEduLocationsDFromLctnId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> EndGetEduLocationsDFromLctnId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.EDU.EduLocationsD>)(base.EndInvoke("GetEduLocationsDFromLctnId", _args, result)));
                return _result;
            }
        }
    }
}

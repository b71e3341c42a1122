namespace RENVAREX.Silverlight.RefChequeStatesService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcChequeStatesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates>, RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates {
        
        private BeginOperationDelegate onBeginListChequeStatesDelegate;
        
        private EndOperationDelegate onEndListChequeStatesDelegate;
        
        private System.Threading.SendOrPostCallback onListChequeStatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListEnabledChequeStatesDelegate;
        
        private EndOperationDelegate onEndListEnabledChequeStatesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledChequeStatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfChequeStatesDelegate;
        
        private EndOperationDelegate onEndGetRowOfChequeStatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfChequeStatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcChequeStatesClient() {
        }
        
        public svcChequeStatesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcChequeStatesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcChequeStatesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcChequeStatesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<ListChequeStatesCompletedEventArgs> ListChequeStatesCompleted;
        
        public event System.EventHandler<ListEnabledChequeStatesCompletedEventArgs> ListEnabledChequeStatesCompleted;
        
        public event System.EventHandler<GetRowOfChequeStatesCompletedEventArgs> GetRowOfChequeStatesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.BeginListChequeStates(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListChequeStates(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.EndListChequeStates(System.IAsyncResult result) {
            return base.Channel.EndListChequeStates(result);
        }
        
        private System.IAsyncResult OnBeginListChequeStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).BeginListChequeStates(callback, asyncState);
        }
        
        private object[] OnEndListChequeStates(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> retVal = ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).EndListChequeStates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListChequeStatesCompleted(object state) {
            if ((this.ListChequeStatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListChequeStatesCompleted(this, new ListChequeStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListChequeStatesAsync() {
            this.ListChequeStatesAsync(null);
        }
        
        public void ListChequeStatesAsync(object userState) {
            if ((this.onBeginListChequeStatesDelegate == null)) {
                this.onBeginListChequeStatesDelegate = new BeginOperationDelegate(this.OnBeginListChequeStates);
            }
            if ((this.onEndListChequeStatesDelegate == null)) {
                this.onEndListChequeStatesDelegate = new EndOperationDelegate(this.OnEndListChequeStates);
            }
            if ((this.onListChequeStatesCompletedDelegate == null)) {
                this.onListChequeStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListChequeStatesCompleted);
            }
            base.InvokeAsync(this.onBeginListChequeStatesDelegate, null, this.onEndListChequeStatesDelegate, this.onListChequeStatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.BeginListEnabledChequeStates(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledChequeStates(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.EndListEnabledChequeStates(System.IAsyncResult result) {
            return base.Channel.EndListEnabledChequeStates(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledChequeStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).BeginListEnabledChequeStates(callback, asyncState);
        }
        
        private object[] OnEndListEnabledChequeStates(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> retVal = ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).EndListEnabledChequeStates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledChequeStatesCompleted(object state) {
            if ((this.ListEnabledChequeStatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledChequeStatesCompleted(this, new ListEnabledChequeStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledChequeStatesAsync() {
            this.ListEnabledChequeStatesAsync(null);
        }
        
        public void ListEnabledChequeStatesAsync(object userState) {
            if ((this.onBeginListEnabledChequeStatesDelegate == null)) {
                this.onBeginListEnabledChequeStatesDelegate = new BeginOperationDelegate(this.OnBeginListEnabledChequeStates);
            }
            if ((this.onEndListEnabledChequeStatesDelegate == null)) {
                this.onEndListEnabledChequeStatesDelegate = new EndOperationDelegate(this.OnEndListEnabledChequeStates);
            }
            if ((this.onListEnabledChequeStatesCompletedDelegate == null)) {
                this.onListEnabledChequeStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledChequeStatesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledChequeStatesDelegate, null, this.onEndListEnabledChequeStatesDelegate, this.onListEnabledChequeStatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.BeginGetRowOfChequeStates(decimal vChqStatesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfChequeStates(vChqStatesId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.EndGetRowOfChequeStates(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfChequeStates(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfChequeStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vChqStatesId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).BeginGetRowOfChequeStates(vChqStatesId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfChequeStates(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> retVal = ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).EndGetRowOfChequeStates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfChequeStatesCompleted(object state) {
            if ((this.GetRowOfChequeStatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfChequeStatesCompleted(this, new GetRowOfChequeStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfChequeStatesAsync(decimal vChqStatesId) {
            this.GetRowOfChequeStatesAsync(vChqStatesId, null);
        }
        
        public void GetRowOfChequeStatesAsync(decimal vChqStatesId, object userState) {
            if ((this.onBeginGetRowOfChequeStatesDelegate == null)) {
                this.onBeginGetRowOfChequeStatesDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfChequeStates);
            }
            if ((this.onEndGetRowOfChequeStatesDelegate == null)) {
                this.onEndGetRowOfChequeStatesDelegate = new EndOperationDelegate(this.OnEndGetRowOfChequeStates);
            }
            if ((this.onGetRowOfChequeStatesCompletedDelegate == null)) {
                this.onGetRowOfChequeStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfChequeStatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfChequeStatesDelegate, new object[] {
                        vChqStatesId}, this.onEndGetRowOfChequeStatesDelegate, this.onGetRowOfChequeStatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.BeginSave(RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenChequeStates, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates = ((RENVAREX.Entities.Reference.GenChequeStates)(inValues[0]));
            return ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).BeginSave(vGenChequeStates, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates) {
            this.SaveAsync(vGenChequeStates, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates, object userState) {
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
                        vGenChequeStates}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.BeginDelete(decimal vChqStatesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vChqStatesId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vChqStatesId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).BeginDelete(vChqStatesId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vChqStatesId) {
            this.DeleteAsync(vChqStatesId, null);
        }
        
        public void DeleteAsync(decimal vChqStatesId, object userState) {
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
                        vChqStatesId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates CreateChannel() {
            return new svcChequeStatesClientChannel(this);
        }
        
        private class svcChequeStatesClientChannel : ChannelBase<RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates>, RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates {
            
            public svcChequeStatesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefChequeStatesService.svcChequeStates> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListChequeStates(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListChequeStates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> EndListChequeStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates>)(base.EndInvoke("ListChequeStates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledChequeStates(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledChequeStates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> EndListEnabledChequeStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates>)(base.EndInvoke("ListEnabledChequeStates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfChequeStates(decimal vChqStatesId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vChqStatesId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfChequeStates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> EndGetRowOfChequeStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenChequeStates>)(base.EndInvoke("GetRowOfChequeStates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenChequeStates vGenChequeStates, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenChequeStates;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vChqStatesId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vChqStatesId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning disable 1591

namespace RENVAREX.Silverlight.RefCommonTypesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcCommonTypesClient : System.ServiceModel.ClientBase<svcCommonTypes>, svcCommonTypes {
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginListCommonTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndListCommonTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListCommonTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginListEnabledCommonTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndListEnabledCommonTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledCommonTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginGetRowOfCommonTypesDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndGetRowOfCommonTypesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCommonTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginGetIDFromNameDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndGetIDFromNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetIDFromNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCommonTypesClient() {
        }

        public svcCommonTypesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCommonTypesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcCommonTypesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCommonTypesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListCommonTypesCompletedEventArgs> ListCommonTypesCompleted;
        
        public event System.EventHandler<ListEnabledCommonTypesCompletedEventArgs> ListEnabledCommonTypesCompleted;
        
        public event System.EventHandler<GetRowOfCommonTypesCompletedEventArgs> GetRowOfCommonTypesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetIDFromNameCompletedEventArgs> GetIDFromNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCommonTypes.BeginListCommonTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListCommonTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> svcCommonTypes.EndListCommonTypes(System.IAsyncResult result) {
            return base.Channel.EndListCommonTypes(result);
        }
        
        private System.IAsyncResult OnBeginListCommonTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCommonTypes)(this)).BeginListCommonTypes(callback, asyncState);
        }
        
        private object[] OnEndListCommonTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> retVal = ((svcCommonTypes)(this)).EndListCommonTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListCommonTypesCompleted(object state) {
            if ((this.ListCommonTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListCommonTypesCompleted(this, new ListCommonTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListCommonTypesAsync() {
            this.ListCommonTypesAsync(null);
        }
        
        public void ListCommonTypesAsync(object userState) {
            if ((this.onBeginListCommonTypesDelegate == null)) {
                this.onBeginListCommonTypesDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginListCommonTypes);
            }
            if ((this.onEndListCommonTypesDelegate == null)) {
                this.onEndListCommonTypesDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndListCommonTypes);
            }
            if ((this.onListCommonTypesCompletedDelegate == null)) {
                this.onListCommonTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListCommonTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListCommonTypesDelegate, null, this.onEndListCommonTypesDelegate, this.onListCommonTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCommonTypes.BeginListEnabledCommonTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledCommonTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> svcCommonTypes.EndListEnabledCommonTypes(System.IAsyncResult result) {
            return base.Channel.EndListEnabledCommonTypes(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledCommonTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcCommonTypes)(this)).BeginListEnabledCommonTypes(callback, asyncState);
        }
        
        private object[] OnEndListEnabledCommonTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> retVal = ((svcCommonTypes)(this)).EndListEnabledCommonTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledCommonTypesCompleted(object state) {
            if ((this.ListEnabledCommonTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledCommonTypesCompleted(this, new ListEnabledCommonTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledCommonTypesAsync() {
            this.ListEnabledCommonTypesAsync(null);
        }
        
        public void ListEnabledCommonTypesAsync(object userState) {
            if ((this.onBeginListEnabledCommonTypesDelegate == null)) {
                this.onBeginListEnabledCommonTypesDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginListEnabledCommonTypes);
            }
            if ((this.onEndListEnabledCommonTypesDelegate == null)) {
                this.onEndListEnabledCommonTypesDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndListEnabledCommonTypes);
            }
            if ((this.onListEnabledCommonTypesCompletedDelegate == null)) {
                this.onListEnabledCommonTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledCommonTypesCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledCommonTypesDelegate, null, this.onEndListEnabledCommonTypesDelegate, this.onListEnabledCommonTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCommonTypes.BeginGetRowOfCommonTypes(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCommonTypes(vCommonTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> svcCommonTypes.EndGetRowOfCommonTypes(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCommonTypes(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCommonTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCommonTypeId = ((decimal)(inValues[0]));
            return ((svcCommonTypes)(this)).BeginGetRowOfCommonTypes(vCommonTypeId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCommonTypes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> retVal = ((svcCommonTypes)(this)).EndGetRowOfCommonTypes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCommonTypesCompleted(object state) {
            if ((this.GetRowOfCommonTypesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCommonTypesCompleted(this, new GetRowOfCommonTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCommonTypesAsync(decimal vCommonTypeId) {
            this.GetRowOfCommonTypesAsync(vCommonTypeId, null);
        }
        
        public void GetRowOfCommonTypesAsync(decimal vCommonTypeId, object userState) {
            if ((this.onBeginGetRowOfCommonTypesDelegate == null)) {
                this.onBeginGetRowOfCommonTypesDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginGetRowOfCommonTypes);
            }
            if ((this.onEndGetRowOfCommonTypesDelegate == null)) {
                this.onEndGetRowOfCommonTypesDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndGetRowOfCommonTypes);
            }
            if ((this.onGetRowOfCommonTypesCompletedDelegate == null)) {
                this.onGetRowOfCommonTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCommonTypesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCommonTypesDelegate, new object[] {
                        vCommonTypeId}, this.onEndGetRowOfCommonTypesDelegate, this.onGetRowOfCommonTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCommonTypes.BeginSave(RENVAREX.Entities.Reference.GenCommonTypes vGenCommonTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenCommonTypes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCommonTypes.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCommonTypes vGenCommonTypes = ((RENVAREX.Entities.Reference.GenCommonTypes)(inValues[0]));
            return ((svcCommonTypes)(this)).BeginSave(vGenCommonTypes, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCommonTypes)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCommonTypes vGenCommonTypes) {
            this.SaveAsync(vGenCommonTypes, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCommonTypes vGenCommonTypes, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenCommonTypes}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCommonTypes.BeginDelete(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCommonTypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCommonTypes.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCommonTypeId = ((decimal)(inValues[0]));
            return ((svcCommonTypes)(this)).BeginDelete(vCommonTypeId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCommonTypes)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vCommonTypeId) {
            this.DeleteAsync(vCommonTypeId, null);
        }
        
        public void DeleteAsync(decimal vCommonTypeId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vCommonTypeId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcCommonTypes.BeginGetIDFromName(string vCommonTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIDFromName(vCommonTypeName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcCommonTypes.EndGetIDFromName(System.IAsyncResult result) {
            return base.Channel.EndGetIDFromName(result);
        }
        
        private System.IAsyncResult OnBeginGetIDFromName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCommonTypeName = ((string)(inValues[0]));
            return ((svcCommonTypes)(this)).BeginGetIDFromName(vCommonTypeName, callback, asyncState);
        }
        
        private object[] OnEndGetIDFromName(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcCommonTypes)(this)).EndGetIDFromName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIDFromNameCompleted(object state) {
            if ((this.GetIDFromNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIDFromNameCompleted(this, new GetIDFromNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIDFromNameAsync(string vCommonTypeName) {
            this.GetIDFromNameAsync(vCommonTypeName, null);
        }
        
        public void GetIDFromNameAsync(string vCommonTypeName, object userState) {
            if ((this.onBeginGetIDFromNameDelegate == null)) {
                this.onBeginGetIDFromNameDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginGetIDFromName);
            }
            if ((this.onEndGetIDFromNameDelegate == null)) {
                this.onEndGetIDFromNameDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndGetIDFromName);
            }
            if ((this.onGetIDFromNameCompletedDelegate == null)) {
                this.onGetIDFromNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIDFromNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetIDFromNameDelegate, new object[] {
                        vCommonTypeName}, this.onEndGetIDFromNameDelegate, this.onGetIDFromNameCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcCommonTypes>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcCommonTypes CreateChannel() {
            return new svcCommonTypesClientChannel(this);
        }
        
        private class svcCommonTypesClientChannel : ChannelBase<svcCommonTypes>, svcCommonTypes {
            
            public svcCommonTypesClientChannel(System.ServiceModel.ClientBase<svcCommonTypes> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListCommonTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListCommonTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> EndListCommonTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes>)(base.EndInvoke("ListCommonTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledCommonTypes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledCommonTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> EndListEnabledCommonTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes>)(base.EndInvoke("ListEnabledCommonTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCommonTypes(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCommonTypes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> EndGetRowOfCommonTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCommonTypes>)(base.EndInvoke("GetRowOfCommonTypes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCommonTypes vGenCommonTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenCommonTypes;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vCommonTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonTypeId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetIDFromName(string vCommonTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCommonTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetIDFromName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetIDFromName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetIDFromName", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

namespace RENVAREX.Silverlight.AccBudgetService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcBudgetClient : System.ServiceModel.ClientBase<svcBudget>, svcBudget {
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginGetAccBudget_AccByCostCenterIdDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndGetAccBudget_AccByCostCenterIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccBudget_AccByCostCenterIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginGetAccBudget_ItemsByCostCenterIdDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndGetAccBudget_ItemsByCostCenterIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccBudget_ItemsByCostCenterIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcBudgetClient() {
        }
        
        public svcBudgetClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcBudgetClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcBudgetClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcBudgetClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetAccBudget_AccByCostCenterIdCompletedEventArgs> GetAccBudget_AccByCostCenterIdCompleted;
        
        public event System.EventHandler<GetAccBudget_ItemsByCostCenterIdCompletedEventArgs> GetAccBudget_ItemsByCostCenterIdCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBudget.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcBudget.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcBudget)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcBudget)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBudget.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget> obsAccBudget, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm> obsAccBudgetItm, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(obsAccBudget, obsAccBudgetItm, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBudget.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget> obsAccBudget = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm> obsAccBudgetItm = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcBudget)(this)).BeginSave(obsAccBudget, obsAccBudgetItm, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBudget)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget> obsAccBudget, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm> obsAccBudgetItm, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveAsync(obsAccBudget, obsAccBudgetItm, obsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget> obsAccBudget, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm> obsAccBudgetItm, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        obsAccBudget, obsAccBudgetItm, obsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBudget.BeginGetAccBudget_AccByCostCenterId(decimal CostCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccBudget_AccByCostCenterId(CostCenterId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Acc> svcBudget.EndGetAccBudget_AccByCostCenterId(System.IAsyncResult result) {
            return base.Channel.EndGetAccBudget_AccByCostCenterId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccBudget_AccByCostCenterId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal CostCenterId = ((decimal)(inValues[0]));
            return ((svcBudget)(this)).BeginGetAccBudget_AccByCostCenterId(CostCenterId, callback, asyncState);
        }
        
        private object[] OnEndGetAccBudget_AccByCostCenterId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Acc> retVal = ((svcBudget)(this)).EndGetAccBudget_AccByCostCenterId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccBudget_AccByCostCenterIdCompleted(object state) {
            if ((this.GetAccBudget_AccByCostCenterIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccBudget_AccByCostCenterIdCompleted(this, new GetAccBudget_AccByCostCenterIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccBudget_AccByCostCenterIdAsync(decimal CostCenterId) {
            this.GetAccBudget_AccByCostCenterIdAsync(CostCenterId, null);
        }
        
        public void GetAccBudget_AccByCostCenterIdAsync(decimal CostCenterId, object userState) {
            if ((this.onBeginGetAccBudget_AccByCostCenterIdDelegate == null)) {
                this.onBeginGetAccBudget_AccByCostCenterIdDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginGetAccBudget_AccByCostCenterId);
            }
            if ((this.onEndGetAccBudget_AccByCostCenterIdDelegate == null)) {
                this.onEndGetAccBudget_AccByCostCenterIdDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndGetAccBudget_AccByCostCenterId);
            }
            if ((this.onGetAccBudget_AccByCostCenterIdCompletedDelegate == null)) {
                this.onGetAccBudget_AccByCostCenterIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccBudget_AccByCostCenterIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccBudget_AccByCostCenterIdDelegate, new object[] {
                        CostCenterId}, this.onEndGetAccBudget_AccByCostCenterIdDelegate, this.onGetAccBudget_AccByCostCenterIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBudget.BeginGetAccBudget_ItemsByCostCenterId(decimal CostCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccBudget_ItemsByCostCenterId(CostCenterId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Items> svcBudget.EndGetAccBudget_ItemsByCostCenterId(System.IAsyncResult result) {
            return base.Channel.EndGetAccBudget_ItemsByCostCenterId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccBudget_ItemsByCostCenterId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal CostCenterId = ((decimal)(inValues[0]));
            return ((svcBudget)(this)).BeginGetAccBudget_ItemsByCostCenterId(CostCenterId, callback, asyncState);
        }
        
        private object[] OnEndGetAccBudget_ItemsByCostCenterId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Items> retVal = ((svcBudget)(this)).EndGetAccBudget_ItemsByCostCenterId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccBudget_ItemsByCostCenterIdCompleted(object state) {
            if ((this.GetAccBudget_ItemsByCostCenterIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccBudget_ItemsByCostCenterIdCompleted(this, new GetAccBudget_ItemsByCostCenterIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccBudget_ItemsByCostCenterIdAsync(decimal CostCenterId) {
            this.GetAccBudget_ItemsByCostCenterIdAsync(CostCenterId, null);
        }
        
        public void GetAccBudget_ItemsByCostCenterIdAsync(decimal CostCenterId, object userState) {
            if ((this.onBeginGetAccBudget_ItemsByCostCenterIdDelegate == null)) {
                this.onBeginGetAccBudget_ItemsByCostCenterIdDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginGetAccBudget_ItemsByCostCenterId);
            }
            if ((this.onEndGetAccBudget_ItemsByCostCenterIdDelegate == null)) {
                this.onEndGetAccBudget_ItemsByCostCenterIdDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndGetAccBudget_ItemsByCostCenterId);
            }
            if ((this.onGetAccBudget_ItemsByCostCenterIdCompletedDelegate == null)) {
                this.onGetAccBudget_ItemsByCostCenterIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccBudget_ItemsByCostCenterIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccBudget_ItemsByCostCenterIdDelegate, new object[] {
                        CostCenterId}, this.onEndGetAccBudget_ItemsByCostCenterIdDelegate, this.onGetAccBudget_ItemsByCostCenterIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcBudget.BeginDelete(decimal CostCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(CostCenterId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcBudget.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal CostCenterId = ((decimal)(inValues[0]));
            return ((svcBudget)(this)).BeginDelete(CostCenterId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcBudget)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal CostCenterId) {
            this.DeleteAsync(CostCenterId, null);
        }
        
        public void DeleteAsync(decimal CostCenterId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        CostCenterId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcBudget>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcBudget>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcBudget>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcBudget CreateChannel() {
            return new svcBudgetClientChannel(this);
        }
        
        private class svcBudgetClientChannel : ChannelBase<svcBudget>, svcBudget {
            
            public svcBudgetClientChannel(System.ServiceModel.ClientBase<svcBudget> client) : 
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
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudget> obsAccBudget, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccBudgetItm> obsAccBudgetItm, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = obsAccBudget;
                _args[1] = obsAccBudgetItm;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccBudget_AccByCostCenterId(decimal CostCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CostCenterId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccBudget_AccByCostCenterId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Acc> EndGetAccBudget_AccByCostCenterId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Acc>)(base.EndInvoke("GetAccBudget_AccByCostCenterId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccBudget_ItemsByCostCenterId(decimal CostCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CostCenterId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccBudget_ItemsByCostCenterId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Items> EndGetAccBudget_ItemsByCostCenterId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.AccBudget_Items>)(base.EndInvoke("GetAccBudget_ItemsByCostCenterId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal CostCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = CostCenterId;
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

namespace RENVAREX.Silverlight.RefClientService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcClientClient : System.ServiceModel.ClientBase<svcClient>, svcClient {

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginDoWorkDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndDoWorkDelegate;

        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginSaveDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndSaveDelegate;

        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginDeleteDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndDeleteDelegate;

        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginGetClient_AccFromClnIdDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndGetClient_AccFromClnIdDelegate;

        private System.Threading.SendOrPostCallback onGetClient_AccFromClnIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginGetMaxClientNumDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndGetMaxClientNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxClientNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginFillComboesDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndFillComboesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginSaveClientTypeDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndSaveClientTypeDelegate;

        private System.Threading.SendOrPostCallback onSaveClientTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginDeleteClientTypeDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndDeleteClientTypeDelegate;

        private System.Threading.SendOrPostCallback onDeleteClientTypeCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginGetGenClientTypeFromClnTypeIdDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndGetGenClientTypeFromClnTypeIdDelegate;

        private System.Threading.SendOrPostCallback onGetGenClientTypeFromClnTypeIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginGetMaxClientTypeNumDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndGetMaxClientTypeNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxClientTypeNumCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcClientClient() {
        }

        public svcClientClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcClientClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcClientClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcClientClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetClient_AccFromClnIdCompletedEventArgs> GetClient_AccFromClnIdCompleted;
        
        public event System.EventHandler<GetMaxClientNumCompletedEventArgs> GetMaxClientNumCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveClientTypeCompletedEventArgs> SaveClientTypeCompleted;
        
        public event System.EventHandler<DeleteClientTypeCompletedEventArgs> DeleteClientTypeCompleted;
        
        public event System.EventHandler<GetGenClientTypeFromClnTypeIdCompletedEventArgs> GetGenClientTypeFromClnTypeIdCompleted;
        
        public event System.EventHandler<GetMaxClientTypeNumCompletedEventArgs> GetMaxClientTypeNumCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefClientService.svcClient.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }

        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcClient)(this)).BeginDoWork(callback, asyncState);
        }

        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcClient)(this)).EndDoWork(result);
            return null;
        }

        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }

        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginSave(RENVAREX.Entities.Reference.GenClient genClient, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD> obsGenClientD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(genClient, obsGenClientD, obsDeletedEntityInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefClientService.svcClient.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }

        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenClient genClient = ((RENVAREX.Entities.Reference.GenClient)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD> obsGenClientD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcClient)(this)).BeginSave(genClient, obsGenClientD, obsDeletedEntityInfo, callback, asyncState);
        }

        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClient)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveAsync(RENVAREX.Entities.Reference.GenClient genClient, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD> obsGenClientD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveAsync(genClient, obsGenClientD, obsDeletedEntityInfo, null);
        }

        public void SaveAsync(RENVAREX.Entities.Reference.GenClient genClient, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD> obsGenClientD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        genClient,
                        obsGenClientD,
                        obsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefClientService.svcClient.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }

        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcClient)(this)).BeginDelete(deletedEntitiesInfo, callback, asyncState);
        }

        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClient)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteAsync(deletedEntitiesInfo, null);
        }

        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginGetClient_AccFromClnId(decimal clnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClient_AccFromClnId(clnId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Client_Acc> RENVAREX.Silverlight.RefClientService.svcClient.EndGetClient_AccFromClnId(System.IAsyncResult result) {
            return base.Channel.EndGetClient_AccFromClnId(result);
        }

        private System.IAsyncResult OnBeginGetClient_AccFromClnId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clnId = ((decimal)(inValues[0]));
            return ((svcClient)(this)).BeginGetClient_AccFromClnId(clnId, callback, asyncState);
        }

        private object[] OnEndGetClient_AccFromClnId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Client_Acc> retVal = ((svcClient)(this)).EndGetClient_AccFromClnId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetClient_AccFromClnIdCompleted(object state) {
            if ((this.GetClient_AccFromClnIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClient_AccFromClnIdCompleted(this, new GetClient_AccFromClnIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClient_AccFromClnIdAsync(decimal clnId) {
            this.GetClient_AccFromClnIdAsync(clnId, null);
        }

        public void GetClient_AccFromClnIdAsync(decimal clnId, object userState) {
            if ((this.onBeginGetClient_AccFromClnIdDelegate == null)) {
                this.onBeginGetClient_AccFromClnIdDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginGetClient_AccFromClnId);
            }
            if ((this.onEndGetClient_AccFromClnIdDelegate == null)) {
                this.onEndGetClient_AccFromClnIdDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndGetClient_AccFromClnId);
            }
            if ((this.onGetClient_AccFromClnIdCompletedDelegate == null)) {
                this.onGetClient_AccFromClnIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClient_AccFromClnIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClient_AccFromClnIdDelegate, new object[] {
                        clnId}, this.onEndGetClient_AccFromClnIdDelegate, this.onGetClient_AccFromClnIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginGetMaxClientNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxClientNum(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefClientService.svcClient.EndGetMaxClientNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxClientNum(result);
        }

        private System.IAsyncResult OnBeginGetMaxClientNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcClient)(this)).BeginGetMaxClientNum(callback, asyncState);
        }

        private object[] OnEndGetMaxClientNum(System.IAsyncResult result) {
            string retVal = ((svcClient)(this)).EndGetMaxClientNum(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMaxClientNumCompleted(object state) {
            if ((this.GetMaxClientNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxClientNumCompleted(this, new GetMaxClientNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMaxClientNumAsync() {
            this.GetMaxClientNumAsync(null);
        }

        public void GetMaxClientNumAsync(object userState) {
            if ((this.onBeginGetMaxClientNumDelegate == null)) {
                this.onBeginGetMaxClientNumDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginGetMaxClientNum);
            }
            if ((this.onEndGetMaxClientNumDelegate == null)) {
                this.onEndGetMaxClientNumDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndGetMaxClientNum);
            }
            if ((this.onGetMaxClientNumCompletedDelegate == null)) {
                this.onGetMaxClientNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxClientNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxClientNumDelegate, null, this.onEndGetMaxClientNumDelegate, this.onGetMaxClientNumCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefClientService.svcClient.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcClient)(this)).BeginFillComboes(callback, asyncState);
        }

        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcClient)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }

        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }

        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginSaveClientType(RENVAREX.Entities.Reference.GenClientType genClientType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveClientType(genClientType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefClientService.svcClient.EndSaveClientType(System.IAsyncResult result) {
            return base.Channel.EndSaveClientType(result);
        }

        private System.IAsyncResult OnBeginSaveClientType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenClientType genClientType = ((RENVAREX.Entities.Reference.GenClientType)(inValues[0]));
            return ((svcClient)(this)).BeginSaveClientType(genClientType, callback, asyncState);
        }

        private object[] OnEndSaveClientType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClient)(this)).EndSaveClientType(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveClientTypeCompleted(object state) {
            if ((this.SaveClientTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveClientTypeCompleted(this, new SaveClientTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveClientTypeAsync(RENVAREX.Entities.Reference.GenClientType genClientType) {
            this.SaveClientTypeAsync(genClientType, null);
        }

        public void SaveClientTypeAsync(RENVAREX.Entities.Reference.GenClientType genClientType, object userState) {
            if ((this.onBeginSaveClientTypeDelegate == null)) {
                this.onBeginSaveClientTypeDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginSaveClientType);
            }
            if ((this.onEndSaveClientTypeDelegate == null)) {
                this.onEndSaveClientTypeDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndSaveClientType);
            }
            if ((this.onSaveClientTypeCompletedDelegate == null)) {
                this.onSaveClientTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveClientTypeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveClientTypeDelegate, new object[] {
                        genClientType}, this.onEndSaveClientTypeDelegate, this.onSaveClientTypeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginDeleteClientType(decimal clnTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteClientType(clnTypeId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefClientService.svcClient.EndDeleteClientType(System.IAsyncResult result) {
            return base.Channel.EndDeleteClientType(result);
        }

        private System.IAsyncResult OnBeginDeleteClientType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clnTypeId = ((decimal)(inValues[0]));
            return ((svcClient)(this)).BeginDeleteClientType(clnTypeId, callback, asyncState);
        }

        private object[] OnEndDeleteClientType(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcClient)(this)).EndDeleteClientType(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteClientTypeCompleted(object state) {
            if ((this.DeleteClientTypeCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteClientTypeCompleted(this, new DeleteClientTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteClientTypeAsync(decimal clnTypeId) {
            this.DeleteClientTypeAsync(clnTypeId, null);
        }

        public void DeleteClientTypeAsync(decimal clnTypeId, object userState) {
            if ((this.onBeginDeleteClientTypeDelegate == null)) {
                this.onBeginDeleteClientTypeDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginDeleteClientType);
            }
            if ((this.onEndDeleteClientTypeDelegate == null)) {
                this.onEndDeleteClientTypeDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndDeleteClientType);
            }
            if ((this.onDeleteClientTypeCompletedDelegate == null)) {
                this.onDeleteClientTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteClientTypeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteClientTypeDelegate, new object[] {
                        clnTypeId}, this.onEndDeleteClientTypeDelegate, this.onDeleteClientTypeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginGetGenClientTypeFromClnTypeId(decimal clnTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenClientTypeFromClnTypeId(clnTypeId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientType> RENVAREX.Silverlight.RefClientService.svcClient.EndGetGenClientTypeFromClnTypeId(System.IAsyncResult result) {
            return base.Channel.EndGetGenClientTypeFromClnTypeId(result);
        }

        private System.IAsyncResult OnBeginGetGenClientTypeFromClnTypeId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clnTypeId = ((decimal)(inValues[0]));
            return ((svcClient)(this)).BeginGetGenClientTypeFromClnTypeId(clnTypeId, callback, asyncState);
        }

        private object[] OnEndGetGenClientTypeFromClnTypeId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientType> retVal = ((svcClient)(this)).EndGetGenClientTypeFromClnTypeId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetGenClientTypeFromClnTypeIdCompleted(object state) {
            if ((this.GetGenClientTypeFromClnTypeIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenClientTypeFromClnTypeIdCompleted(this, new GetGenClientTypeFromClnTypeIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetGenClientTypeFromClnTypeIdAsync(decimal clnTypeId) {
            this.GetGenClientTypeFromClnTypeIdAsync(clnTypeId, null);
        }

        public void GetGenClientTypeFromClnTypeIdAsync(decimal clnTypeId, object userState) {
            if ((this.onBeginGetGenClientTypeFromClnTypeIdDelegate == null)) {
                this.onBeginGetGenClientTypeFromClnTypeIdDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginGetGenClientTypeFromClnTypeId);
            }
            if ((this.onEndGetGenClientTypeFromClnTypeIdDelegate == null)) {
                this.onEndGetGenClientTypeFromClnTypeIdDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndGetGenClientTypeFromClnTypeId);
            }
            if ((this.onGetGenClientTypeFromClnTypeIdCompletedDelegate == null)) {
                this.onGetGenClientTypeFromClnTypeIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenClientTypeFromClnTypeIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenClientTypeFromClnTypeIdDelegate, new object[] {
                        clnTypeId}, this.onEndGetGenClientTypeFromClnTypeIdDelegate, this.onGetGenClientTypeFromClnTypeIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClientService.svcClient.BeginGetMaxClientTypeNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxClientTypeNum(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefClientService.svcClient.EndGetMaxClientTypeNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxClientTypeNum(result);
        }

        private System.IAsyncResult OnBeginGetMaxClientTypeNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcClient)(this)).BeginGetMaxClientTypeNum(callback, asyncState);
        }

        private object[] OnEndGetMaxClientTypeNum(System.IAsyncResult result) {
            string retVal = ((svcClient)(this)).EndGetMaxClientTypeNum(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMaxClientTypeNumCompleted(object state) {
            if ((this.GetMaxClientTypeNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxClientTypeNumCompleted(this, new GetMaxClientTypeNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMaxClientTypeNumAsync() {
            this.GetMaxClientTypeNumAsync(null);
        }

        public void GetMaxClientTypeNumAsync(object userState) {
            if ((this.onBeginGetMaxClientTypeNumDelegate == null)) {
                this.onBeginGetMaxClientTypeNumDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginGetMaxClientTypeNum);
            }
            if ((this.onEndGetMaxClientTypeNumDelegate == null)) {
                this.onEndGetMaxClientTypeNumDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndGetMaxClientTypeNum);
            }
            if ((this.onGetMaxClientTypeNumCompletedDelegate == null)) {
                this.onGetMaxClientTypeNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxClientTypeNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxClientTypeNumDelegate, null, this.onEndGetMaxClientTypeNumDelegate, this.onGetMaxClientTypeNumCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClient>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcClient>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcClient>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override svcClient CreateChannel() {
            return new svcClientClientChannel(this);
        }

        private class svcClientClientChannel : System.ServiceModel.ClientBase<svcClient>.ChannelBase<svcClient>, svcClient {
            
            public svcClientClientChannel(System.ServiceModel.ClientBase<svcClient> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenClient genClient, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientD> obsGenClientD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = genClient;
                _args[1] = obsGenClientD;
                _args[2] = obsDeletedEntityInfo;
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
            
            public System.IAsyncResult BeginGetClient_AccFromClnId(decimal clnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clnId;
                System.IAsyncResult _result = base.BeginInvoke("GetClient_AccFromClnId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Client_Acc> EndGetClient_AccFromClnId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Client_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Client_Acc>)(base.EndInvoke("GetClient_AccFromClnId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxClientNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxClientNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxClientNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxClientNum", _args, result)));
                return _result;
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
            
            public System.IAsyncResult BeginSaveClientType(RENVAREX.Entities.Reference.GenClientType genClientType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genClientType;
                System.IAsyncResult _result = base.BeginInvoke("SaveClientType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveClientType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveClientType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteClientType(decimal clnTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clnTypeId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteClientType", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteClientType(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteClientType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenClientTypeFromClnTypeId(decimal clnTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clnTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenClientTypeFromClnTypeId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientType> EndGetGenClientTypeFromClnTypeId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientType> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClientType>)(base.EndInvoke("GetGenClientTypeFromClnTypeId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxClientTypeNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxClientTypeNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxClientTypeNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxClientTypeNum", _args, result)));
                return _result;
            }
        }
    }
}

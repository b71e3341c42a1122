#pragma warning disable 1591

namespace RENVAREX.Silverlight.InvRestaurantsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRestaurantTablesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRestaurantTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RENVAREX.Entities.INV.InvRestaurantTables Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.INV.InvRestaurantTables)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveRestaurantTablesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveRestaurantTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteRestaurantTablesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteRestaurantTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllRestaurantTablesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllRestaurantTablesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables>)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMaxRestaurantTablesNumCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMaxRestaurantTablesNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class svcRestaurantsClient : System.ServiceModel.ClientBase<svcRestaurants>, svcRestaurants {
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginGetRestaurantTablesDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndGetRestaurantTablesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRestaurantTablesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginSaveRestaurantTablesDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndSaveRestaurantTablesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRestaurantTablesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginDeleteRestaurantTablesDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndDeleteRestaurantTablesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteRestaurantTablesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginGetAllRestaurantTablesDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndGetAllRestaurantTablesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllRestaurantTablesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginGetMaxRestaurantTablesNumDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndGetMaxRestaurantTablesNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxRestaurantTablesNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcRestaurantsClient() {
        }
        
        /// <remarks/>
        public svcRestaurantsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcRestaurantsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcRestaurantsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcRestaurantsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRestaurantTablesCompletedEventArgs> GetRestaurantTablesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveRestaurantTablesCompletedEventArgs> SaveRestaurantTablesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteRestaurantTablesCompletedEventArgs> DeleteRestaurantTablesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllRestaurantTablesCompletedEventArgs> GetAllRestaurantTablesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMaxRestaurantTablesNumCompletedEventArgs> GetMaxRestaurantTablesNumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRestaurants.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcRestaurants.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcRestaurants)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcRestaurants)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        /// <remarks/>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRestaurants.BeginGetRestaurantTables(System.Nullable<decimal> lgsCnsdrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRestaurantTables(lgsCnsdrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.INV.InvRestaurantTables svcRestaurants.EndGetRestaurantTables(System.IAsyncResult result) {
            return base.Channel.EndGetRestaurantTables(result);
        }
        
        private System.IAsyncResult OnBeginGetRestaurantTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> lgsCnsdrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcRestaurants)(this)).BeginGetRestaurantTables(lgsCnsdrId, callback, asyncState);
        }
        
        private object[] OnEndGetRestaurantTables(System.IAsyncResult result) {
            RENVAREX.Entities.INV.InvRestaurantTables retVal = ((svcRestaurants)(this)).EndGetRestaurantTables(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRestaurantTablesCompleted(object state) {
            if ((this.GetRestaurantTablesCompleted != null)) {
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRestaurantTablesCompleted(this, new GetRestaurantTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetRestaurantTablesAsync(System.Nullable<decimal> lgsCnsdrId) {
            this.GetRestaurantTablesAsync(lgsCnsdrId, null);
        }
        
        /// <remarks/>
        public void GetRestaurantTablesAsync(System.Nullable<decimal> lgsCnsdrId, object userState) {
            if ((this.onBeginGetRestaurantTablesDelegate == null)) {
                this.onBeginGetRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginGetRestaurantTables);
            }
            if ((this.onEndGetRestaurantTablesDelegate == null)) {
                this.onEndGetRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndGetRestaurantTables);
            }
            if ((this.onGetRestaurantTablesCompletedDelegate == null)) {
                this.onGetRestaurantTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRestaurantTablesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRestaurantTablesDelegate, new object[] {
                        lgsCnsdrId}, this.onEndGetRestaurantTablesDelegate, this.onGetRestaurantTablesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRestaurants.BeginSaveRestaurantTables(RENVAREX.Entities.INV.InvRestaurantTables invRestaurantTables, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRestaurantTables(invRestaurantTables, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcRestaurants.EndSaveRestaurantTables(System.IAsyncResult result) {
            return base.Channel.EndSaveRestaurantTables(result);
        }
        
        private System.IAsyncResult OnBeginSaveRestaurantTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvRestaurantTables invRestaurantTables = ((RENVAREX.Entities.INV.InvRestaurantTables)(inValues[0]));
            return ((svcRestaurants)(this)).BeginSaveRestaurantTables(invRestaurantTables, callback, asyncState);
        }
        
        private object[] OnEndSaveRestaurantTables(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcRestaurants)(this)).EndSaveRestaurantTables(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveRestaurantTablesCompleted(object state) {
            if ((this.SaveRestaurantTablesCompleted != null)) {
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRestaurantTablesCompleted(this, new SaveRestaurantTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveRestaurantTablesAsync(RENVAREX.Entities.INV.InvRestaurantTables invRestaurantTables) {
            this.SaveRestaurantTablesAsync(invRestaurantTables, null);
        }
        
        /// <remarks/>
        public void SaveRestaurantTablesAsync(RENVAREX.Entities.INV.InvRestaurantTables invRestaurantTables, object userState) {
            if ((this.onBeginSaveRestaurantTablesDelegate == null)) {
                this.onBeginSaveRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginSaveRestaurantTables);
            }
            if ((this.onEndSaveRestaurantTablesDelegate == null)) {
                this.onEndSaveRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndSaveRestaurantTables);
            }
            if ((this.onSaveRestaurantTablesCompletedDelegate == null)) {
                this.onSaveRestaurantTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRestaurantTablesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRestaurantTablesDelegate, new object[] {
                        invRestaurantTables}, this.onEndSaveRestaurantTablesDelegate, this.onSaveRestaurantTablesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRestaurants.BeginDeleteRestaurantTables(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRestaurantTables(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcRestaurants.EndDeleteRestaurantTables(System.IAsyncResult result) {
            return base.Channel.EndDeleteRestaurantTables(result);
        }
        
        private System.IAsyncResult OnBeginDeleteRestaurantTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcRestaurants)(this)).BeginDeleteRestaurantTables(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteRestaurantTables(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcRestaurants)(this)).EndDeleteRestaurantTables(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRestaurantTablesCompleted(object state) {
            if ((this.DeleteRestaurantTablesCompleted != null)) {
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRestaurantTablesCompleted(this, new DeleteRestaurantTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteRestaurantTablesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteRestaurantTablesAsync(deletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void DeleteRestaurantTablesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteRestaurantTablesDelegate == null)) {
                this.onBeginDeleteRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginDeleteRestaurantTables);
            }
            if ((this.onEndDeleteRestaurantTablesDelegate == null)) {
                this.onEndDeleteRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndDeleteRestaurantTables);
            }
            if ((this.onDeleteRestaurantTablesCompletedDelegate == null)) {
                this.onDeleteRestaurantTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRestaurantTablesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRestaurantTablesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteRestaurantTablesDelegate, this.onDeleteRestaurantTablesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRestaurants.BeginGetAllRestaurantTables(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRestaurantTables(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables> svcRestaurants.EndGetAllRestaurantTables(System.IAsyncResult result) {
            return base.Channel.EndGetAllRestaurantTables(result);
        }
        
        private System.IAsyncResult OnBeginGetAllRestaurantTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcRestaurants)(this)).BeginGetAllRestaurantTables(callback, asyncState);
        }
        
        private object[] OnEndGetAllRestaurantTables(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables> retVal = ((svcRestaurants)(this)).EndGetAllRestaurantTables(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllRestaurantTablesCompleted(object state) {
            if ((this.GetAllRestaurantTablesCompleted != null)) {
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllRestaurantTablesCompleted(this, new GetAllRestaurantTablesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAllRestaurantTablesAsync() {
            this.GetAllRestaurantTablesAsync(null);
        }
        
        /// <remarks/>
        public void GetAllRestaurantTablesAsync(object userState) {
            if ((this.onBeginGetAllRestaurantTablesDelegate == null)) {
                this.onBeginGetAllRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginGetAllRestaurantTables);
            }
            if ((this.onEndGetAllRestaurantTablesDelegate == null)) {
                this.onEndGetAllRestaurantTablesDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndGetAllRestaurantTables);
            }
            if ((this.onGetAllRestaurantTablesCompletedDelegate == null)) {
                this.onGetAllRestaurantTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllRestaurantTablesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllRestaurantTablesDelegate, null, this.onEndGetAllRestaurantTablesDelegate, this.onGetAllRestaurantTablesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcRestaurants.BeginGetMaxRestaurantTablesNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxRestaurantTablesNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcRestaurants.EndGetMaxRestaurantTablesNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxRestaurantTablesNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxRestaurantTablesNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcRestaurants)(this)).BeginGetMaxRestaurantTablesNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxRestaurantTablesNum(System.IAsyncResult result) {
            string retVal = ((svcRestaurants)(this)).EndGetMaxRestaurantTablesNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxRestaurantTablesNumCompleted(object state) {
            if ((this.GetMaxRestaurantTablesNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxRestaurantTablesNumCompleted(this, new GetMaxRestaurantTablesNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxRestaurantTablesNumAsync() {
            this.GetMaxRestaurantTablesNumAsync(null);
        }
        
        /// <remarks/>
        public void GetMaxRestaurantTablesNumAsync(object userState) {
            if ((this.onBeginGetMaxRestaurantTablesNumDelegate == null)) {
                this.onBeginGetMaxRestaurantTablesNumDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginGetMaxRestaurantTablesNum);
            }
            if ((this.onEndGetMaxRestaurantTablesNumDelegate == null)) {
                this.onEndGetMaxRestaurantTablesNumDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndGetMaxRestaurantTablesNum);
            }
            if ((this.onGetMaxRestaurantTablesNumCompletedDelegate == null)) {
                this.onGetMaxRestaurantTablesNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxRestaurantTablesNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxRestaurantTablesNumDelegate, null, this.onEndGetMaxRestaurantTablesNumDelegate, this.onGetMaxRestaurantTablesNumCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcRestaurants>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcRestaurants>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcRestaurants CreateChannel() {
            return new svcRestaurantsClientChannel(this);
        }
        
        private class svcRestaurantsClientChannel : System.ServiceModel.ClientBase<svcRestaurants>.ChannelBase<svcRestaurants>, svcRestaurants {
            
            public svcRestaurantsClientChannel(System.ServiceModel.ClientBase<svcRestaurants> client) : 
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
            
            public System.IAsyncResult BeginGetRestaurantTables(System.Nullable<decimal> lgsCnsdrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lgsCnsdrId;
                System.IAsyncResult _result = base.BeginInvoke("GetRestaurantTables", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.INV.InvRestaurantTables EndGetRestaurantTables(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvRestaurantTables _result = ((RENVAREX.Entities.INV.InvRestaurantTables)(base.EndInvoke("GetRestaurantTables", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRestaurantTables(RENVAREX.Entities.INV.InvRestaurantTables invRestaurantTables, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invRestaurantTables;
                System.IAsyncResult _result = base.BeginInvoke("SaveRestaurantTables", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveRestaurantTables(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveRestaurantTables", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteRestaurantTables(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRestaurantTables", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteRestaurantTables(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteRestaurantTables", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllRestaurantTables(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllRestaurantTables", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables> EndGetAllRestaurantTables(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvRestaurantTables>)(base.EndInvoke("GetAllRestaurantTables", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxRestaurantTablesNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxRestaurantTablesNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxRestaurantTablesNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxRestaurantTablesNum", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591

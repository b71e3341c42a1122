namespace RENVAREX.Silverlight.RefAreasService {
    using System;
    
    
    /// <summary>
    /// <see cref="svcAreasClient"/> provides methods to communicate with underlying WCF service.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcAreasClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>, RENVAREX.Silverlight.RefAreasService.svcAreas {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginFillComboseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndFillComboseDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginListAreasDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndListAreasDelegate;
        
        private System.Threading.SendOrPostCallback onListAreasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginListEnabledAreasDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndListEnabledAreasDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledAreasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginListEnabledAreasAllDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndListEnabledAreasAllDelegate;
        
        private System.Threading.SendOrPostCallback onListEnabledAreasAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginGetRowOfAreaDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndGetRowOfAreaDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfAreaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAreasClient"/> class.
        /// </summary>
        public svcAreasClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAreasClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        public svcAreasClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAreasClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcAreasClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAreasClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcAreasClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="svcAreasClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public svcAreasClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.FillComboseCompletedEventArgs> FillComboseCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.ListAreasCompletedEventArgs> ListAreasCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.ListEnabledAreasCompletedEventArgs> ListEnabledAreasCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.ListEnabledAreasAllCompletedEventArgs> ListEnabledAreasAllCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.GetRowOfAreaCompletedEventArgs> GetRowOfAreaCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefAreasService.DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginFillCombose(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillCombose(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefAreasService.svcAreas.EndFillCombose(System.IAsyncResult result) {
            return base.Channel.EndFillCombose(result);
        }
        
        private System.IAsyncResult OnBeginFillCombose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginFillCombose(callback, asyncState);
        }
        
        private object[] OnEndFillCombose(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndFillCombose(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboseCompleted(object state) {
            if ((this.FillComboseCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboseCompleted(this, new RENVAREX.Silverlight.RefAreasService.FillComboseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboseAsync() {
            this.FillComboseAsync(null);
        }
        
        public void FillComboseAsync(object userState) {
            if ((this.onBeginFillComboseDelegate == null)) {
                this.onBeginFillComboseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginFillCombose);
            }
            if ((this.onEndFillComboseDelegate == null)) {
                this.onEndFillComboseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndFillCombose);
            }
            if ((this.onFillComboseCompletedDelegate == null)) {
                this.onFillComboseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboseCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboseDelegate, null, this.onEndFillComboseDelegate, this.onFillComboseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginListAreas(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListAreas(vCtyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> RENVAREX.Silverlight.RefAreasService.svcAreas.EndListAreas(System.IAsyncResult result) {
            return base.Channel.EndListAreas(result);
        }
        
        private System.IAsyncResult OnBeginListAreas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCtyId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginListAreas(vCtyId, callback, asyncState);
        }
        
        private object[] OnEndListAreas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndListAreas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListAreasCompleted(object state) {
            if ((this.ListAreasCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.ListAreasCompleted(this, new RENVAREX.Silverlight.RefAreasService.ListAreasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListAreasAsync(decimal vCtyId) {
            this.ListAreasAsync(vCtyId, null);
        }
        
        public void ListAreasAsync(decimal vCtyId, object userState) {
            if ((this.onBeginListAreasDelegate == null)) {
                this.onBeginListAreasDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginListAreas);
            }
            if ((this.onEndListAreasDelegate == null)) {
                this.onEndListAreasDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndListAreas);
            }
            if ((this.onListAreasCompletedDelegate == null)) {
                this.onListAreasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListAreasCompleted);
            }
            base.InvokeAsync(this.onBeginListAreasDelegate, new object[] {
                        vCtyId}, this.onEndListAreasDelegate, this.onListAreasCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginListEnabledAreas(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledAreas(vCtyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> RENVAREX.Silverlight.RefAreasService.svcAreas.EndListEnabledAreas(System.IAsyncResult result) {
            return base.Channel.EndListEnabledAreas(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledAreas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCtyId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginListEnabledAreas(vCtyId, callback, asyncState);
        }
        
        private object[] OnEndListEnabledAreas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndListEnabledAreas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledAreasCompleted(object state) {
            if ((this.ListEnabledAreasCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledAreasCompleted(this, new RENVAREX.Silverlight.RefAreasService.ListEnabledAreasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledAreasAsync(decimal vCtyId) {
            this.ListEnabledAreasAsync(vCtyId, null);
        }
        
        public void ListEnabledAreasAsync(decimal vCtyId, object userState) {
            if ((this.onBeginListEnabledAreasDelegate == null)) {
                this.onBeginListEnabledAreasDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginListEnabledAreas);
            }
            if ((this.onEndListEnabledAreasDelegate == null)) {
                this.onEndListEnabledAreasDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndListEnabledAreas);
            }
            if ((this.onListEnabledAreasCompletedDelegate == null)) {
                this.onListEnabledAreasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledAreasCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledAreasDelegate, new object[] {
                        vCtyId}, this.onEndListEnabledAreasDelegate, this.onListEnabledAreasCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginListEnabledAreasAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListEnabledAreasAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> RENVAREX.Silverlight.RefAreasService.svcAreas.EndListEnabledAreasAll(System.IAsyncResult result) {
            return base.Channel.EndListEnabledAreasAll(result);
        }
        
        private System.IAsyncResult OnBeginListEnabledAreasAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginListEnabledAreasAll(callback, asyncState);
        }
        
        private object[] OnEndListEnabledAreasAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndListEnabledAreasAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListEnabledAreasAllCompleted(object state) {
            if ((this.ListEnabledAreasAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.ListEnabledAreasAllCompleted(this, new RENVAREX.Silverlight.RefAreasService.ListEnabledAreasAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListEnabledAreasAllAsync() {
            this.ListEnabledAreasAllAsync(null);
        }
        
        public void ListEnabledAreasAllAsync(object userState) {
            if ((this.onBeginListEnabledAreasAllDelegate == null)) {
                this.onBeginListEnabledAreasAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginListEnabledAreasAll);
            }
            if ((this.onEndListEnabledAreasAllDelegate == null)) {
                this.onEndListEnabledAreasAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndListEnabledAreasAll);
            }
            if ((this.onListEnabledAreasAllCompletedDelegate == null)) {
                this.onListEnabledAreasAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListEnabledAreasAllCompleted);
            }
            base.InvokeAsync(this.onBeginListEnabledAreasAllDelegate, null, this.onEndListEnabledAreasAllDelegate, this.onListEnabledAreasAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginGetRowOfArea(decimal vAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfArea(vAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> RENVAREX.Silverlight.RefAreasService.svcAreas.EndGetRowOfArea(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfArea(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAreaId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginGetRowOfArea(vAreaId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfArea(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndGetRowOfArea(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfAreaCompleted(object state) {
            if ((this.GetRowOfAreaCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfAreaCompleted(this, new RENVAREX.Silverlight.RefAreasService.GetRowOfAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfAreaAsync(decimal vAreaId) {
            this.GetRowOfAreaAsync(vAreaId, null);
        }
        
        public void GetRowOfAreaAsync(decimal vAreaId, object userState) {
            if ((this.onBeginGetRowOfAreaDelegate == null)) {
                this.onBeginGetRowOfAreaDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginGetRowOfArea);
            }
            if ((this.onEndGetRowOfAreaDelegate == null)) {
                this.onEndGetRowOfAreaDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndGetRowOfArea);
            }
            if ((this.onGetRowOfAreaCompletedDelegate == null)) {
                this.onGetRowOfAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfAreaCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfAreaDelegate, new object[] {
                        vAreaId}, this.onEndGetRowOfAreaDelegate, this.onGetRowOfAreaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginSave(RENVAREX.Entities.Reference.GenAreas vGenArea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenArea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAreasService.svcAreas.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenAreas vGenArea = ((RENVAREX.Entities.Reference.GenAreas)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginSave(vGenArea, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.RefAreasService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenAreas vGenArea) {
            this.SaveAsync(vGenArea, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenAreas vGenArea, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenArea}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefAreasService.svcAreas.BeginDelete(decimal vAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefAreasService.svcAreas.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vAreaId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).BeginDelete(vAreaId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefAreasService.svcAreas)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.RefAreasService.DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal vAreaId) {
            this.DeleteAsync(vAreaId, null);
        }
        
        public void DeleteAsync(decimal vAreaId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vAreaId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the <see cref="svcAreasClient"/> instance.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the <see cref="svcAreasClient"/> instance.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the <see cref="svcAreasClient"/> instance.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the <see cref="svcAreasClient"/> instance.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefAreasService.svcAreas CreateChannel() {
            return new svcAreasClientChannel(this);
        }
        
        private class svcAreasClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas>.ChannelBase<RENVAREX.Silverlight.RefAreasService.svcAreas>, RENVAREX.Silverlight.RefAreasService.svcAreas {
            
            public svcAreasClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefAreasService.svcAreas> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillCombose(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FillCombose", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillCombose(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillCombose", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListAreas(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCtyId;
                System.IAsyncResult _result = base.BeginInvoke("ListAreas", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListAreas(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas>)(base.EndInvoke("ListAreas", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledAreas(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCtyId;
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledAreas", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListEnabledAreas(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas>)(base.EndInvoke("ListEnabledAreas", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListEnabledAreasAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListEnabledAreasAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndListEnabledAreasAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas>)(base.EndInvoke("ListEnabledAreasAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfArea(decimal vAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAreaId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfArea", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> EndGetRowOfArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenAreas>)(base.EndInvoke("GetRowOfArea", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenAreas vGenArea, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenArea;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal vAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vAreaId;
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

namespace RENVAREX.Silverlight.RefCostCentersService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCostCentersClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>, RENVAREX.Silverlight.RefCostCentersService.svcCostCenters {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginreOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndreOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginListGenCostCentersDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndListGenCostCentersDelegate;
        
        private System.Threading.SendOrPostCallback onListGenCostCentersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginListGenCostCentersSubDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndListGenCostCentersSubDelegate;
        
        private System.Threading.SendOrPostCallback onListGenCostCentersSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginIsCostCenterNumExistAllDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndIsCostCenterNumExistAllDelegate;
        
        private System.Threading.SendOrPostCallback onIsCostCenterNumExistAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginSubCostCentersCountDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndSubCostCentersCountDelegate;
        
        private System.Threading.SendOrPostCallback onSubCostCentersCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginIsCostCenterNumExistMainDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndIsCostCenterNumExistMainDelegate;
        
        private System.Threading.SendOrPostCallback onIsCostCenterNumExistMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginIsCostCenterNumExistSubDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndIsCostCenterNumExistSubDelegate;
        
        private System.Threading.SendOrPostCallback onIsCostCenterNumExistSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetCostCenterFromCostCenterNumSubDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetCostCenterFromCostCenterNumSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterFromCostCenterNumSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetCostCenterFromCostCenterIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetCostCenterFromCostCenterIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterFromCostCenterIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetCostCenterOrderKeyFromCostCenterNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetCostCenterOrderKeyFromCostCenterNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterOrderKeyFromCostCenterNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetCostCenterFromCostCenterNumMainDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetCostCenterFromCostCenterNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterFromCostCenterNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetCostCenterFromCostCenterNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetCostCenterFromCostCenterNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterFromCostCenterNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetRowOfCostCenterDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetRowOfCostCenterDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfCostCenterCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetMaxOfCostCenterNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetMaxOfCostCenterNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfCostCenterNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetCostCenterMainFlagDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetCostCenterMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetCostCenterMainFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginGetMaxLevelDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndGetMaxLevelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCostCentersClient() {
        }
        
        public svcCostCentersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCostCentersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCostCentersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCostCentersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs> ListGenCostCentersCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersSubCompletedEventArgs> ListGenCostCentersSubCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistAllCompletedEventArgs> IsCostCenterNumExistAllCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs> SubCostCentersCountCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistMainCompletedEventArgs> IsCostCenterNumExistMainCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistSubCompletedEventArgs> IsCostCenterNumExistSubCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumSubCompletedEventArgs> GetCostCenterFromCostCenterNumSubCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterIdCompletedEventArgs> GetCostCenterFromCostCenterIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterOrderKeyFromCostCenterNumCompletedEventArgs> GetCostCenterOrderKeyFromCostCenterNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumMainCompletedEventArgs> GetCostCenterFromCostCenterNumMainCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumCompletedEventArgs> GetCostCenterFromCostCenterNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs> GetRowOfCostCenterCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetMaxOfCostCenterNumCompletedEventArgs> GetMaxOfCostCenterNumCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterMainFlagCompletedEventArgs> GetCostCenterMainFlagCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.FillComboesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.reOrderKeyCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginListGenCostCenters(decimal ListGenCostCenters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenCostCenters(ListGenCostCenters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndListGenCostCenters(System.IAsyncResult result) {
            return base.Channel.EndListGenCostCenters(result);
        }
        
        private System.IAsyncResult OnBeginListGenCostCenters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ListGenCostCenters = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginListGenCostCenters(ListGenCostCenters, callback, asyncState);
        }
        
        private object[] OnEndListGenCostCenters(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndListGenCostCenters(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenCostCentersCompleted(object state) {
            if ((this.ListGenCostCentersCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenCostCentersCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenCostCentersAsync(decimal ListGenCostCenters) {
            this.ListGenCostCentersAsync(ListGenCostCenters, null);
        }
        
        public void ListGenCostCentersAsync(decimal ListGenCostCenters, object userState) {
            if ((this.onBeginListGenCostCentersDelegate == null)) {
                this.onBeginListGenCostCentersDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginListGenCostCenters);
            }
            if ((this.onEndListGenCostCentersDelegate == null)) {
                this.onEndListGenCostCentersDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndListGenCostCenters);
            }
            if ((this.onListGenCostCentersCompletedDelegate == null)) {
                this.onListGenCostCentersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenCostCentersCompleted);
            }
            base.InvokeAsync(this.onBeginListGenCostCentersDelegate, new object[] {
                        ListGenCostCenters}, this.onEndListGenCostCentersDelegate, this.onListGenCostCentersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginListGenCostCentersSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenCostCentersSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndListGenCostCentersSub(System.IAsyncResult result) {
            return base.Channel.EndListGenCostCentersSub(result);
        }
        
        private System.IAsyncResult OnBeginListGenCostCentersSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginListGenCostCentersSub(callback, asyncState);
        }
        
        private object[] OnEndListGenCostCentersSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndListGenCostCentersSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenCostCentersSubCompleted(object state) {
            if ((this.ListGenCostCentersSubCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.ListGenCostCentersSubCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersSubCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenCostCentersSubAsync() {
            this.ListGenCostCentersSubAsync(null);
        }
        
        public void ListGenCostCentersSubAsync(object userState) {
            if ((this.onBeginListGenCostCentersSubDelegate == null)) {
                this.onBeginListGenCostCentersSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginListGenCostCentersSub);
            }
            if ((this.onEndListGenCostCentersSubDelegate == null)) {
                this.onEndListGenCostCentersSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndListGenCostCentersSub);
            }
            if ((this.onListGenCostCentersSubCompletedDelegate == null)) {
                this.onListGenCostCentersSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenCostCentersSubCompleted);
            }
            base.InvokeAsync(this.onBeginListGenCostCentersSubDelegate, null, this.onEndListGenCostCentersSubDelegate, this.onListGenCostCentersSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginIsCostCenterNumExistAll(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCostCenterNumExistAll(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndIsCostCenterNumExistAll(System.IAsyncResult result) {
            return base.Channel.EndIsCostCenterNumExistAll(result);
        }
        
        private System.IAsyncResult OnBeginIsCostCenterNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginIsCostCenterNumExistAll(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndIsCostCenterNumExistAll(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndIsCostCenterNumExistAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCostCenterNumExistAllCompleted(object state) {
            if ((this.IsCostCenterNumExistAllCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.IsCostCenterNumExistAllCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistAllCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsCostCenterNumExistAllAsync(string vCostCenterNum) {
            this.IsCostCenterNumExistAllAsync(vCostCenterNum, null);
        }
        
        public void IsCostCenterNumExistAllAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginIsCostCenterNumExistAllDelegate == null)) {
                this.onBeginIsCostCenterNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginIsCostCenterNumExistAll);
            }
            if ((this.onEndIsCostCenterNumExistAllDelegate == null)) {
                this.onEndIsCostCenterNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndIsCostCenterNumExistAll);
            }
            if ((this.onIsCostCenterNumExistAllCompletedDelegate == null)) {
                this.onIsCostCenterNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCostCenterNumExistAllCompleted);
            }
            base.InvokeAsync(this.onBeginIsCostCenterNumExistAllDelegate, new object[] {
                        vCostCenterNum}, this.onEndIsCostCenterNumExistAllDelegate, this.onIsCostCenterNumExistAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginSubCostCentersCount(decimal vCostCenterMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubCostCentersCount(vCostCenterMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndSubCostCentersCount(System.IAsyncResult result) {
            return base.Channel.EndSubCostCentersCount(result);
        }
        
        private System.IAsyncResult OnBeginSubCostCentersCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCostCenterMainID = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginSubCostCentersCount(vCostCenterMainID, callback, asyncState);
        }
        
        private object[] OnEndSubCostCentersCount(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndSubCostCentersCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubCostCentersCountCompleted(object state) {
            if ((this.SubCostCentersCountCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.SubCostCentersCountCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubCostCentersCountAsync(decimal vCostCenterMainID) {
            this.SubCostCentersCountAsync(vCostCenterMainID, null);
        }
        
        public void SubCostCentersCountAsync(decimal vCostCenterMainID, object userState) {
            if ((this.onBeginSubCostCentersCountDelegate == null)) {
                this.onBeginSubCostCentersCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginSubCostCentersCount);
            }
            if ((this.onEndSubCostCentersCountDelegate == null)) {
                this.onEndSubCostCentersCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndSubCostCentersCount);
            }
            if ((this.onSubCostCentersCountCompletedDelegate == null)) {
                this.onSubCostCentersCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubCostCentersCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubCostCentersCountDelegate, new object[] {
                        vCostCenterMainID}, this.onEndSubCostCentersCountDelegate, this.onSubCostCentersCountCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginIsCostCenterNumExistMain(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCostCenterNumExistMain(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndIsCostCenterNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsCostCenterNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsCostCenterNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginIsCostCenterNumExistMain(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndIsCostCenterNumExistMain(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndIsCostCenterNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCostCenterNumExistMainCompleted(object state) {
            if ((this.IsCostCenterNumExistMainCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.IsCostCenterNumExistMainCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistMainCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsCostCenterNumExistMainAsync(string vCostCenterNum) {
            this.IsCostCenterNumExistMainAsync(vCostCenterNum, null);
        }
        
        public void IsCostCenterNumExistMainAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginIsCostCenterNumExistMainDelegate == null)) {
                this.onBeginIsCostCenterNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginIsCostCenterNumExistMain);
            }
            if ((this.onEndIsCostCenterNumExistMainDelegate == null)) {
                this.onEndIsCostCenterNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndIsCostCenterNumExistMain);
            }
            if ((this.onIsCostCenterNumExistMainCompletedDelegate == null)) {
                this.onIsCostCenterNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCostCenterNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsCostCenterNumExistMainDelegate, new object[] {
                        vCostCenterNum}, this.onEndIsCostCenterNumExistMainDelegate, this.onIsCostCenterNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginIsCostCenterNumExistSub(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCostCenterNumExistSub(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndIsCostCenterNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsCostCenterNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsCostCenterNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginIsCostCenterNumExistSub(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndIsCostCenterNumExistSub(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndIsCostCenterNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCostCenterNumExistSubCompleted(object state) {
            if ((this.IsCostCenterNumExistSubCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.IsCostCenterNumExistSubCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistSubCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsCostCenterNumExistSubAsync(string vCostCenterNum) {
            this.IsCostCenterNumExistSubAsync(vCostCenterNum, null);
        }
        
        public void IsCostCenterNumExistSubAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginIsCostCenterNumExistSubDelegate == null)) {
                this.onBeginIsCostCenterNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginIsCostCenterNumExistSub);
            }
            if ((this.onEndIsCostCenterNumExistSubDelegate == null)) {
                this.onEndIsCostCenterNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndIsCostCenterNumExistSub);
            }
            if ((this.onIsCostCenterNumExistSubCompletedDelegate == null)) {
                this.onIsCostCenterNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCostCenterNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsCostCenterNumExistSubDelegate, new object[] {
                        vCostCenterNum}, this.onEndIsCostCenterNumExistSubDelegate, this.onIsCostCenterNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetCostCenterFromCostCenterNumSub(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterFromCostCenterNumSub(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetCostCenterFromCostCenterNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterFromCostCenterNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterFromCostCenterNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetCostCenterFromCostCenterNumSub(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterFromCostCenterNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetCostCenterFromCostCenterNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterFromCostCenterNumSubCompleted(object state) {
            if ((this.GetCostCenterFromCostCenterNumSubCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterFromCostCenterNumSubCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumSubCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterFromCostCenterNumSubAsync(string vCostCenterNum) {
            this.GetCostCenterFromCostCenterNumSubAsync(vCostCenterNum, null);
        }
        
        public void GetCostCenterFromCostCenterNumSubAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginGetCostCenterFromCostCenterNumSubDelegate == null)) {
                this.onBeginGetCostCenterFromCostCenterNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetCostCenterFromCostCenterNumSub);
            }
            if ((this.onEndGetCostCenterFromCostCenterNumSubDelegate == null)) {
                this.onEndGetCostCenterFromCostCenterNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetCostCenterFromCostCenterNumSub);
            }
            if ((this.onGetCostCenterFromCostCenterNumSubCompletedDelegate == null)) {
                this.onGetCostCenterFromCostCenterNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterFromCostCenterNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterFromCostCenterNumSubDelegate, new object[] {
                        vCostCenterNum}, this.onEndGetCostCenterFromCostCenterNumSubDelegate, this.onGetCostCenterFromCostCenterNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetCostCenterFromCostCenterId(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterFromCostCenterId(vCostCenterId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetCostCenterFromCostCenterId(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterFromCostCenterId(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterFromCostCenterId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCostCenterId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetCostCenterFromCostCenterId(vCostCenterId, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterFromCostCenterId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetCostCenterFromCostCenterId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterFromCostCenterIdCompleted(object state) {
            if ((this.GetCostCenterFromCostCenterIdCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterFromCostCenterIdCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterIdCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterFromCostCenterIdAsync(System.Nullable<decimal> vCostCenterId) {
            this.GetCostCenterFromCostCenterIdAsync(vCostCenterId, null);
        }
        
        public void GetCostCenterFromCostCenterIdAsync(System.Nullable<decimal> vCostCenterId, object userState) {
            if ((this.onBeginGetCostCenterFromCostCenterIdDelegate == null)) {
                this.onBeginGetCostCenterFromCostCenterIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetCostCenterFromCostCenterId);
            }
            if ((this.onEndGetCostCenterFromCostCenterIdDelegate == null)) {
                this.onEndGetCostCenterFromCostCenterIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetCostCenterFromCostCenterId);
            }
            if ((this.onGetCostCenterFromCostCenterIdCompletedDelegate == null)) {
                this.onGetCostCenterFromCostCenterIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterFromCostCenterIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterFromCostCenterIdDelegate, new object[] {
                        vCostCenterId}, this.onEndGetCostCenterFromCostCenterIdDelegate, this.onGetCostCenterFromCostCenterIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetCostCenterOrderKeyFromCostCenterNum(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterOrderKeyFromCostCenterNum(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefCostCentersService.GetOrderKey> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetCostCenterOrderKeyFromCostCenterNum(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterOrderKeyFromCostCenterNum(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterOrderKeyFromCostCenterNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetCostCenterOrderKeyFromCostCenterNum(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterOrderKeyFromCostCenterNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefCostCentersService.GetOrderKey> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetCostCenterOrderKeyFromCostCenterNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterOrderKeyFromCostCenterNumCompleted(object state) {
            if ((this.GetCostCenterOrderKeyFromCostCenterNumCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterOrderKeyFromCostCenterNumCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetCostCenterOrderKeyFromCostCenterNumCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterOrderKeyFromCostCenterNumAsync(string vCostCenterNum) {
            this.GetCostCenterOrderKeyFromCostCenterNumAsync(vCostCenterNum, null);
        }
        
        public void GetCostCenterOrderKeyFromCostCenterNumAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginGetCostCenterOrderKeyFromCostCenterNumDelegate == null)) {
                this.onBeginGetCostCenterOrderKeyFromCostCenterNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetCostCenterOrderKeyFromCostCenterNum);
            }
            if ((this.onEndGetCostCenterOrderKeyFromCostCenterNumDelegate == null)) {
                this.onEndGetCostCenterOrderKeyFromCostCenterNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetCostCenterOrderKeyFromCostCenterNum);
            }
            if ((this.onGetCostCenterOrderKeyFromCostCenterNumCompletedDelegate == null)) {
                this.onGetCostCenterOrderKeyFromCostCenterNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterOrderKeyFromCostCenterNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterOrderKeyFromCostCenterNumDelegate, new object[] {
                        vCostCenterNum}, this.onEndGetCostCenterOrderKeyFromCostCenterNumDelegate, this.onGetCostCenterOrderKeyFromCostCenterNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetCostCenterFromCostCenterNumMain(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterFromCostCenterNumMain(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetCostCenterFromCostCenterNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterFromCostCenterNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterFromCostCenterNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetCostCenterFromCostCenterNumMain(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterFromCostCenterNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetCostCenterFromCostCenterNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterFromCostCenterNumMainCompleted(object state) {
            if ((this.GetCostCenterFromCostCenterNumMainCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterFromCostCenterNumMainCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumMainCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterFromCostCenterNumMainAsync(string vCostCenterNum) {
            this.GetCostCenterFromCostCenterNumMainAsync(vCostCenterNum, null);
        }
        
        public void GetCostCenterFromCostCenterNumMainAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginGetCostCenterFromCostCenterNumMainDelegate == null)) {
                this.onBeginGetCostCenterFromCostCenterNumMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetCostCenterFromCostCenterNumMain);
            }
            if ((this.onEndGetCostCenterFromCostCenterNumMainDelegate == null)) {
                this.onEndGetCostCenterFromCostCenterNumMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetCostCenterFromCostCenterNumMain);
            }
            if ((this.onGetCostCenterFromCostCenterNumMainCompletedDelegate == null)) {
                this.onGetCostCenterFromCostCenterNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterFromCostCenterNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterFromCostCenterNumMainDelegate, new object[] {
                        vCostCenterNum}, this.onEndGetCostCenterFromCostCenterNumMainDelegate, this.onGetCostCenterFromCostCenterNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetCostCenterFromCostCenterNum(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterFromCostCenterNum(vCostCenterNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetCostCenterFromCostCenterNum(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterFromCostCenterNum(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterFromCostCenterNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCostCenterNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetCostCenterFromCostCenterNum(vCostCenterNum, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterFromCostCenterNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetCostCenterFromCostCenterNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterFromCostCenterNumCompleted(object state) {
            if ((this.GetCostCenterFromCostCenterNumCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterFromCostCenterNumCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterFromCostCenterNumAsync(string vCostCenterNum) {
            this.GetCostCenterFromCostCenterNumAsync(vCostCenterNum, null);
        }
        
        public void GetCostCenterFromCostCenterNumAsync(string vCostCenterNum, object userState) {
            if ((this.onBeginGetCostCenterFromCostCenterNumDelegate == null)) {
                this.onBeginGetCostCenterFromCostCenterNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetCostCenterFromCostCenterNum);
            }
            if ((this.onEndGetCostCenterFromCostCenterNumDelegate == null)) {
                this.onEndGetCostCenterFromCostCenterNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetCostCenterFromCostCenterNum);
            }
            if ((this.onGetCostCenterFromCostCenterNumCompletedDelegate == null)) {
                this.onGetCostCenterFromCostCenterNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterFromCostCenterNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterFromCostCenterNumDelegate, new object[] {
                        vCostCenterNum}, this.onEndGetCostCenterFromCostCenterNumDelegate, this.onGetCostCenterFromCostCenterNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetRowOfCostCenter(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfCostCenter(vCostCenterId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetRowOfCostCenter(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfCostCenter(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfCostCenter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCostCenterId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetRowOfCostCenter(vCostCenterId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfCostCenter(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetRowOfCostCenter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfCostCenterCompleted(object state) {
            if ((this.GetRowOfCostCenterCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfCostCenterCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfCostCenterAsync(System.Nullable<decimal> vCostCenterId) {
            this.GetRowOfCostCenterAsync(vCostCenterId, null);
        }
        
        public void GetRowOfCostCenterAsync(System.Nullable<decimal> vCostCenterId, object userState) {
            if ((this.onBeginGetRowOfCostCenterDelegate == null)) {
                this.onBeginGetRowOfCostCenterDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetRowOfCostCenter);
            }
            if ((this.onEndGetRowOfCostCenterDelegate == null)) {
                this.onEndGetRowOfCostCenterDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetRowOfCostCenter);
            }
            if ((this.onGetRowOfCostCenterCompletedDelegate == null)) {
                this.onGetRowOfCostCenterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfCostCenterCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfCostCenterDelegate, new object[] {
                        vCostCenterId}, this.onEndGetRowOfCostCenterDelegate, this.onGetRowOfCostCenterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginSave(RENVAREX.Entities.Reference.GenCostCenters vGenCostCentersRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenCostCentersRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenCostCenters vGenCostCentersRecord = ((RENVAREX.Entities.Reference.GenCostCenters)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginSave(vGenCostCentersRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.SaveCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCostCenters vGenCostCentersRecord) {
            this.SaveAsync(vGenCostCentersRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenCostCenters vGenCostCentersRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenCostCentersRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginDelete(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vCostCenterId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCostCenterId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginDelete(vCostCenterId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.DeleteCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Nullable<decimal> vCostCenterId) {
            this.DeleteAsync(vCostCenterId, null);
        }
        
        public void DeleteAsync(System.Nullable<decimal> vCostCenterId, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vCostCenterId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetMaxOfOrderKey(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfOrderKey(vCostCenterMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCostCenterMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetMaxOfOrderKey(vCostCenterMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetMaxOfOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfOrderKeyCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetMaxOfOrderKeyCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vCostCenterMainId) {
            this.GetMaxOfOrderKeyAsync(vCostCenterMainId, null);
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vCostCenterMainId, object userState) {
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        vCostCenterMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetMaxOfCostCenterNum(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfCostCenterNum(vCostCenterMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetMaxOfCostCenterNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfCostCenterNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfCostCenterNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCostCenterMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetMaxOfCostCenterNum(vCostCenterMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfCostCenterNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetMaxOfCostCenterNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfCostCenterNumCompleted(object state) {
            if ((this.GetMaxOfCostCenterNumCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfCostCenterNumCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetMaxOfCostCenterNumCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfCostCenterNumAsync(System.Nullable<decimal> vCostCenterMainId) {
            this.GetMaxOfCostCenterNumAsync(vCostCenterMainId, null);
        }
        
        public void GetMaxOfCostCenterNumAsync(System.Nullable<decimal> vCostCenterMainId, object userState) {
            if ((this.onBeginGetMaxOfCostCenterNumDelegate == null)) {
                this.onBeginGetMaxOfCostCenterNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetMaxOfCostCenterNum);
            }
            if ((this.onEndGetMaxOfCostCenterNumDelegate == null)) {
                this.onEndGetMaxOfCostCenterNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetMaxOfCostCenterNum);
            }
            if ((this.onGetMaxOfCostCenterNumCompletedDelegate == null)) {
                this.onGetMaxOfCostCenterNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfCostCenterNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfCostCenterNumDelegate, new object[] {
                        vCostCenterMainId}, this.onEndGetMaxOfCostCenterNumDelegate, this.onGetMaxOfCostCenterNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetCostCenterMainFlag(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCostCenterMainFlag(vCostCenterMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetCostCenterMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetCostCenterMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetCostCenterMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vCostCenterMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetCostCenterMainFlag(vCostCenterMainId, callback, asyncState);
        }
        
        private object[] OnEndGetCostCenterMainFlag(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetCostCenterMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCostCenterMainFlagCompleted(object state) {
            if ((this.GetCostCenterMainFlagCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetCostCenterMainFlagCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetCostCenterMainFlagCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCostCenterMainFlagAsync(System.Nullable<decimal> vCostCenterMainId) {
            this.GetCostCenterMainFlagAsync(vCostCenterMainId, null);
        }
        
        public void GetCostCenterMainFlagAsync(System.Nullable<decimal> vCostCenterMainId, object userState) {
            if ((this.onBeginGetCostCenterMainFlagDelegate == null)) {
                this.onBeginGetCostCenterMainFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetCostCenterMainFlag);
            }
            if ((this.onEndGetCostCenterMainFlagDelegate == null)) {
                this.onEndGetCostCenterMainFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetCostCenterMainFlag);
            }
            if ((this.onGetCostCenterMainFlagCompletedDelegate == null)) {
                this.onGetCostCenterMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCostCenterMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetCostCenterMainFlagDelegate, new object[] {
                        vCostCenterMainId}, this.onEndGetCostCenterMainFlagDelegate, this.onGetCostCenterMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefCostCentersService.svcCostCenters.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCenters)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(this, new RENVAREX.Silverlight.RefCostCentersService.GetMaxLevelCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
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
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndOpen);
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
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs e = ((RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefCostCentersService.svcCostCenters CreateChannel() {
            return new svcCostCentersClientChannel(this);
        }
        
        private class svcCostCentersClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>.ChannelBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters>, RENVAREX.Silverlight.RefCostCentersService.svcCostCenters {
            
            public svcCostCentersClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefCostCentersService.svcCostCenters> client) : 
                    base(client) {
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
            
            public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("reOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public int EndreOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("reOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenCostCenters(decimal ListGenCostCenters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ListGenCostCenters;
                System.IAsyncResult _result = base.BeginInvoke("ListGenCostCenters", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndListGenCostCenters(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("ListGenCostCenters", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenCostCentersSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenCostCentersSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndListGenCostCentersSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("ListGenCostCentersSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCostCenterNumExistAll(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("IsCostCenterNumExistAll", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsCostCenterNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsCostCenterNumExistAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubCostCentersCount(decimal vCostCenterMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubCostCentersCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubCostCentersCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubCostCentersCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCostCenterNumExistMain(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("IsCostCenterNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsCostCenterNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsCostCenterNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsCostCenterNumExistSub(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("IsCostCenterNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsCostCenterNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsCostCenterNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCostCenterFromCostCenterNumSub(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCostCenterFromCostCenterNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("GetCostCenterFromCostCenterNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCostCenterFromCostCenterId(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterId;
                System.IAsyncResult _result = base.BeginInvoke("GetCostCenterFromCostCenterId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("GetCostCenterFromCostCenterId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCostCenterOrderKeyFromCostCenterNum(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCostCenterOrderKeyFromCostCenterNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefCostCentersService.GetOrderKey> EndGetCostCenterOrderKeyFromCostCenterNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefCostCentersService.GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefCostCentersService.GetOrderKey>)(base.EndInvoke("GetCostCenterOrderKeyFromCostCenterNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCostCenterFromCostCenterNumMain(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCostCenterFromCostCenterNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("GetCostCenterFromCostCenterNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCostCenterFromCostCenterNum(string vCostCenterNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCostCenterFromCostCenterNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetCostCenterFromCostCenterNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("GetCostCenterFromCostCenterNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfCostCenter(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfCostCenter", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> EndGetRowOfCostCenter(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>)(base.EndInvoke("GetRowOfCostCenter", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenCostCenters vGenCostCentersRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenCostCentersRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Nullable<decimal> vCostCenterId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfCostCenterNum(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfCostCenterNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfCostCenterNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfCostCenterNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCostCenterMainFlag(System.Nullable<decimal> vCostCenterMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCostCenterMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetCostCenterMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCostCenterMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCostCenterMainFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLevel", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxLevel(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxLevel", _args, result)));
                return _result;
            }
        }
    }
}

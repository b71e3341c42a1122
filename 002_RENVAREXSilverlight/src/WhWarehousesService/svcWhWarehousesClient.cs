namespace RENVAREX.Silverlight.WhWarehousesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcWhWarehousesClient : System.ServiceModel.ClientBase<svcWhWarehouses>, svcWhWarehouses {
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetWhWarehouses_AccFromWhIdDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetWhWarehouses_AccFromWhIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetWhWarehouses_AccFromWhIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetWhWhd_QuantityFromWhdIdDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetWhWhd_QuantityFromWhdIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetWhWhd_QuantityFromWhdIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetFactors_MaxWhNumDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetFactors_MaxWhNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetFactors_MaxWhNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetMaxWhNumDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetMaxWhNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxWhNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginNavigationDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndNavigationDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetDeteDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetDeteDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetWhdQDataDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetWhdQDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetWhdQDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginSaveFactorsDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndSaveFactorsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFactorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginGetWhFactorsDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndGetWhFactorsDelegate;
        
        private System.Threading.SendOrPostCallback onGetWhFactorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginDeleteFactorsDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndDeleteFactorsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFactorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcWhWarehouses>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcWhWarehousesClient() {
        }
        
        public svcWhWarehousesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcWhWarehousesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcWhWarehousesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcWhWarehousesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetWhWarehouses_AccFromWhIdCompletedEventArgs> GetWhWarehouses_AccFromWhIdCompleted;
        
        public event System.EventHandler<GetWhWhd_QuantityFromWhdIdCompletedEventArgs> GetWhWhd_QuantityFromWhdIdCompleted;
        
        public event System.EventHandler<GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedEventArgs> GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted;
        
        public event System.EventHandler<GetFactors_MaxWhNumCompletedEventArgs> GetFactors_MaxWhNumCompleted;
        
        public event System.EventHandler<GetMaxWhNumCompletedEventArgs> GetMaxWhNumCompleted;
        
        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;
        
        public event System.EventHandler<GetDeteCompletedEventArgs> GetDeteCompleted;
        
        public event System.EventHandler<GetWhdQDataCompletedEventArgs> GetWhdQDataCompleted;
        
        public event System.EventHandler<SaveFactorsCompletedEventArgs> SaveFactorsCompleted;
        
        public event System.EventHandler<GetWhFactorsCompletedEventArgs> GetWhFactorsCompleted;
        
        public event System.EventHandler<DeleteFactorsCompletedEventArgs> DeleteFactorsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcWhWarehouses.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWhWarehouses)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcWhWarehouses)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcWhWarehouses.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWhWarehouses)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcWhWarehouses)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginSave(RENVAREX.Entities.WH.WhWarehouses whWarehouses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> obsWhWarehousesD_Stord_Itm_Unt, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(whWarehouses, obsWhWarehousesD_Stord_Itm_Unt, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWhWarehouses.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.WH.WhWarehouses whWarehouses = ((RENVAREX.Entities.WH.WhWarehouses)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> obsWhWarehousesD_Stord_Itm_Unt = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcWhWarehouses)(this)).BeginSave(whWarehouses, obsWhWarehousesD_Stord_Itm_Unt, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWhWarehouses)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.WH.WhWarehouses whWarehouses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> obsWhWarehousesD_Stord_Itm_Unt, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo) {
            this.SaveAsync(whWarehouses, obsWhWarehousesD_Stord_Itm_Unt, vObsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.WH.WhWarehouses whWarehouses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> obsWhWarehousesD_Stord_Itm_Unt, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, object userState) {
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
                        whWarehouses,
                        obsWhWarehousesD_Stord_Itm_Unt,
                        vObsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWhWarehouses.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWhWarehouses)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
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
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetWhWarehouses_AccFromWhId(decimal whId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWhWarehouses_AccFromWhId(whId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehouses_Acc> svcWhWarehouses.EndGetWhWarehouses_AccFromWhId(System.IAsyncResult result) {
            return base.Channel.EndGetWhWarehouses_AccFromWhId(result);
        }
        
        private System.IAsyncResult OnBeginGetWhWarehouses_AccFromWhId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal whId = ((decimal)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginGetWhWarehouses_AccFromWhId(whId, callback, asyncState);
        }
        
        private object[] OnEndGetWhWarehouses_AccFromWhId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehouses_Acc> retVal = ((svcWhWarehouses)(this)).EndGetWhWarehouses_AccFromWhId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWhWarehouses_AccFromWhIdCompleted(object state) {
            if ((this.GetWhWarehouses_AccFromWhIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWhWarehouses_AccFromWhIdCompleted(this, new GetWhWarehouses_AccFromWhIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWhWarehouses_AccFromWhIdAsync(decimal whId) {
            this.GetWhWarehouses_AccFromWhIdAsync(whId, null);
        }
        
        public void GetWhWarehouses_AccFromWhIdAsync(decimal whId, object userState) {
            if ((this.onBeginGetWhWarehouses_AccFromWhIdDelegate == null)) {
                this.onBeginGetWhWarehouses_AccFromWhIdDelegate = new BeginOperationDelegate(this.OnBeginGetWhWarehouses_AccFromWhId);
            }
            if ((this.onEndGetWhWarehouses_AccFromWhIdDelegate == null)) {
                this.onEndGetWhWarehouses_AccFromWhIdDelegate = new EndOperationDelegate(this.OnEndGetWhWarehouses_AccFromWhId);
            }
            if ((this.onGetWhWarehouses_AccFromWhIdCompletedDelegate == null)) {
                this.onGetWhWarehouses_AccFromWhIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWhWarehouses_AccFromWhIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetWhWarehouses_AccFromWhIdDelegate, new object[] {
                        whId}, this.onEndGetWhWarehouses_AccFromWhIdDelegate, this.onGetWhWarehouses_AccFromWhIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetWhWhd_QuantityFromWhdId(decimal whdIdRef, decimal stordId, decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWhWhd_QuantityFromWhdId(whdIdRef, stordId, itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWhd_Quantity> svcWhWarehouses.EndGetWhWhd_QuantityFromWhdId(System.IAsyncResult result) {
            return base.Channel.EndGetWhWhd_QuantityFromWhdId(result);
        }
        
        private System.IAsyncResult OnBeginGetWhWhd_QuantityFromWhdId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal whdIdRef = ((decimal)(inValues[0]));
            decimal stordId = ((decimal)(inValues[1]));
            decimal itmId = ((decimal)(inValues[2]));
            return ((svcWhWarehouses)(this)).BeginGetWhWhd_QuantityFromWhdId(whdIdRef, stordId, itmId, callback, asyncState);
        }
        
        private object[] OnEndGetWhWhd_QuantityFromWhdId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWhd_Quantity> retVal = ((svcWhWarehouses)(this)).EndGetWhWhd_QuantityFromWhdId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWhWhd_QuantityFromWhdIdCompleted(object state) {
            if ((this.GetWhWhd_QuantityFromWhdIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWhWhd_QuantityFromWhdIdCompleted(this, new GetWhWhd_QuantityFromWhdIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWhWhd_QuantityFromWhdIdAsync(decimal whdIdRef, decimal stordId, decimal itmId) {
            this.GetWhWhd_QuantityFromWhdIdAsync(whdIdRef, stordId, itmId, null);
        }
        
        public void GetWhWhd_QuantityFromWhdIdAsync(decimal whdIdRef, decimal stordId, decimal itmId, object userState) {
            if ((this.onBeginGetWhWhd_QuantityFromWhdIdDelegate == null)) {
                this.onBeginGetWhWhd_QuantityFromWhdIdDelegate = new BeginOperationDelegate(this.OnBeginGetWhWhd_QuantityFromWhdId);
            }
            if ((this.onEndGetWhWhd_QuantityFromWhdIdDelegate == null)) {
                this.onEndGetWhWhd_QuantityFromWhdIdDelegate = new EndOperationDelegate(this.OnEndGetWhWhd_QuantityFromWhdId);
            }
            if ((this.onGetWhWhd_QuantityFromWhdIdCompletedDelegate == null)) {
                this.onGetWhWhd_QuantityFromWhdIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWhWhd_QuantityFromWhdIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetWhWhd_QuantityFromWhdIdDelegate, new object[] {
                        whdIdRef,
                        stordId,
                        itmId}, this.onEndGetWhWhd_QuantityFromWhdIdDelegate, this.onGetWhWhd_QuantityFromWhdIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId(decimal whId, decimal vchrTypeId, decimal whIdRef, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId(whId, vchrTypeId, whIdRef, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> svcWhWarehouses.EndGetWhWhWarehousesD_Stord_Itm_UntFromWhId(System.IAsyncResult result) {
            return base.Channel.EndGetWhWhWarehousesD_Stord_Itm_UntFromWhId(result);
        }
        
        private System.IAsyncResult OnBeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal whId = ((decimal)(inValues[0]));
            decimal vchrTypeId = ((decimal)(inValues[1]));
            decimal whIdRef = ((decimal)(inValues[2]));
            return ((svcWhWarehouses)(this)).BeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId(whId, vchrTypeId, whIdRef, callback, asyncState);
        }
        
        private object[] OnEndGetWhWhWarehousesD_Stord_Itm_UntFromWhId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> retVal = ((svcWhWarehouses)(this)).EndGetWhWhWarehousesD_Stord_Itm_UntFromWhId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted(object state) {
            if ((this.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted(this, new GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWhWhWarehousesD_Stord_Itm_UntFromWhIdAsync(decimal whId, decimal vchrTypeId, decimal whIdRef) {
            this.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdAsync(whId, vchrTypeId, whIdRef, null);
        }
        
        public void GetWhWhWarehousesD_Stord_Itm_UntFromWhIdAsync(decimal whId, decimal vchrTypeId, decimal whIdRef, object userState) {
            if ((this.onBeginGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate == null)) {
                this.onBeginGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate = new BeginOperationDelegate(this.OnBeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId);
            }
            if ((this.onEndGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate == null)) {
                this.onEndGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate = new EndOperationDelegate(this.OnEndGetWhWhWarehousesD_Stord_Itm_UntFromWhId);
            }
            if ((this.onGetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedDelegate == null)) {
                this.onGetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate, new object[] {
                        whId,
                        vchrTypeId,
                        whIdRef}, this.onEndGetWhWhWarehousesD_Stord_Itm_UntFromWhIdDelegate, this.onGetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetFactors_MaxWhNum(string vchrtypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFactors_MaxWhNum(vchrtypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Factors_MaxWhNum svcWhWarehouses.EndGetFactors_MaxWhNum(System.IAsyncResult result) {
            return base.Channel.EndGetFactors_MaxWhNum(result);
        }
        
        private System.IAsyncResult OnBeginGetFactors_MaxWhNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vchrtypeId = ((string)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginGetFactors_MaxWhNum(vchrtypeId, callback, asyncState);
        }
        
        private object[] OnEndGetFactors_MaxWhNum(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.Factors_MaxWhNum retVal = ((svcWhWarehouses)(this)).EndGetFactors_MaxWhNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFactors_MaxWhNumCompleted(object state) {
            if ((this.GetFactors_MaxWhNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFactors_MaxWhNumCompleted(this, new GetFactors_MaxWhNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFactors_MaxWhNumAsync(string vchrtypeId) {
            this.GetFactors_MaxWhNumAsync(vchrtypeId, null);
        }
        
        public void GetFactors_MaxWhNumAsync(string vchrtypeId, object userState) {
            if ((this.onBeginGetFactors_MaxWhNumDelegate == null)) {
                this.onBeginGetFactors_MaxWhNumDelegate = new BeginOperationDelegate(this.OnBeginGetFactors_MaxWhNum);
            }
            if ((this.onEndGetFactors_MaxWhNumDelegate == null)) {
                this.onEndGetFactors_MaxWhNumDelegate = new EndOperationDelegate(this.OnEndGetFactors_MaxWhNum);
            }
            if ((this.onGetFactors_MaxWhNumCompletedDelegate == null)) {
                this.onGetFactors_MaxWhNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFactors_MaxWhNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetFactors_MaxWhNumDelegate, new object[] {
                        vchrtypeId}, this.onEndGetFactors_MaxWhNumDelegate, this.onGetFactors_MaxWhNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetMaxWhNum(string vchrtypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxWhNum(vchrtypeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcWhWarehouses.EndGetMaxWhNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxWhNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxWhNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vchrtypeId = ((string)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginGetMaxWhNum(vchrtypeId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxWhNum(System.IAsyncResult result) {
            string retVal = ((svcWhWarehouses)(this)).EndGetMaxWhNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxWhNumCompleted(object state) {
            if ((this.GetMaxWhNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxWhNumCompleted(this, new GetMaxWhNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxWhNumAsync(string vchrtypeId) {
            this.GetMaxWhNumAsync(vchrtypeId, null);
        }
        
        public void GetMaxWhNumAsync(string vchrtypeId, object userState) {
            if ((this.onBeginGetMaxWhNumDelegate == null)) {
                this.onBeginGetMaxWhNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxWhNum);
            }
            if ((this.onEndGetMaxWhNumDelegate == null)) {
                this.onEndGetMaxWhNumDelegate = new EndOperationDelegate(this.OnEndGetMaxWhNum);
            }
            if ((this.onGetMaxWhNumCompletedDelegate == null)) {
                this.onGetMaxWhNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxWhNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxWhNumDelegate, new object[] {
                        vchrtypeId}, this.onEndGetMaxWhNumDelegate, this.onGetMaxWhNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginNavigation(decimal vchrTypeId, string whNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vchrTypeId, whNum, nvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWhWarehouses.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }
        
        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vchrTypeId = ((decimal)(inValues[0]));
            string whNum = ((string)(inValues[1]));
            string nvValue = ((string)(inValues[2]));
            return ((svcWhWarehouses)(this)).BeginNavigation(vchrTypeId, whNum, nvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWhWarehouses)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(decimal vchrTypeId, string whNum, string nvValue) {
            this.NavigationAsync(vchrTypeId, whNum, nvValue, null);
        }
        
        public void NavigationAsync(decimal vchrTypeId, string whNum, string nvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vchrTypeId,
                        whNum,
                        nvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetDete(System.Nullable<decimal> whIdRef, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDete(whIdRef, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcWhWarehouses.EndGetDete(System.IAsyncResult result) {
            return base.Channel.EndGetDete(result);
        }
        
        private System.IAsyncResult OnBeginGetDete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> whIdRef = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginGetDete(whIdRef, callback, asyncState);
        }
        
        private object[] OnEndGetDete(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcWhWarehouses)(this)).EndGetDete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDeteCompleted(object state) {
            if ((this.GetDeteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDeteCompleted(this, new GetDeteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDeteAsync(System.Nullable<decimal> whIdRef) {
            this.GetDeteAsync(whIdRef, null);
        }
        
        public void GetDeteAsync(System.Nullable<decimal> whIdRef, object userState) {
            if ((this.onBeginGetDeteDelegate == null)) {
                this.onBeginGetDeteDelegate = new BeginOperationDelegate(this.OnBeginGetDete);
            }
            if ((this.onEndGetDeteDelegate == null)) {
                this.onEndGetDeteDelegate = new EndOperationDelegate(this.OnEndGetDete);
            }
            if ((this.onGetDeteCompletedDelegate == null)) {
                this.onGetDeteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeteCompleted);
            }
            base.InvokeAsync(this.onBeginGetDeteDelegate, new object[] {
                        whIdRef}, this.onEndGetDeteDelegate, this.onGetDeteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetWhdQData(string whdId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWhdQData(whdId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<decimal, System.Collections.Generic.Dictionary<string, string>> svcWhWarehouses.EndGetWhdQData(System.IAsyncResult result) {
            return base.Channel.EndGetWhdQData(result);
        }
        
        private System.IAsyncResult OnBeginGetWhdQData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string whdId = ((string)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginGetWhdQData(whdId, callback, asyncState);
        }
        
        private object[] OnEndGetWhdQData(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<decimal, System.Collections.Generic.Dictionary<string, string>> retVal = ((svcWhWarehouses)(this)).EndGetWhdQData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWhdQDataCompleted(object state) {
            if ((this.GetWhdQDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWhdQDataCompleted(this, new GetWhdQDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWhdQDataAsync(string whdId) {
            this.GetWhdQDataAsync(whdId, null);
        }
        
        public void GetWhdQDataAsync(string whdId, object userState) {
            if ((this.onBeginGetWhdQDataDelegate == null)) {
                this.onBeginGetWhdQDataDelegate = new BeginOperationDelegate(this.OnBeginGetWhdQData);
            }
            if ((this.onEndGetWhdQDataDelegate == null)) {
                this.onEndGetWhdQDataDelegate = new EndOperationDelegate(this.OnEndGetWhdQData);
            }
            if ((this.onGetWhdQDataCompletedDelegate == null)) {
                this.onGetWhdQDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWhdQDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetWhdQDataDelegate, new object[] {
                        whdId}, this.onEndGetWhdQDataDelegate, this.onGetWhdQDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginSaveFactors(RENVAREX.Entities.WH.WhFactors whFactors, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFactors(whFactors, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWhWarehouses.EndSaveFactors(System.IAsyncResult result) {
            return base.Channel.EndSaveFactors(result);
        }
        
        private System.IAsyncResult OnBeginSaveFactors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.WH.WhFactors whFactors = ((RENVAREX.Entities.WH.WhFactors)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginSaveFactors(whFactors, callback, asyncState);
        }
        
        private object[] OnEndSaveFactors(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWhWarehouses)(this)).EndSaveFactors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveFactorsCompleted(object state) {
            if ((this.SaveFactorsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveFactorsCompleted(this, new SaveFactorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveFactorsAsync(RENVAREX.Entities.WH.WhFactors whFactors) {
            this.SaveFactorsAsync(whFactors, null);
        }
        
        public void SaveFactorsAsync(RENVAREX.Entities.WH.WhFactors whFactors, object userState) {
            if ((this.onBeginSaveFactorsDelegate == null)) {
                this.onBeginSaveFactorsDelegate = new BeginOperationDelegate(this.OnBeginSaveFactors);
            }
            if ((this.onEndSaveFactorsDelegate == null)) {
                this.onEndSaveFactorsDelegate = new EndOperationDelegate(this.OnEndSaveFactors);
            }
            if ((this.onSaveFactorsCompletedDelegate == null)) {
                this.onSaveFactorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFactorsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveFactorsDelegate, new object[] {
                        whFactors}, this.onEndSaveFactorsDelegate, this.onSaveFactorsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginGetWhFactors(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWhFactors(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.WH.WhFactors> svcWhWarehouses.EndGetWhFactors(System.IAsyncResult result) {
            return base.Channel.EndGetWhFactors(result);
        }
        
        private System.IAsyncResult OnBeginGetWhFactors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcWhWarehouses)(this)).BeginGetWhFactors(callback, asyncState);
        }
        
        private object[] OnEndGetWhFactors(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.WH.WhFactors> retVal = ((svcWhWarehouses)(this)).EndGetWhFactors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWhFactorsCompleted(object state) {
            if ((this.GetWhFactorsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWhFactorsCompleted(this, new GetWhFactorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWhFactorsAsync() {
            this.GetWhFactorsAsync(null);
        }
        
        public void GetWhFactorsAsync(object userState) {
            if ((this.onBeginGetWhFactorsDelegate == null)) {
                this.onBeginGetWhFactorsDelegate = new BeginOperationDelegate(this.OnBeginGetWhFactors);
            }
            if ((this.onEndGetWhFactorsDelegate == null)) {
                this.onEndGetWhFactorsDelegate = new EndOperationDelegate(this.OnEndGetWhFactors);
            }
            if ((this.onGetWhFactorsCompletedDelegate == null)) {
                this.onGetWhFactorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWhFactorsCompleted);
            }
            base.InvokeAsync(this.onBeginGetWhFactorsDelegate, null, this.onEndGetWhFactorsDelegate, this.onGetWhFactorsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcWhWarehouses.BeginDeleteFactors(decimal facId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFactors(facId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcWhWarehouses.EndDeleteFactors(System.IAsyncResult result) {
            return base.Channel.EndDeleteFactors(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFactors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal facId = ((decimal)(inValues[0]));
            return ((svcWhWarehouses)(this)).BeginDeleteFactors(facId, callback, asyncState);
        }
        
        private object[] OnEndDeleteFactors(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcWhWarehouses)(this)).EndDeleteFactors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteFactorsCompleted(object state) {
            if ((this.DeleteFactorsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFactorsCompleted(this, new DeleteFactorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteFactorsAsync(decimal facId) {
            this.DeleteFactorsAsync(facId, null);
        }
        
        public void DeleteFactorsAsync(decimal facId, object userState) {
            if ((this.onBeginDeleteFactorsDelegate == null)) {
                this.onBeginDeleteFactorsDelegate = new BeginOperationDelegate(this.OnBeginDeleteFactors);
            }
            if ((this.onEndDeleteFactorsDelegate == null)) {
                this.onEndDeleteFactorsDelegate = new EndOperationDelegate(this.OnEndDeleteFactors);
            }
            if ((this.onDeleteFactorsCompletedDelegate == null)) {
                this.onDeleteFactorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFactorsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFactorsDelegate, new object[] {
                        facId}, this.onEndDeleteFactorsDelegate, this.onDeleteFactorsCompletedDelegate, userState);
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
        
        protected override svcWhWarehouses CreateChannel() {
            return new svcWhWarehousesClientChannel(this);
        }
        
        private class svcWhWarehousesClientChannel : ChannelBase<svcWhWarehouses>, svcWhWarehouses {
            
            public svcWhWarehousesClientChannel(System.ServiceModel.ClientBase<svcWhWarehouses> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.WH.WhWarehouses whWarehouses, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> obsWhWarehousesD_Stord_Itm_Unt, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = whWarehouses;
                _args[1] = obsWhWarehousesD_Stord_Itm_Unt;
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
            
            public System.IAsyncResult BeginGetWhWarehouses_AccFromWhId(decimal whId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = whId;
                System.IAsyncResult _result = base.BeginInvoke("GetWhWarehouses_AccFromWhId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehouses_Acc> EndGetWhWarehouses_AccFromWhId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehouses_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehouses_Acc>)(base.EndInvoke("GetWhWarehouses_AccFromWhId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWhWhd_QuantityFromWhdId(decimal whdIdRef, decimal stordId, decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = whdIdRef;
                _args[1] = stordId;
                _args[2] = itmId;
                System.IAsyncResult _result = base.BeginInvoke("GetWhWhd_QuantityFromWhdId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWhd_Quantity> EndGetWhWhd_QuantityFromWhdId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWhd_Quantity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWhd_Quantity>)(base.EndInvoke("GetWhWhd_QuantityFromWhdId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWhWhWarehousesD_Stord_Itm_UntFromWhId(decimal whId, decimal vchrTypeId, decimal whIdRef, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = whId;
                _args[1] = vchrTypeId;
                _args[2] = whIdRef;
                System.IAsyncResult _result = base.BeginInvoke("GetWhWhWarehousesD_Stord_Itm_UntFromWhId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> EndGetWhWhWarehousesD_Stord_Itm_UntFromWhId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt>)(base.EndInvoke("GetWhWhWarehousesD_Stord_Itm_UntFromWhId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetFactors_MaxWhNum(string vchrtypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrtypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetFactors_MaxWhNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.Factors_MaxWhNum EndGetFactors_MaxWhNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.Factors_MaxWhNum _result = ((RENVAREX.Entities.OtherEntities.Factors_MaxWhNum)(base.EndInvoke("GetFactors_MaxWhNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxWhNum(string vchrtypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vchrtypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxWhNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxWhNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxWhNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(decimal vchrTypeId, string whNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vchrTypeId;
                _args[1] = whNum;
                _args[2] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDete(System.Nullable<decimal> whIdRef, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = whIdRef;
                System.IAsyncResult _result = base.BeginInvoke("GetDete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetDete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetDete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWhdQData(string whdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = whdId;
                System.IAsyncResult _result = base.BeginInvoke("GetWhdQData", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<decimal, System.Collections.Generic.Dictionary<string, string>> EndGetWhdQData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<decimal, System.Collections.Generic.Dictionary<string, string>> _result = ((System.Collections.Generic.Dictionary<decimal, System.Collections.Generic.Dictionary<string, string>>)(base.EndInvoke("GetWhdQData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveFactors(RENVAREX.Entities.WH.WhFactors whFactors, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = whFactors;
                System.IAsyncResult _result = base.BeginInvoke("SaveFactors", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveFactors(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveFactors", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWhFactors(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetWhFactors", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.WH.WhFactors> EndGetWhFactors(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.WH.WhFactors> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.WH.WhFactors>)(base.EndInvoke("GetWhFactors", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteFactors(decimal facId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = facId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFactors", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteFactors(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteFactors", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.TrmHotelReservationPeriodsService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcHotelReservationPeriodsClient : System.ServiceModel.ClientBase<svcHotelReservationPeriods>, svcHotelReservationPeriods {
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginGetHotelReservationPeriods1Delegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndGetHotelReservationPeriods1Delegate;
        
        private System.Threading.SendOrPostCallback onGetHotelReservationPeriods1CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginGetHotelReservationPeriods2Delegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndGetHotelReservationPeriods2Delegate;
        
        private System.Threading.SendOrPostCallback onGetHotelReservationPeriods2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginListTrmHotelReservationsByHotelIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndListTrmHotelReservationsByHotelIdDelegate;
        
        private System.Threading.SendOrPostCallback onListTrmHotelReservationsByHotelIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginListTrmHotelReservationsByCtyIdDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndListTrmHotelReservationsByCtyIdDelegate;
        
        private System.Threading.SendOrPostCallback onListTrmHotelReservationsByCtyIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginSave1Delegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndSave1Delegate;
        
        private System.Threading.SendOrPostCallback onSave1CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginSave2Delegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndSave2Delegate;
        
        private System.Threading.SendOrPostCallback onSave2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginSaveAndCheckPeriodOverlappingDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndSaveAndCheckPeriodOverlappingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAndCheckPeriodOverlappingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginCheckPeriodOverlappingDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndCheckPeriodOverlappingDelegate;
        
        private System.Threading.SendOrPostCallback onCheckPeriodOverlappingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcHotelReservationPeriods>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public svcHotelReservationPeriodsClient() {
        }
        
        /// <remarks/>
        public svcHotelReservationPeriodsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public svcHotelReservationPeriodsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcHotelReservationPeriodsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public svcHotelReservationPeriodsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                    return httpCookieContainerManager.CookieContainer;
                else
                    return null;
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                    httpCookieContainerManager.CookieContainer = value;
                else
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetHotelReservationPeriods1CompletedEventArgs> GetHotelReservationPeriods1Completed;
        
        /// <remarks/>
        public event System.EventHandler<GetHotelReservationPeriods2CompletedEventArgs> GetHotelReservationPeriods2Completed;
        
        /// <remarks/>
        public event System.EventHandler<ListTrmHotelReservationsByHotelIdCompletedEventArgs> ListTrmHotelReservationsByHotelIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListTrmHotelReservationsByCtyIdCompletedEventArgs> ListTrmHotelReservationsByCtyIdCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Save1CompletedEventArgs> Save1Completed;
        
        /// <remarks/>
        public event System.EventHandler<Save2CompletedEventArgs> Save2Completed;
        
        /// <remarks/>
        public event System.EventHandler<SaveAndCheckPeriodOverlappingCompletedEventArgs> SaveAndCheckPeriodOverlappingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckPeriodOverlappingCompletedEventArgs> CheckPeriodOverlappingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcHotelReservationPeriods.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcHotelReservationPeriods)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcHotelReservationPeriods)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        /// <remarks/>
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
        System.IAsyncResult svcHotelReservationPeriods.BeginGetHotelReservationPeriods1(System.Nullable<decimal> vHotelId, System.Nullable<int> vHRsrvNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHotelReservationPeriods1(vHotelId, vHRsrvNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> svcHotelReservationPeriods.EndGetHotelReservationPeriods1(System.IAsyncResult result) {
            return base.Channel.EndGetHotelReservationPeriods1(result);
        }
        
        private System.IAsyncResult OnBeginGetHotelReservationPeriods1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vHotelId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<int> vHRsrvNum = ((System.Nullable<int>)(inValues[1]));
            return ((svcHotelReservationPeriods)(this)).BeginGetHotelReservationPeriods1(vHotelId, vHRsrvNum, callback, asyncState);
        }
        
        private object[] OnEndGetHotelReservationPeriods1(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> retVal = ((svcHotelReservationPeriods)(this)).EndGetHotelReservationPeriods1(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHotelReservationPeriods1Completed(object state) {
            if ((this.GetHotelReservationPeriods1Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelReservationPeriods1Completed(this, new GetHotelReservationPeriods1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetHotelReservationPeriods1Async(System.Nullable<decimal> vHotelId, System.Nullable<int> vHRsrvNum) {
            this.GetHotelReservationPeriods1Async(vHotelId, vHRsrvNum, null);
        }
        
        /// <remarks/>
        public void GetHotelReservationPeriods1Async(System.Nullable<decimal> vHotelId, System.Nullable<int> vHRsrvNum, object userState) {
            if ((this.onBeginGetHotelReservationPeriods1Delegate == null)) {
                this.onBeginGetHotelReservationPeriods1Delegate = new BeginOperationDelegate(this.OnBeginGetHotelReservationPeriods1);
            }
            if ((this.onEndGetHotelReservationPeriods1Delegate == null)) {
                this.onEndGetHotelReservationPeriods1Delegate = new EndOperationDelegate(this.OnEndGetHotelReservationPeriods1);
            }
            if ((this.onGetHotelReservationPeriods1CompletedDelegate == null)) {
                this.onGetHotelReservationPeriods1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelReservationPeriods1Completed);
            }
            base.InvokeAsync(this.onBeginGetHotelReservationPeriods1Delegate, new object[] {
                        vHotelId,
                        vHRsrvNum}, this.onEndGetHotelReservationPeriods1Delegate, this.onGetHotelReservationPeriods1CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginGetHotelReservationPeriods2(System.Nullable<decimal> vHotelId, System.Nullable<decimal> vHRsrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHotelReservationPeriods2(vHotelId, vHRsrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> svcHotelReservationPeriods.EndGetHotelReservationPeriods2(System.IAsyncResult result) {
            return base.Channel.EndGetHotelReservationPeriods2(result);
        }
        
        private System.IAsyncResult OnBeginGetHotelReservationPeriods2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vHotelId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> vHRsrvId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcHotelReservationPeriods)(this)).BeginGetHotelReservationPeriods2(vHotelId, vHRsrvId, callback, asyncState);
        }
        
        private object[] OnEndGetHotelReservationPeriods2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> retVal = ((svcHotelReservationPeriods)(this)).EndGetHotelReservationPeriods2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHotelReservationPeriods2Completed(object state) {
            if ((this.GetHotelReservationPeriods2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelReservationPeriods2Completed(this, new GetHotelReservationPeriods2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetHotelReservationPeriods2Async(System.Nullable<decimal> vHotelId, System.Nullable<decimal> vHRsrvId) {
            this.GetHotelReservationPeriods2Async(vHotelId, vHRsrvId, null);
        }
        
        /// <remarks/>
        public void GetHotelReservationPeriods2Async(System.Nullable<decimal> vHotelId, System.Nullable<decimal> vHRsrvId, object userState) {
            if ((this.onBeginGetHotelReservationPeriods2Delegate == null)) {
                this.onBeginGetHotelReservationPeriods2Delegate = new BeginOperationDelegate(this.OnBeginGetHotelReservationPeriods2);
            }
            if ((this.onEndGetHotelReservationPeriods2Delegate == null)) {
                this.onEndGetHotelReservationPeriods2Delegate = new EndOperationDelegate(this.OnEndGetHotelReservationPeriods2);
            }
            if ((this.onGetHotelReservationPeriods2CompletedDelegate == null)) {
                this.onGetHotelReservationPeriods2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelReservationPeriods2Completed);
            }
            base.InvokeAsync(this.onBeginGetHotelReservationPeriods2Delegate, new object[] {
                        vHotelId,
                        vHRsrvId}, this.onEndGetHotelReservationPeriods2Delegate, this.onGetHotelReservationPeriods2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginListTrmHotelReservationsByHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListTrmHotelReservationsByHotelId(vHotelId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> svcHotelReservationPeriods.EndListTrmHotelReservationsByHotelId(System.IAsyncResult result) {
            return base.Channel.EndListTrmHotelReservationsByHotelId(result);
        }
        
        private System.IAsyncResult OnBeginListTrmHotelReservationsByHotelId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vHotelId = ((decimal)(inValues[0]));
            return ((svcHotelReservationPeriods)(this)).BeginListTrmHotelReservationsByHotelId(vHotelId, callback, asyncState);
        }
        
        private object[] OnEndListTrmHotelReservationsByHotelId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> retVal = ((svcHotelReservationPeriods)(this)).EndListTrmHotelReservationsByHotelId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListTrmHotelReservationsByHotelIdCompleted(object state) {
            if ((this.ListTrmHotelReservationsByHotelIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListTrmHotelReservationsByHotelIdCompleted(this, new ListTrmHotelReservationsByHotelIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListTrmHotelReservationsByHotelIdAsync(decimal vHotelId) {
            this.ListTrmHotelReservationsByHotelIdAsync(vHotelId, null);
        }
        
        /// <remarks/>
        public void ListTrmHotelReservationsByHotelIdAsync(decimal vHotelId, object userState) {
            if ((this.onBeginListTrmHotelReservationsByHotelIdDelegate == null)) {
                this.onBeginListTrmHotelReservationsByHotelIdDelegate = new BeginOperationDelegate(this.OnBeginListTrmHotelReservationsByHotelId);
            }
            if ((this.onEndListTrmHotelReservationsByHotelIdDelegate == null)) {
                this.onEndListTrmHotelReservationsByHotelIdDelegate = new EndOperationDelegate(this.OnEndListTrmHotelReservationsByHotelId);
            }
            if ((this.onListTrmHotelReservationsByHotelIdCompletedDelegate == null)) {
                this.onListTrmHotelReservationsByHotelIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListTrmHotelReservationsByHotelIdCompleted);
            }
            base.InvokeAsync(this.onBeginListTrmHotelReservationsByHotelIdDelegate, new object[] {
                        vHotelId}, this.onEndListTrmHotelReservationsByHotelIdDelegate, this.onListTrmHotelReservationsByHotelIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginListTrmHotelReservationsByCtyId(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListTrmHotelReservationsByCtyId(vCtyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> svcHotelReservationPeriods.EndListTrmHotelReservationsByCtyId(System.IAsyncResult result) {
            return base.Channel.EndListTrmHotelReservationsByCtyId(result);
        }
        
        private System.IAsyncResult OnBeginListTrmHotelReservationsByCtyId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCtyId = ((decimal)(inValues[0]));
            return ((svcHotelReservationPeriods)(this)).BeginListTrmHotelReservationsByCtyId(vCtyId, callback, asyncState);
        }
        
        private object[] OnEndListTrmHotelReservationsByCtyId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> retVal = ((svcHotelReservationPeriods)(this)).EndListTrmHotelReservationsByCtyId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListTrmHotelReservationsByCtyIdCompleted(object state) {
            if ((this.ListTrmHotelReservationsByCtyIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListTrmHotelReservationsByCtyIdCompleted(this, new ListTrmHotelReservationsByCtyIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListTrmHotelReservationsByCtyIdAsync(decimal vCtyId) {
            this.ListTrmHotelReservationsByCtyIdAsync(vCtyId, null);
        }
        
        /// <remarks/>
        public void ListTrmHotelReservationsByCtyIdAsync(decimal vCtyId, object userState) {
            if ((this.onBeginListTrmHotelReservationsByCtyIdDelegate == null)) {
                this.onBeginListTrmHotelReservationsByCtyIdDelegate = new BeginOperationDelegate(this.OnBeginListTrmHotelReservationsByCtyId);
            }
            if ((this.onEndListTrmHotelReservationsByCtyIdDelegate == null)) {
                this.onEndListTrmHotelReservationsByCtyIdDelegate = new EndOperationDelegate(this.OnEndListTrmHotelReservationsByCtyId);
            }
            if ((this.onListTrmHotelReservationsByCtyIdCompletedDelegate == null)) {
                this.onListTrmHotelReservationsByCtyIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListTrmHotelReservationsByCtyIdCompleted);
            }
            base.InvokeAsync(this.onBeginListTrmHotelReservationsByCtyIdDelegate, new object[] {
                        vCtyId}, this.onEndListTrmHotelReservationsByCtyIdDelegate, this.onListTrmHotelReservationsByCtyIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginSave1(int vHRsrvNum, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave1(vHRsrvNum, vTrmHotelReservationPeriodRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHotelReservationPeriods.EndSave1(System.IAsyncResult result) {
            return base.Channel.EndSave1(result);
        }
        
        private System.IAsyncResult OnBeginSave1(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vHRsrvNum = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((svcHotelReservationPeriods)(this)).BeginSave1(vHRsrvNum, vTrmHotelReservationPeriodRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave1(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHotelReservationPeriods)(this)).EndSave1(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave1Completed(object state) {
            if ((this.Save1Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save1Completed(this, new Save1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Save1Async(int vHRsrvNum, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.Save1Async(vHRsrvNum, vTrmHotelReservationPeriodRecords, vDeletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void Save1Async(int vHRsrvNum, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSave1Delegate == null)) {
                this.onBeginSave1Delegate = new BeginOperationDelegate(this.OnBeginSave1);
            }
            if ((this.onEndSave1Delegate == null)) {
                this.onEndSave1Delegate = new EndOperationDelegate(this.OnEndSave1);
            }
            if ((this.onSave1CompletedDelegate == null)) {
                this.onSave1CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave1Completed);
            }
            base.InvokeAsync(this.onBeginSave1Delegate, new object[] {
                        vHRsrvNum,
                        vTrmHotelReservationPeriodRecords,
                        vDeletedEntitiesInfo}, this.onEndSave1Delegate, this.onSave1CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginSave2(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave2(vTrmHotelReservationPeriodRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHotelReservationPeriods.EndSave2(System.IAsyncResult result) {
            return base.Channel.EndSave2(result);
        }
        
        private System.IAsyncResult OnBeginSave2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcHotelReservationPeriods)(this)).BeginSave2(vTrmHotelReservationPeriodRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave2(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHotelReservationPeriods)(this)).EndSave2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSave2Completed(object state) {
            if ((this.Save2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Save2Completed(this, new Save2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Save2Async(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.Save2Async(vTrmHotelReservationPeriodRecords, vDeletedEntitiesInfo, null);
        }
        
        /// <remarks/>
        public void Save2Async(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSave2Delegate == null)) {
                this.onBeginSave2Delegate = new BeginOperationDelegate(this.OnBeginSave2);
            }
            if ((this.onEndSave2Delegate == null)) {
                this.onEndSave2Delegate = new EndOperationDelegate(this.OnEndSave2);
            }
            if ((this.onSave2CompletedDelegate == null)) {
                this.onSave2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSave2Completed);
            }
            base.InvokeAsync(this.onBeginSave2Delegate, new object[] {
                        vTrmHotelReservationPeriodRecords,
                        vDeletedEntitiesInfo}, this.onEndSave2Delegate, this.onSave2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginSaveAndCheckPeriodOverlapping(RENVAREX.Entities.TRM.TrmHotelReservationPeriods vTrmHotelReservationPeriodRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAndCheckPeriodOverlapping(vTrmHotelReservationPeriodRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> svcHotelReservationPeriods.EndSaveAndCheckPeriodOverlapping(System.IAsyncResult result) {
            return base.Channel.EndSaveAndCheckPeriodOverlapping(result);
        }
        
        private System.IAsyncResult OnBeginSaveAndCheckPeriodOverlapping(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRM.TrmHotelReservationPeriods vTrmHotelReservationPeriodRecord = ((RENVAREX.Entities.TRM.TrmHotelReservationPeriods)(inValues[0]));
            return ((svcHotelReservationPeriods)(this)).BeginSaveAndCheckPeriodOverlapping(vTrmHotelReservationPeriodRecord, callback, asyncState);
        }
        
        private object[] OnEndSaveAndCheckPeriodOverlapping(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((svcHotelReservationPeriods)(this)).EndSaveAndCheckPeriodOverlapping(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAndCheckPeriodOverlappingCompleted(object state) {
            if ((this.SaveAndCheckPeriodOverlappingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAndCheckPeriodOverlappingCompleted(this, new SaveAndCheckPeriodOverlappingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveAndCheckPeriodOverlappingAsync(RENVAREX.Entities.TRM.TrmHotelReservationPeriods vTrmHotelReservationPeriodRecord) {
            this.SaveAndCheckPeriodOverlappingAsync(vTrmHotelReservationPeriodRecord, null);
        }
        
        /// <remarks/>
        public void SaveAndCheckPeriodOverlappingAsync(RENVAREX.Entities.TRM.TrmHotelReservationPeriods vTrmHotelReservationPeriodRecord, object userState) {
            if ((this.onBeginSaveAndCheckPeriodOverlappingDelegate == null)) {
                this.onBeginSaveAndCheckPeriodOverlappingDelegate = new BeginOperationDelegate(this.OnBeginSaveAndCheckPeriodOverlapping);
            }
            if ((this.onEndSaveAndCheckPeriodOverlappingDelegate == null)) {
                this.onEndSaveAndCheckPeriodOverlappingDelegate = new EndOperationDelegate(this.OnEndSaveAndCheckPeriodOverlapping);
            }
            if ((this.onSaveAndCheckPeriodOverlappingCompletedDelegate == null)) {
                this.onSaveAndCheckPeriodOverlappingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAndCheckPeriodOverlappingCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAndCheckPeriodOverlappingDelegate, new object[] {
                        vTrmHotelReservationPeriodRecord}, this.onEndSaveAndCheckPeriodOverlappingDelegate, this.onSaveAndCheckPeriodOverlappingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcHotelReservationPeriods.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcHotelReservationPeriods.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcHotelReservationPeriods)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcHotelReservationPeriods)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        /// <remarks/>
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
        System.IAsyncResult svcHotelReservationPeriods.BeginCheckPeriodOverlapping(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckPeriodOverlapping(vFromDate, vToDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcHotelReservationPeriods.EndCheckPeriodOverlapping(System.IAsyncResult result) {
            return base.Channel.EndCheckPeriodOverlapping(result);
        }
        
        private System.IAsyncResult OnBeginCheckPeriodOverlapping(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFromDate = ((string)(inValues[0]));
            string vToDate = ((string)(inValues[1]));
            return ((svcHotelReservationPeriods)(this)).BeginCheckPeriodOverlapping(vFromDate, vToDate, callback, asyncState);
        }
        
        private object[] OnEndCheckPeriodOverlapping(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcHotelReservationPeriods)(this)).EndCheckPeriodOverlapping(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckPeriodOverlappingCompleted(object state) {
            if ((this.CheckPeriodOverlappingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckPeriodOverlappingCompleted(this, new CheckPeriodOverlappingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CheckPeriodOverlappingAsync(string vFromDate, string vToDate) {
            this.CheckPeriodOverlappingAsync(vFromDate, vToDate, null);
        }
        
        /// <remarks/>
        public void CheckPeriodOverlappingAsync(string vFromDate, string vToDate, object userState) {
            if ((this.onBeginCheckPeriodOverlappingDelegate == null)) {
                this.onBeginCheckPeriodOverlappingDelegate = new BeginOperationDelegate(this.OnBeginCheckPeriodOverlapping);
            }
            if ((this.onEndCheckPeriodOverlappingDelegate == null)) {
                this.onEndCheckPeriodOverlappingDelegate = new EndOperationDelegate(this.OnEndCheckPeriodOverlapping);
            }
            if ((this.onCheckPeriodOverlappingCompletedDelegate == null)) {
                this.onCheckPeriodOverlappingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckPeriodOverlappingCompleted);
            }
            base.InvokeAsync(this.onBeginCheckPeriodOverlappingDelegate, new object[] {
                        vFromDate,
                        vToDate}, this.onEndCheckPeriodOverlappingDelegate, this.onCheckPeriodOverlappingCompletedDelegate, userState);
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
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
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
        
        protected override svcHotelReservationPeriods CreateChannel() {
            return new svcHotelReservationPeriodsClientChannel(this);
        }
        
        private class svcHotelReservationPeriodsClientChannel : ChannelBase<svcHotelReservationPeriods>, svcHotelReservationPeriods {
            
            public svcHotelReservationPeriodsClientChannel(System.ServiceModel.ClientBase<svcHotelReservationPeriods> client) : 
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
            
            public System.IAsyncResult BeginGetHotelReservationPeriods1(System.Nullable<decimal> vHotelId, System.Nullable<int> vHRsrvNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vHotelId;
                _args[1] = vHRsrvNum;
                System.IAsyncResult _result = base.BeginInvoke("GetHotelReservationPeriods1", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> EndGetHotelReservationPeriods1(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods>)(base.EndInvoke("GetHotelReservationPeriods1", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHotelReservationPeriods2(System.Nullable<decimal> vHotelId, System.Nullable<decimal> vHRsrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vHotelId;
                _args[1] = vHRsrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetHotelReservationPeriods2", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> EndGetHotelReservationPeriods2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods>)(base.EndInvoke("GetHotelReservationPeriods2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListTrmHotelReservationsByHotelId(decimal vHotelId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHotelId;
                System.IAsyncResult _result = base.BeginInvoke("ListTrmHotelReservationsByHotelId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> EndListTrmHotelReservationsByHotelId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> _result = ((System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer>)(base.EndInvoke("ListTrmHotelReservationsByHotelId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListTrmHotelReservationsByCtyId(decimal vCtyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCtyId;
                System.IAsyncResult _result = base.BeginInvoke("ListTrmHotelReservationsByCtyId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> EndListTrmHotelReservationsByCtyId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer> _result = ((System.Collections.ObjectModel.ObservableCollection<HRsrv_HRsrvPer>)(base.EndInvoke("ListTrmHotelReservationsByCtyId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave1(int vHRsrvNum, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vHRsrvNum;
                _args[1] = vTrmHotelReservationPeriodRecords;
                _args[2] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save1", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave1(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save1", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave2(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelReservationPeriods> vTrmHotelReservationPeriodRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vTrmHotelReservationPeriodRecords;
                _args[1] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save2", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave2(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAndCheckPeriodOverlapping(RENVAREX.Entities.TRM.TrmHotelReservationPeriods vTrmHotelReservationPeriodRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmHotelReservationPeriodRecord;
                System.IAsyncResult _result = base.BeginInvoke("SaveAndCheckPeriodOverlapping", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndSaveAndCheckPeriodOverlapping(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("SaveAndCheckPeriodOverlapping", _args, result)));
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
            
            public System.IAsyncResult BeginCheckPeriodOverlapping(string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFromDate;
                _args[1] = vToDate;
                System.IAsyncResult _result = base.BeginInvoke("CheckPeriodOverlapping", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndCheckPeriodOverlapping(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("CheckPeriodOverlapping", _args, result)));
                return _result;
            }
        }
    }
}

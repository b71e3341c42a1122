namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcItemCollectionsProcessClient : System.ServiceModel.ClientBase<svcItemCollectionsProcess>, svcItemCollectionsProcess {
        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginDoWorkDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndDoWorkDelegate;

        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginSaveMDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndSaveMDelegate;

        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetClctdPrcItm_UnitStorFromClcPrctIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetClctdPrcItm_UnitStorFromClcPrctIdDelegate;

        private System.Threading.SendOrPostCallback onGetClctdPrcItm_UnitStorFromClcPrctIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetInvClctPrcEmployeeFromClcPrctIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetInvClctPrcEmployeeFromClcPrctIdDelegate;

        private System.Threading.SendOrPostCallback onGetInvClctPrcEmployeeFromClcPrctIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate;

        private System.Threading.SendOrPostCallback onGetClctPrcOut_Itm_UnitFromClctPrcIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetItm_UnitFromItmIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetItm_UnitFromItmIdDelegate;

        private System.Threading.SendOrPostCallback onGetItm_UnitFromItmIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate;

        private System.Threading.SendOrPostCallback onGetClctPrcIn_Itm_UnitFromClctPrcIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginDeleteDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndDeleteDelegate;

        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginFillComboesDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndFillComboesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate;

        private System.Threading.SendOrPostCallback onGetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginNavigationDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndNavigationDelegate;

        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMaxClctPrcDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMaxClctPrcDelegate;

        private System.Threading.SendOrPostCallback onGetMaxClctPrcCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetInvItemCollectionsFromItmMainIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetInvItemCollectionsFromItmMainIdDelegate;

        private System.Threading.SendOrPostCallback onGetInvItemCollectionsFromItmMainIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetClctdItm_UnitStorFromClctIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetClctdItm_UnitStorFromClctIdDelegate;

        private System.Threading.SendOrPostCallback onGetClctdItm_UnitStorFromClctIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetUnitPacketDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetUnitPacketDelegate;

        private System.Threading.SendOrPostCallback onGetUnitPacketCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMultiCollectionsProcessMainDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMultiCollectionsProcessMainDelegate;

        private System.Threading.SendOrPostCallback onGetMultiCollectionsProcessMainCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMultiCollectionsProcessStorDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMultiCollectionsProcessStorDelegate;

        private System.Threading.SendOrPostCallback onGetMultiCollectionsProcessStorCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMultiCollectionsProcessClctdOutDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMultiCollectionsProcessClctdOutDelegate;

        private System.Threading.SendOrPostCallback onGetMultiCollectionsProcessClctdOutCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMultiCollectionsProcessClctdInDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMultiCollectionsProcessClctdInDelegate;

        private System.Threading.SendOrPostCallback onGetMultiCollectionsProcessClctdInCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginSaveMultiCollectionsProcessDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndSaveMultiCollectionsProcessDelegate;

        private System.Threading.SendOrPostCallback onSaveMultiCollectionsProcessCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMultiCollectionsAllOrFromGrpIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMultiCollectionsAllOrFromGrpIdDelegate;

        private System.Threading.SendOrPostCallback onGetMultiCollectionsAllOrFromGrpIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginGetMultiCollectionsAllOrFromMainIdDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndGetMultiCollectionsAllOrFromMainIdDelegate;

        private System.Threading.SendOrPostCallback onGetMultiCollectionsAllOrFromMainIdCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginSaveProcessGroupDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndSaveProcessGroupDelegate;

        private System.Threading.SendOrPostCallback onSaveProcessGroupCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcItemCollectionsProcessClient() {
        }

        public svcItemCollectionsProcessClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcItemCollectionsProcessClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcItemCollectionsProcessClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcItemCollectionsProcessClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;

        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;

        public event System.EventHandler<GetClctdPrcItm_UnitStorFromClcPrctIdCompletedEventArgs> GetClctdPrcItm_UnitStorFromClcPrctIdCompleted;

        public event System.EventHandler<GetInvClctPrcEmployeeFromClcPrctIdCompletedEventArgs> GetInvClctPrcEmployeeFromClcPrctIdCompleted;

        public event System.EventHandler<GetClctPrcOut_Itm_UnitFromClctPrcIdCompletedEventArgs> GetClctPrcOut_Itm_UnitFromClctPrcIdCompleted;

        public event System.EventHandler<GetItm_UnitFromItmIdCompletedEventArgs> GetItm_UnitFromItmIdCompleted;

        public event System.EventHandler<GetClctPrcIn_Itm_UnitFromClctPrcIdCompletedEventArgs> GetClctPrcIn_Itm_UnitFromClctPrcIdCompleted;

        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;

        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;

        public event System.EventHandler<GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs> GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted;

        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;

        public event System.EventHandler<GetMaxClctPrcCompletedEventArgs> GetMaxClctPrcCompleted;

        public event System.EventHandler<GetInvItemCollectionsFromItmMainIdCompletedEventArgs> GetInvItemCollectionsFromItmMainIdCompleted;

        public event System.EventHandler<GetClctdItm_UnitStorFromClctIdCompletedEventArgs> GetClctdItm_UnitStorFromClctIdCompleted;

        public event System.EventHandler<GetUnitPacketCompletedEventArgs> GetUnitPacketCompleted;

        public event System.EventHandler<GetMultiCollectionsProcessMainCompletedEventArgs> GetMultiCollectionsProcessMainCompleted;

        public event System.EventHandler<GetMultiCollectionsProcessStorCompletedEventArgs> GetMultiCollectionsProcessStorCompleted;

        public event System.EventHandler<GetMultiCollectionsProcessClctdOutCompletedEventArgs> GetMultiCollectionsProcessClctdOutCompleted;

        public event System.EventHandler<GetMultiCollectionsProcessClctdInCompletedEventArgs> GetMultiCollectionsProcessClctdInCompleted;

        public event System.EventHandler<SaveMultiCollectionsProcessCompletedEventArgs> SaveMultiCollectionsProcessCompleted;

        public event System.EventHandler<GetMultiCollectionsAllOrFromGrpIdCompletedEventArgs> GetMultiCollectionsAllOrFromGrpIdCompleted;

        public event System.EventHandler<GetMultiCollectionsAllOrFromMainIdCompletedEventArgs> GetMultiCollectionsAllOrFromMainIdCompleted;

        public event System.EventHandler<SaveProcessGroupCompletedEventArgs> SaveProcessGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcItemCollectionsProcess.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }

        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItemCollectionsProcess)(this)).BeginDoWork(callback, asyncState);
        }

        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcItemCollectionsProcess)(this)).EndDoWork(result);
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
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginSaveM(RENVAREX.Entities.INV.InvItemCollectionsProcess vInvItemCollectionsProcess, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD> vObsInvItemCollectionsProcessD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn> vObsInvItemCollectionsProcessIn, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut> vObsInvItemCollectionsProcessOut, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> obsInvClctPrcEmployee, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vInvItemCollectionsProcess, vObsInvItemCollectionsProcessD, vObsDeletedEntityInfo, vObsInvItemCollectionsProcessIn, vObsInvItemCollectionsProcessOut, obsInvClctPrcEmployee, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItemCollectionsProcess.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }

        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItemCollectionsProcess vInvItemCollectionsProcess = ((RENVAREX.Entities.INV.InvItemCollectionsProcess)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD> vObsInvItemCollectionsProcessD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn> vObsInvItemCollectionsProcessIn = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut> vObsInvItemCollectionsProcessOut = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> obsInvClctPrcEmployee = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee>)(inValues[5]));
            return ((svcItemCollectionsProcess)(this)).BeginSaveM(vInvItemCollectionsProcess, vObsInvItemCollectionsProcessD, vObsDeletedEntityInfo, vObsInvItemCollectionsProcessIn, vObsInvItemCollectionsProcessOut, obsInvClctPrcEmployee, callback, asyncState);
        }

        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> _SaveMRetVal = ((svcItemCollectionsProcess)(this)).EndSaveM(result);
            return new object[] {
                    _SaveMRetVal};
        }

        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveMAsync(RENVAREX.Entities.INV.InvItemCollectionsProcess vInvItemCollectionsProcess, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD> vObsInvItemCollectionsProcessD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn> vObsInvItemCollectionsProcessIn, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut> vObsInvItemCollectionsProcessOut, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> obsInvClctPrcEmployee) {
            this.SaveMAsync(vInvItemCollectionsProcess, vObsInvItemCollectionsProcessD, vObsDeletedEntityInfo, vObsInvItemCollectionsProcessIn, vObsInvItemCollectionsProcessOut, obsInvClctPrcEmployee, null);
        }

        public void SaveMAsync(RENVAREX.Entities.INV.InvItemCollectionsProcess vInvItemCollectionsProcess, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD> vObsInvItemCollectionsProcessD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn> vObsInvItemCollectionsProcessIn, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut> vObsInvItemCollectionsProcessOut, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> obsInvClctPrcEmployee, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vInvItemCollectionsProcess,
                        vObsInvItemCollectionsProcessD,
                        vObsDeletedEntityInfo,
                        vObsInvItemCollectionsProcessIn,
                        vObsInvItemCollectionsProcessOut,
                        obsInvClctPrcEmployee}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetClctdPrcItm_UnitStorFromClcPrctId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClctdPrcItm_UnitStorFromClcPrctId(vClctPrcId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor> svcItemCollectionsProcess.EndGetClctdPrcItm_UnitStorFromClcPrctId(System.IAsyncResult result) {
            return base.Channel.EndGetClctdPrcItm_UnitStorFromClcPrctId(result);
        }

        private System.IAsyncResult OnBeginGetClctdPrcItm_UnitStorFromClcPrctId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vClctPrcId = ((decimal)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetClctdPrcItm_UnitStorFromClcPrctId(vClctPrcId, callback, asyncState);
        }

        private object[] OnEndGetClctdPrcItm_UnitStorFromClcPrctId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor> _GetClctdPrcItm_UnitStorFromClcPrctIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetClctdPrcItm_UnitStorFromClcPrctId(result);
            return new object[] {
                    _GetClctdPrcItm_UnitStorFromClcPrctIdRetVal};
        }

        private void OnGetClctdPrcItm_UnitStorFromClcPrctIdCompleted(object state) {
            if ((this.GetClctdPrcItm_UnitStorFromClcPrctIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClctdPrcItm_UnitStorFromClcPrctIdCompleted(this, new GetClctdPrcItm_UnitStorFromClcPrctIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClctdPrcItm_UnitStorFromClcPrctIdAsync(decimal vClctPrcId) {
            this.GetClctdPrcItm_UnitStorFromClcPrctIdAsync(vClctPrcId, null);
        }

        public void GetClctdPrcItm_UnitStorFromClcPrctIdAsync(decimal vClctPrcId, object userState) {
            if ((this.onBeginGetClctdPrcItm_UnitStorFromClcPrctIdDelegate == null)) {
                this.onBeginGetClctdPrcItm_UnitStorFromClcPrctIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetClctdPrcItm_UnitStorFromClcPrctId);
            }
            if ((this.onEndGetClctdPrcItm_UnitStorFromClcPrctIdDelegate == null)) {
                this.onEndGetClctdPrcItm_UnitStorFromClcPrctIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetClctdPrcItm_UnitStorFromClcPrctId);
            }
            if ((this.onGetClctdPrcItm_UnitStorFromClcPrctIdCompletedDelegate == null)) {
                this.onGetClctdPrcItm_UnitStorFromClcPrctIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClctdPrcItm_UnitStorFromClcPrctIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClctdPrcItm_UnitStorFromClcPrctIdDelegate, new object[] {
                        vClctPrcId}, this.onEndGetClctdPrcItm_UnitStorFromClcPrctIdDelegate, this.onGetClctdPrcItm_UnitStorFromClcPrctIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetInvClctPrcEmployeeFromClcPrctId(decimal clctPrcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvClctPrcEmployeeFromClcPrctId(clctPrcId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> svcItemCollectionsProcess.EndGetInvClctPrcEmployeeFromClcPrctId(System.IAsyncResult result) {
            return base.Channel.EndGetInvClctPrcEmployeeFromClcPrctId(result);
        }

        private System.IAsyncResult OnBeginGetInvClctPrcEmployeeFromClcPrctId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clctPrcId = ((decimal)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetInvClctPrcEmployeeFromClcPrctId(clctPrcId, callback, asyncState);
        }

        private object[] OnEndGetInvClctPrcEmployeeFromClcPrctId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> _GetInvClctPrcEmployeeFromClcPrctIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetInvClctPrcEmployeeFromClcPrctId(result);
            return new object[] {
                    _GetInvClctPrcEmployeeFromClcPrctIdRetVal};
        }

        private void OnGetInvClctPrcEmployeeFromClcPrctIdCompleted(object state) {
            if ((this.GetInvClctPrcEmployeeFromClcPrctIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvClctPrcEmployeeFromClcPrctIdCompleted(this, new GetInvClctPrcEmployeeFromClcPrctIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetInvClctPrcEmployeeFromClcPrctIdAsync(decimal clctPrcId) {
            this.GetInvClctPrcEmployeeFromClcPrctIdAsync(clctPrcId, null);
        }

        public void GetInvClctPrcEmployeeFromClcPrctIdAsync(decimal clctPrcId, object userState) {
            if ((this.onBeginGetInvClctPrcEmployeeFromClcPrctIdDelegate == null)) {
                this.onBeginGetInvClctPrcEmployeeFromClcPrctIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetInvClctPrcEmployeeFromClcPrctId);
            }
            if ((this.onEndGetInvClctPrcEmployeeFromClcPrctIdDelegate == null)) {
                this.onEndGetInvClctPrcEmployeeFromClcPrctIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetInvClctPrcEmployeeFromClcPrctId);
            }
            if ((this.onGetInvClctPrcEmployeeFromClcPrctIdCompletedDelegate == null)) {
                this.onGetInvClctPrcEmployeeFromClcPrctIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvClctPrcEmployeeFromClcPrctIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvClctPrcEmployeeFromClcPrctIdDelegate, new object[] {
                        clctPrcId}, this.onEndGetInvClctPrcEmployeeFromClcPrctIdDelegate, this.onGetInvClctPrcEmployeeFromClcPrctIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetClctPrcOut_Itm_UnitFromClctPrcId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClctPrcOut_Itm_UnitFromClctPrcId(vClctPrcId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit> svcItemCollectionsProcess.EndGetClctPrcOut_Itm_UnitFromClctPrcId(System.IAsyncResult result) {
            return base.Channel.EndGetClctPrcOut_Itm_UnitFromClctPrcId(result);
        }

        private System.IAsyncResult OnBeginGetClctPrcOut_Itm_UnitFromClctPrcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vClctPrcId = ((decimal)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetClctPrcOut_Itm_UnitFromClctPrcId(vClctPrcId, callback, asyncState);
        }

        private object[] OnEndGetClctPrcOut_Itm_UnitFromClctPrcId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit> _GetClctPrcOut_Itm_UnitFromClctPrcIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetClctPrcOut_Itm_UnitFromClctPrcId(result);
            return new object[] {
                    _GetClctPrcOut_Itm_UnitFromClctPrcIdRetVal};
        }

        private void OnGetClctPrcOut_Itm_UnitFromClctPrcIdCompleted(object state) {
            if ((this.GetClctPrcOut_Itm_UnitFromClctPrcIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClctPrcOut_Itm_UnitFromClctPrcIdCompleted(this, new GetClctPrcOut_Itm_UnitFromClctPrcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClctPrcOut_Itm_UnitFromClctPrcIdAsync(decimal vClctPrcId) {
            this.GetClctPrcOut_Itm_UnitFromClctPrcIdAsync(vClctPrcId, null);
        }

        public void GetClctPrcOut_Itm_UnitFromClctPrcIdAsync(decimal vClctPrcId, object userState) {
            if ((this.onBeginGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate == null)) {
                this.onBeginGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetClctPrcOut_Itm_UnitFromClctPrcId);
            }
            if ((this.onEndGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate == null)) {
                this.onEndGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetClctPrcOut_Itm_UnitFromClctPrcId);
            }
            if ((this.onGetClctPrcOut_Itm_UnitFromClctPrcIdCompletedDelegate == null)) {
                this.onGetClctPrcOut_Itm_UnitFromClctPrcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClctPrcOut_Itm_UnitFromClctPrcIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate, new object[] {
                        vClctPrcId}, this.onEndGetClctPrcOut_Itm_UnitFromClctPrcIdDelegate, this.onGetClctPrcOut_Itm_UnitFromClctPrcIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetItm_UnitFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItm_UnitFromItmId(vItmId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Itm_Unit> svcItemCollectionsProcess.EndGetItm_UnitFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetItm_UnitFromItmId(result);
        }

        private System.IAsyncResult OnBeginGetItm_UnitFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetItm_UnitFromItmId(vItmId, callback, asyncState);
        }

        private object[] OnEndGetItm_UnitFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Itm_Unit> _GetItm_UnitFromItmIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetItm_UnitFromItmId(result);
            return new object[] {
                    _GetItm_UnitFromItmIdRetVal};
        }

        private void OnGetItm_UnitFromItmIdCompleted(object state) {
            if ((this.GetItm_UnitFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItm_UnitFromItmIdCompleted(this, new GetItm_UnitFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetItm_UnitFromItmIdAsync(System.Nullable<decimal> vItmId) {
            this.GetItm_UnitFromItmIdAsync(vItmId, null);
        }

        public void GetItm_UnitFromItmIdAsync(System.Nullable<decimal> vItmId, object userState) {
            if ((this.onBeginGetItm_UnitFromItmIdDelegate == null)) {
                this.onBeginGetItm_UnitFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetItm_UnitFromItmId);
            }
            if ((this.onEndGetItm_UnitFromItmIdDelegate == null)) {
                this.onEndGetItm_UnitFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetItm_UnitFromItmId);
            }
            if ((this.onGetItm_UnitFromItmIdCompletedDelegate == null)) {
                this.onGetItm_UnitFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItm_UnitFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItm_UnitFromItmIdDelegate, new object[] {
                        vItmId}, this.onEndGetItm_UnitFromItmIdDelegate, this.onGetItm_UnitFromItmIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetClctPrcIn_Itm_UnitFromClctPrcId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClctPrcIn_Itm_UnitFromClctPrcId(vClctPrcId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit> svcItemCollectionsProcess.EndGetClctPrcIn_Itm_UnitFromClctPrcId(System.IAsyncResult result) {
            return base.Channel.EndGetClctPrcIn_Itm_UnitFromClctPrcId(result);
        }

        private System.IAsyncResult OnBeginGetClctPrcIn_Itm_UnitFromClctPrcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vClctPrcId = ((decimal)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetClctPrcIn_Itm_UnitFromClctPrcId(vClctPrcId, callback, asyncState);
        }

        private object[] OnEndGetClctPrcIn_Itm_UnitFromClctPrcId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit> _GetClctPrcIn_Itm_UnitFromClctPrcIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetClctPrcIn_Itm_UnitFromClctPrcId(result);
            return new object[] {
                    _GetClctPrcIn_Itm_UnitFromClctPrcIdRetVal};
        }

        private void OnGetClctPrcIn_Itm_UnitFromClctPrcIdCompleted(object state) {
            if ((this.GetClctPrcIn_Itm_UnitFromClctPrcIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClctPrcIn_Itm_UnitFromClctPrcIdCompleted(this, new GetClctPrcIn_Itm_UnitFromClctPrcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClctPrcIn_Itm_UnitFromClctPrcIdAsync(decimal vClctPrcId) {
            this.GetClctPrcIn_Itm_UnitFromClctPrcIdAsync(vClctPrcId, null);
        }

        public void GetClctPrcIn_Itm_UnitFromClctPrcIdAsync(decimal vClctPrcId, object userState) {
            if ((this.onBeginGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate == null)) {
                this.onBeginGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetClctPrcIn_Itm_UnitFromClctPrcId);
            }
            if ((this.onEndGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate == null)) {
                this.onEndGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetClctPrcIn_Itm_UnitFromClctPrcId);
            }
            if ((this.onGetClctPrcIn_Itm_UnitFromClctPrcIdCompletedDelegate == null)) {
                this.onGetClctPrcIn_Itm_UnitFromClctPrcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClctPrcIn_Itm_UnitFromClctPrcIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate, new object[] {
                        vClctPrcId}, this.onEndGetClctPrcIn_Itm_UnitFromClctPrcIdDelegate, this.onGetClctPrcIn_Itm_UnitFromClctPrcIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItemCollectionsProcess.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }

        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }

        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> _DeleteRetVal = ((svcItemCollectionsProcess)(this)).EndDelete(result);
            return new object[] {
                    _DeleteRetVal};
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
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcItemCollectionsProcess.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItemCollectionsProcess)(this)).BeginFillComboes(callback, asyncState);
        }

        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _FillComboesRetVal = ((svcItemCollectionsProcess)(this)).EndFillComboes(result);
            return new object[] {
                    _FillComboesRetVal};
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
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetClctPrc_Itm_Unit_StorFromClctPrcId(System.Nullable<decimal> vClctPrcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClctPrc_Itm_Unit_StorFromClctPrcId(vClctPrcId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> svcItemCollectionsProcess.EndGetClctPrc_Itm_Unit_StorFromClctPrcId(System.IAsyncResult result) {
            return base.Channel.EndGetClctPrc_Itm_Unit_StorFromClctPrcId(result);
        }

        private System.IAsyncResult OnBeginGetClctPrc_Itm_Unit_StorFromClctPrcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClctPrcId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetClctPrc_Itm_Unit_StorFromClctPrcId(vClctPrcId, callback, asyncState);
        }

        private object[] OnEndGetClctPrc_Itm_Unit_StorFromClctPrcId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> _GetClctPrc_Itm_Unit_StorFromClctPrcIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetClctPrc_Itm_Unit_StorFromClctPrcId(result);
            return new object[] {
                    _GetClctPrc_Itm_Unit_StorFromClctPrcIdRetVal};
        }

        private void OnGetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted(object state) {
            if ((this.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted(this, new GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(System.Nullable<decimal> vClctPrcId) {
            this.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(vClctPrcId, null);
        }

        public void GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(System.Nullable<decimal> vClctPrcId, object userState) {
            if ((this.onBeginGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate == null)) {
                this.onBeginGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetClctPrc_Itm_Unit_StorFromClctPrcId);
            }
            if ((this.onEndGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate == null)) {
                this.onEndGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetClctPrc_Itm_Unit_StorFromClctPrcId);
            }
            if ((this.onGetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedDelegate == null)) {
                this.onGetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate, new object[] {
                        vClctPrcId}, this.onEndGetClctPrc_Itm_Unit_StorFromClctPrcIdDelegate, this.onGetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginNavigation(string vClctPrcNum, decimal vVchrTypeId, string vNvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(vClctPrcNum, vVchrTypeId, vNvValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItemCollectionsProcess.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }

        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vClctPrcNum = ((string)(inValues[0]));
            decimal vVchrTypeId = ((decimal)(inValues[1]));
            string vNvValue = ((string)(inValues[2]));
            return ((svcItemCollectionsProcess)(this)).BeginNavigation(vClctPrcNum, vVchrTypeId, vNvValue, callback, asyncState);
        }

        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> _NavigationRetVal = ((svcItemCollectionsProcess)(this)).EndNavigation(result);
            return new object[] {
                    _NavigationRetVal};
        }

        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void NavigationAsync(string vClctPrcNum, decimal vVchrTypeId, string vNvValue) {
            this.NavigationAsync(vClctPrcNum, vVchrTypeId, vNvValue, null);
        }

        public void NavigationAsync(string vClctPrcNum, decimal vVchrTypeId, string vNvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        vClctPrcNum,
                        vVchrTypeId,
                        vNvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMaxClctPrc(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxClctPrc(vVchrTypeId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcItemCollectionsProcess.EndGetMaxClctPrc(System.IAsyncResult result) {
            return base.Channel.EndGetMaxClctPrc(result);
        }

        private System.IAsyncResult OnBeginGetMaxClctPrc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vVchrTypeId = ((decimal)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetMaxClctPrc(vVchrTypeId, callback, asyncState);
        }

        private object[] OnEndGetMaxClctPrc(System.IAsyncResult result) {
            string _GetMaxClctPrcRetVal = ((svcItemCollectionsProcess)(this)).EndGetMaxClctPrc(result);
            return new object[] {
                    _GetMaxClctPrcRetVal};
        }

        private void OnGetMaxClctPrcCompleted(object state) {
            if ((this.GetMaxClctPrcCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxClctPrcCompleted(this, new GetMaxClctPrcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMaxClctPrcAsync(decimal vVchrTypeId) {
            this.GetMaxClctPrcAsync(vVchrTypeId, null);
        }

        public void GetMaxClctPrcAsync(decimal vVchrTypeId, object userState) {
            if ((this.onBeginGetMaxClctPrcDelegate == null)) {
                this.onBeginGetMaxClctPrcDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMaxClctPrc);
            }
            if ((this.onEndGetMaxClctPrcDelegate == null)) {
                this.onEndGetMaxClctPrcDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMaxClctPrc);
            }
            if ((this.onGetMaxClctPrcCompletedDelegate == null)) {
                this.onGetMaxClctPrcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxClctPrcCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxClctPrcDelegate, new object[] {
                        vVchrTypeId}, this.onEndGetMaxClctPrcDelegate, this.onGetMaxClctPrcCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetInvItemCollectionsFromItmMainId(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemCollectionsFromItmMainId(vItmMainId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> svcItemCollectionsProcess.EndGetInvItemCollectionsFromItmMainId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemCollectionsFromItmMainId(result);
        }

        private System.IAsyncResult OnBeginGetInvItemCollectionsFromItmMainId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetInvItemCollectionsFromItmMainId(vItmMainId, callback, asyncState);
        }

        private object[] OnEndGetInvItemCollectionsFromItmMainId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> _GetInvItemCollectionsFromItmMainIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetInvItemCollectionsFromItmMainId(result);
            return new object[] {
                    _GetInvItemCollectionsFromItmMainIdRetVal};
        }

        private void OnGetInvItemCollectionsFromItmMainIdCompleted(object state) {
            if ((this.GetInvItemCollectionsFromItmMainIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemCollectionsFromItmMainIdCompleted(this, new GetInvItemCollectionsFromItmMainIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetInvItemCollectionsFromItmMainIdAsync(System.Nullable<decimal> vItmMainId) {
            this.GetInvItemCollectionsFromItmMainIdAsync(vItmMainId, null);
        }

        public void GetInvItemCollectionsFromItmMainIdAsync(System.Nullable<decimal> vItmMainId, object userState) {
            if ((this.onBeginGetInvItemCollectionsFromItmMainIdDelegate == null)) {
                this.onBeginGetInvItemCollectionsFromItmMainIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetInvItemCollectionsFromItmMainId);
            }
            if ((this.onEndGetInvItemCollectionsFromItmMainIdDelegate == null)) {
                this.onEndGetInvItemCollectionsFromItmMainIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetInvItemCollectionsFromItmMainId);
            }
            if ((this.onGetInvItemCollectionsFromItmMainIdCompletedDelegate == null)) {
                this.onGetInvItemCollectionsFromItmMainIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemCollectionsFromItmMainIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemCollectionsFromItmMainIdDelegate, new object[] {
                        vItmMainId}, this.onEndGetInvItemCollectionsFromItmMainIdDelegate, this.onGetInvItemCollectionsFromItmMainIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetClctdItm_UnitStorFromClctId(System.Nullable<decimal> vClctId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClctdItm_UnitStorFromClctId(vClctId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> svcItemCollectionsProcess.EndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result) {
            return base.Channel.EndGetClctdItm_UnitStorFromClctId(result);
        }

        private System.IAsyncResult OnBeginGetClctdItm_UnitStorFromClctId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClctId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetClctdItm_UnitStorFromClctId(vClctId, callback, asyncState);
        }

        private object[] OnEndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> _GetClctdItm_UnitStorFromClctIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetClctdItm_UnitStorFromClctId(result);
            return new object[] {
                    _GetClctdItm_UnitStorFromClctIdRetVal};
        }

        private void OnGetClctdItm_UnitStorFromClctIdCompleted(object state) {
            if ((this.GetClctdItm_UnitStorFromClctIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClctdItm_UnitStorFromClctIdCompleted(this, new GetClctdItm_UnitStorFromClctIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetClctdItm_UnitStorFromClctIdAsync(System.Nullable<decimal> vClctId) {
            this.GetClctdItm_UnitStorFromClctIdAsync(vClctId, null);
        }

        public void GetClctdItm_UnitStorFromClctIdAsync(System.Nullable<decimal> vClctId, object userState) {
            if ((this.onBeginGetClctdItm_UnitStorFromClctIdDelegate == null)) {
                this.onBeginGetClctdItm_UnitStorFromClctIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetClctdItm_UnitStorFromClctId);
            }
            if ((this.onEndGetClctdItm_UnitStorFromClctIdDelegate == null)) {
                this.onEndGetClctdItm_UnitStorFromClctIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetClctdItm_UnitStorFromClctId);
            }
            if ((this.onGetClctdItm_UnitStorFromClctIdCompletedDelegate == null)) {
                this.onGetClctdItm_UnitStorFromClctIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClctdItm_UnitStorFromClctIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClctdItm_UnitStorFromClctIdDelegate, new object[] {
                        vClctId}, this.onEndGetClctdItm_UnitStorFromClctIdDelegate, this.onGetClctdItm_UnitStorFromClctIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetUnitPacket(decimal vItmId, decimal vUnitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUnitPacket(vItmId, vUnitId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double svcItemCollectionsProcess.EndGetUnitPacket(System.IAsyncResult result) {
            return base.Channel.EndGetUnitPacket(result);
        }

        private System.IAsyncResult OnBeginGetUnitPacket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            decimal vUnitId = ((decimal)(inValues[1]));
            return ((svcItemCollectionsProcess)(this)).BeginGetUnitPacket(vItmId, vUnitId, callback, asyncState);
        }

        private object[] OnEndGetUnitPacket(System.IAsyncResult result) {
            double _GetUnitPacketRetVal = ((svcItemCollectionsProcess)(this)).EndGetUnitPacket(result);
            return new object[] {
                    _GetUnitPacketRetVal};
        }

        private void OnGetUnitPacketCompleted(object state) {
            if ((this.GetUnitPacketCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUnitPacketCompleted(this, new GetUnitPacketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetUnitPacketAsync(decimal vItmId, decimal vUnitId) {
            this.GetUnitPacketAsync(vItmId, vUnitId, null);
        }

        public void GetUnitPacketAsync(decimal vItmId, decimal vUnitId, object userState) {
            if ((this.onBeginGetUnitPacketDelegate == null)) {
                this.onBeginGetUnitPacketDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetUnitPacket);
            }
            if ((this.onEndGetUnitPacketDelegate == null)) {
                this.onEndGetUnitPacketDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetUnitPacket);
            }
            if ((this.onGetUnitPacketCompletedDelegate == null)) {
                this.onGetUnitPacketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUnitPacketCompleted);
            }
            base.InvokeAsync(this.onBeginGetUnitPacketDelegate, new object[] {
                        vItmId,
                        vUnitId}, this.onEndGetUnitPacketDelegate, this.onGetUnitPacketCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMultiCollectionsProcessMain(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMultiCollectionsProcessMain(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> svcItemCollectionsProcess.EndGetMultiCollectionsProcessMain(System.IAsyncResult result) {
            return base.Channel.EndGetMultiCollectionsProcessMain(result);
        }

        private System.IAsyncResult OnBeginGetMultiCollectionsProcessMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItemCollectionsProcess)(this)).BeginGetMultiCollectionsProcessMain(callback, asyncState);
        }

        private object[] OnEndGetMultiCollectionsProcessMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> _GetMultiCollectionsProcessMainRetVal = ((svcItemCollectionsProcess)(this)).EndGetMultiCollectionsProcessMain(result);
            return new object[] {
                    _GetMultiCollectionsProcessMainRetVal};
        }

        private void OnGetMultiCollectionsProcessMainCompleted(object state) {
            if ((this.GetMultiCollectionsProcessMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiCollectionsProcessMainCompleted(this, new GetMultiCollectionsProcessMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMultiCollectionsProcessMainAsync() {
            this.GetMultiCollectionsProcessMainAsync(null);
        }

        public void GetMultiCollectionsProcessMainAsync(object userState) {
            if ((this.onBeginGetMultiCollectionsProcessMainDelegate == null)) {
                this.onBeginGetMultiCollectionsProcessMainDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMultiCollectionsProcessMain);
            }
            if ((this.onEndGetMultiCollectionsProcessMainDelegate == null)) {
                this.onEndGetMultiCollectionsProcessMainDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMultiCollectionsProcessMain);
            }
            if ((this.onGetMultiCollectionsProcessMainCompletedDelegate == null)) {
                this.onGetMultiCollectionsProcessMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiCollectionsProcessMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiCollectionsProcessMainDelegate, null, this.onEndGetMultiCollectionsProcessMainDelegate, this.onGetMultiCollectionsProcessMainCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMultiCollectionsProcessStor(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMultiCollectionsProcessStor(lstDicData, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>> svcItemCollectionsProcess.EndGetMultiCollectionsProcessStor(System.IAsyncResult result) {
            return base.Channel.EndGetMultiCollectionsProcessStor(result);
        }

        private System.IAsyncResult OnBeginGetMultiCollectionsProcessStor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetMultiCollectionsProcessStor(lstDicData, callback, asyncState);
        }

        private object[] OnEndGetMultiCollectionsProcessStor(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>> _GetMultiCollectionsProcessStorRetVal = ((svcItemCollectionsProcess)(this)).EndGetMultiCollectionsProcessStor(result);
            return new object[] {
                    _GetMultiCollectionsProcessStorRetVal};
        }

        private void OnGetMultiCollectionsProcessStorCompleted(object state) {
            if ((this.GetMultiCollectionsProcessStorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiCollectionsProcessStorCompleted(this, new GetMultiCollectionsProcessStorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMultiCollectionsProcessStorAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData) {
            this.GetMultiCollectionsProcessStorAsync(lstDicData, null);
        }

        public void GetMultiCollectionsProcessStorAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, object userState) {
            if ((this.onBeginGetMultiCollectionsProcessStorDelegate == null)) {
                this.onBeginGetMultiCollectionsProcessStorDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMultiCollectionsProcessStor);
            }
            if ((this.onEndGetMultiCollectionsProcessStorDelegate == null)) {
                this.onEndGetMultiCollectionsProcessStorDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMultiCollectionsProcessStor);
            }
            if ((this.onGetMultiCollectionsProcessStorCompletedDelegate == null)) {
                this.onGetMultiCollectionsProcessStorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiCollectionsProcessStorCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiCollectionsProcessStorDelegate, new object[] {
                        lstDicData}, this.onEndGetMultiCollectionsProcessStorDelegate, this.onGetMultiCollectionsProcessStorCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMultiCollectionsProcessClctdOut(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMultiCollectionsProcessClctdOut(lstDicData, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>> svcItemCollectionsProcess.EndGetMultiCollectionsProcessClctdOut(System.IAsyncResult result) {
            return base.Channel.EndGetMultiCollectionsProcessClctdOut(result);
        }

        private System.IAsyncResult OnBeginGetMultiCollectionsProcessClctdOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetMultiCollectionsProcessClctdOut(lstDicData, callback, asyncState);
        }

        private object[] OnEndGetMultiCollectionsProcessClctdOut(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>> _GetMultiCollectionsProcessClctdOutRetVal = ((svcItemCollectionsProcess)(this)).EndGetMultiCollectionsProcessClctdOut(result);
            return new object[] {
                    _GetMultiCollectionsProcessClctdOutRetVal};
        }

        private void OnGetMultiCollectionsProcessClctdOutCompleted(object state) {
            if ((this.GetMultiCollectionsProcessClctdOutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiCollectionsProcessClctdOutCompleted(this, new GetMultiCollectionsProcessClctdOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMultiCollectionsProcessClctdOutAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData) {
            this.GetMultiCollectionsProcessClctdOutAsync(lstDicData, null);
        }

        public void GetMultiCollectionsProcessClctdOutAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, object userState) {
            if ((this.onBeginGetMultiCollectionsProcessClctdOutDelegate == null)) {
                this.onBeginGetMultiCollectionsProcessClctdOutDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMultiCollectionsProcessClctdOut);
            }
            if ((this.onEndGetMultiCollectionsProcessClctdOutDelegate == null)) {
                this.onEndGetMultiCollectionsProcessClctdOutDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMultiCollectionsProcessClctdOut);
            }
            if ((this.onGetMultiCollectionsProcessClctdOutCompletedDelegate == null)) {
                this.onGetMultiCollectionsProcessClctdOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiCollectionsProcessClctdOutCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiCollectionsProcessClctdOutDelegate, new object[] {
                        lstDicData}, this.onEndGetMultiCollectionsProcessClctdOutDelegate, this.onGetMultiCollectionsProcessClctdOutCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMultiCollectionsProcessClctdIn(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMultiCollectionsProcessClctdIn(lstDicData, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>> svcItemCollectionsProcess.EndGetMultiCollectionsProcessClctdIn(System.IAsyncResult result) {
            return base.Channel.EndGetMultiCollectionsProcessClctdIn(result);
        }

        private System.IAsyncResult OnBeginGetMultiCollectionsProcessClctdIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetMultiCollectionsProcessClctdIn(lstDicData, callback, asyncState);
        }

        private object[] OnEndGetMultiCollectionsProcessClctdIn(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>> _GetMultiCollectionsProcessClctdInRetVal = ((svcItemCollectionsProcess)(this)).EndGetMultiCollectionsProcessClctdIn(result);
            return new object[] {
                    _GetMultiCollectionsProcessClctdInRetVal};
        }

        private void OnGetMultiCollectionsProcessClctdInCompleted(object state) {
            if ((this.GetMultiCollectionsProcessClctdInCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiCollectionsProcessClctdInCompleted(this, new GetMultiCollectionsProcessClctdInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMultiCollectionsProcessClctdInAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData) {
            this.GetMultiCollectionsProcessClctdInAsync(lstDicData, null);
        }

        public void GetMultiCollectionsProcessClctdInAsync(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, object userState) {
            if ((this.onBeginGetMultiCollectionsProcessClctdInDelegate == null)) {
                this.onBeginGetMultiCollectionsProcessClctdInDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMultiCollectionsProcessClctdIn);
            }
            if ((this.onEndGetMultiCollectionsProcessClctdInDelegate == null)) {
                this.onEndGetMultiCollectionsProcessClctdInDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMultiCollectionsProcessClctdIn);
            }
            if ((this.onGetMultiCollectionsProcessClctdInCompletedDelegate == null)) {
                this.onGetMultiCollectionsProcessClctdInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiCollectionsProcessClctdInCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiCollectionsProcessClctdInDelegate, new object[] {
                        lstDicData}, this.onEndGetMultiCollectionsProcessClctdInDelegate, this.onGetMultiCollectionsProcessClctdInCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginSaveMultiCollectionsProcess(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> obsMultiCollections, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMultiCollectionsProcess(obsMultiCollections, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcItemCollectionsProcess.EndSaveMultiCollectionsProcess(System.IAsyncResult result) {
            return base.Channel.EndSaveMultiCollectionsProcess(result);
        }

        private System.IAsyncResult OnBeginSaveMultiCollectionsProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> obsMultiCollections = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginSaveMultiCollectionsProcess(obsMultiCollections, callback, asyncState);
        }

        private object[] OnEndSaveMultiCollectionsProcess(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> _SaveMultiCollectionsProcessRetVal = ((svcItemCollectionsProcess)(this)).EndSaveMultiCollectionsProcess(result);
            return new object[] {
                    _SaveMultiCollectionsProcessRetVal};
        }

        private void OnSaveMultiCollectionsProcessCompleted(object state) {
            if ((this.SaveMultiCollectionsProcessCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMultiCollectionsProcessCompleted(this, new SaveMultiCollectionsProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveMultiCollectionsProcessAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> obsMultiCollections) {
            this.SaveMultiCollectionsProcessAsync(obsMultiCollections, null);
        }

        public void SaveMultiCollectionsProcessAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> obsMultiCollections, object userState) {
            if ((this.onBeginSaveMultiCollectionsProcessDelegate == null)) {
                this.onBeginSaveMultiCollectionsProcessDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginSaveMultiCollectionsProcess);
            }
            if ((this.onEndSaveMultiCollectionsProcessDelegate == null)) {
                this.onEndSaveMultiCollectionsProcessDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndSaveMultiCollectionsProcess);
            }
            if ((this.onSaveMultiCollectionsProcessCompletedDelegate == null)) {
                this.onSaveMultiCollectionsProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMultiCollectionsProcessCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMultiCollectionsProcessDelegate, new object[] {
                        obsMultiCollections}, this.onEndSaveMultiCollectionsProcessDelegate, this.onSaveMultiCollectionsProcessCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMultiCollectionsAllOrFromGrpId(System.Nullable<decimal> clctPrcGrpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMultiCollectionsAllOrFromGrpId(clctPrcGrpId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> svcItemCollectionsProcess.EndGetMultiCollectionsAllOrFromGrpId(System.IAsyncResult result) {
            return base.Channel.EndGetMultiCollectionsAllOrFromGrpId(result);
        }

        private System.IAsyncResult OnBeginGetMultiCollectionsAllOrFromGrpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> clctPrcGrpId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetMultiCollectionsAllOrFromGrpId(clctPrcGrpId, callback, asyncState);
        }

        private object[] OnEndGetMultiCollectionsAllOrFromGrpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> _GetMultiCollectionsAllOrFromGrpIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetMultiCollectionsAllOrFromGrpId(result);
            return new object[] {
                    _GetMultiCollectionsAllOrFromGrpIdRetVal};
        }

        private void OnGetMultiCollectionsAllOrFromGrpIdCompleted(object state) {
            if ((this.GetMultiCollectionsAllOrFromGrpIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiCollectionsAllOrFromGrpIdCompleted(this, new GetMultiCollectionsAllOrFromGrpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMultiCollectionsAllOrFromGrpIdAsync(System.Nullable<decimal> clctPrcGrpId) {
            this.GetMultiCollectionsAllOrFromGrpIdAsync(clctPrcGrpId, null);
        }

        public void GetMultiCollectionsAllOrFromGrpIdAsync(System.Nullable<decimal> clctPrcGrpId, object userState) {
            if ((this.onBeginGetMultiCollectionsAllOrFromGrpIdDelegate == null)) {
                this.onBeginGetMultiCollectionsAllOrFromGrpIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMultiCollectionsAllOrFromGrpId);
            }
            if ((this.onEndGetMultiCollectionsAllOrFromGrpIdDelegate == null)) {
                this.onEndGetMultiCollectionsAllOrFromGrpIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMultiCollectionsAllOrFromGrpId);
            }
            if ((this.onGetMultiCollectionsAllOrFromGrpIdCompletedDelegate == null)) {
                this.onGetMultiCollectionsAllOrFromGrpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiCollectionsAllOrFromGrpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiCollectionsAllOrFromGrpIdDelegate, new object[] {
                        clctPrcGrpId}, this.onEndGetMultiCollectionsAllOrFromGrpIdDelegate, this.onGetMultiCollectionsAllOrFromGrpIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginGetMultiCollectionsAllOrFromMainId(string itmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMultiCollectionsAllOrFromMainId(itmMainId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> svcItemCollectionsProcess.EndGetMultiCollectionsAllOrFromMainId(System.IAsyncResult result) {
            return base.Channel.EndGetMultiCollectionsAllOrFromMainId(result);
        }

        private System.IAsyncResult OnBeginGetMultiCollectionsAllOrFromMainId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itmMainId = ((string)(inValues[0]));
            return ((svcItemCollectionsProcess)(this)).BeginGetMultiCollectionsAllOrFromMainId(itmMainId, callback, asyncState);
        }

        private object[] OnEndGetMultiCollectionsAllOrFromMainId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> _GetMultiCollectionsAllOrFromMainIdRetVal = ((svcItemCollectionsProcess)(this)).EndGetMultiCollectionsAllOrFromMainId(result);
            return new object[] {
                    _GetMultiCollectionsAllOrFromMainIdRetVal};
        }

        private void OnGetMultiCollectionsAllOrFromMainIdCompleted(object state) {
            if ((this.GetMultiCollectionsAllOrFromMainIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMultiCollectionsAllOrFromMainIdCompleted(this, new GetMultiCollectionsAllOrFromMainIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetMultiCollectionsAllOrFromMainIdAsync(string itmMainId) {
            this.GetMultiCollectionsAllOrFromMainIdAsync(itmMainId, null);
        }

        public void GetMultiCollectionsAllOrFromMainIdAsync(string itmMainId, object userState) {
            if ((this.onBeginGetMultiCollectionsAllOrFromMainIdDelegate == null)) {
                this.onBeginGetMultiCollectionsAllOrFromMainIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginGetMultiCollectionsAllOrFromMainId);
            }
            if ((this.onEndGetMultiCollectionsAllOrFromMainIdDelegate == null)) {
                this.onEndGetMultiCollectionsAllOrFromMainIdDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndGetMultiCollectionsAllOrFromMainId);
            }
            if ((this.onGetMultiCollectionsAllOrFromMainIdCompletedDelegate == null)) {
                this.onGetMultiCollectionsAllOrFromMainIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMultiCollectionsAllOrFromMainIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetMultiCollectionsAllOrFromMainIdDelegate, new object[] {
                        itmMainId}, this.onEndGetMultiCollectionsAllOrFromMainIdDelegate, this.onGetMultiCollectionsAllOrFromMainIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItemCollectionsProcess.BeginSaveProcessGroup(RENVAREX.Entities.INV.InvItemCollectionsProcessGroup invItemCollectionsProcessGroup, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup> obsInvItemCollectionsProcessdGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProcessGroup(invItemCollectionsProcessGroup, obsInvItemCollectionsProcessdGroup, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItemCollectionsProcess.EndSaveProcessGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveProcessGroup(result);
        }

        private System.IAsyncResult OnBeginSaveProcessGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItemCollectionsProcessGroup invItemCollectionsProcessGroup = ((RENVAREX.Entities.INV.InvItemCollectionsProcessGroup)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup> obsInvItemCollectionsProcessdGroup = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup>)(inValues[1]));
            return ((svcItemCollectionsProcess)(this)).BeginSaveProcessGroup(invItemCollectionsProcessGroup, obsInvItemCollectionsProcessdGroup, callback, asyncState);
        }

        private object[] OnEndSaveProcessGroup(System.IAsyncResult result) {
            System.Nullable<decimal> _SaveProcessGroupRetVal = ((svcItemCollectionsProcess)(this)).EndSaveProcessGroup(result);
            return new object[] {
                    _SaveProcessGroupRetVal};
        }

        private void OnSaveProcessGroupCompleted(object state) {
            if ((this.SaveProcessGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveProcessGroupCompleted(this, new SaveProcessGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveProcessGroupAsync(RENVAREX.Entities.INV.InvItemCollectionsProcessGroup invItemCollectionsProcessGroup, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup> obsInvItemCollectionsProcessdGroup) {
            this.SaveProcessGroupAsync(invItemCollectionsProcessGroup, obsInvItemCollectionsProcessdGroup, null);
        }

        public void SaveProcessGroupAsync(RENVAREX.Entities.INV.InvItemCollectionsProcessGroup invItemCollectionsProcessGroup, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup> obsInvItemCollectionsProcessdGroup, object userState) {
            if ((this.onBeginSaveProcessGroupDelegate == null)) {
                this.onBeginSaveProcessGroupDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginSaveProcessGroup);
            }
            if ((this.onEndSaveProcessGroupDelegate == null)) {
                this.onEndSaveProcessGroupDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndSaveProcessGroup);
            }
            if ((this.onSaveProcessGroupCompletedDelegate == null)) {
                this.onSaveProcessGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProcessGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSaveProcessGroupDelegate, new object[] {
                        invItemCollectionsProcessGroup,
                        obsInvItemCollectionsProcessdGroup}, this.onEndSaveProcessGroupDelegate, this.onSaveProcessGroupCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcItemCollectionsProcess>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override svcItemCollectionsProcess CreateChannel() {
            return new svcItemCollectionsProcessClientChannel(this);
        }

        private class svcItemCollectionsProcessClientChannel : System.ServiceModel.ClientBase<svcItemCollectionsProcess>.ChannelBase<svcItemCollectionsProcess>, svcItemCollectionsProcess {

            public svcItemCollectionsProcessClientChannel(System.ServiceModel.ClientBase<svcItemCollectionsProcess> client) : 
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

            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvItemCollectionsProcess vInvItemCollectionsProcess, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessD> vObsInvItemCollectionsProcessD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessIn> vObsInvItemCollectionsProcessIn, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessOut> vObsInvItemCollectionsProcessOut, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> obsInvClctPrcEmployee, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = vInvItemCollectionsProcess;
                _args[1] = vObsInvItemCollectionsProcessD;
                _args[2] = vObsDeletedEntityInfo;
                _args[3] = vObsInvItemCollectionsProcessIn;
                _args[4] = vObsInvItemCollectionsProcessOut;
                _args[5] = obsInvClctPrcEmployee;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }

            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetClctdPrcItm_UnitStorFromClcPrctId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClctPrcId;
                System.IAsyncResult _result = base.BeginInvoke("GetClctdPrcItm_UnitStorFromClcPrctId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor> EndGetClctdPrcItm_UnitStorFromClcPrctId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>)(base.EndInvoke("GetClctdPrcItm_UnitStorFromClcPrctId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetInvClctPrcEmployeeFromClcPrctId(decimal clctPrcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clctPrcId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvClctPrcEmployeeFromClcPrctId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> EndGetInvClctPrcEmployeeFromClcPrctId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvClctPrcEmployee>)(base.EndInvoke("GetInvClctPrcEmployeeFromClcPrctId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetClctPrcOut_Itm_UnitFromClctPrcId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClctPrcId;
                System.IAsyncResult _result = base.BeginInvoke("GetClctPrcOut_Itm_UnitFromClctPrcId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit> EndGetClctPrcOut_Itm_UnitFromClctPrcId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>)(base.EndInvoke("GetClctPrcOut_Itm_UnitFromClctPrcId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetItm_UnitFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetItm_UnitFromItmId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Itm_Unit> EndGetItm_UnitFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Itm_Unit> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Itm_Unit>)(base.EndInvoke("GetItm_UnitFromItmId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetClctPrcIn_Itm_UnitFromClctPrcId(decimal vClctPrcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClctPrcId;
                System.IAsyncResult _result = base.BeginInvoke("GetClctPrcIn_Itm_UnitFromClctPrcId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit> EndGetClctPrcIn_Itm_UnitFromClctPrcId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>)(base.EndInvoke("GetClctPrcIn_Itm_UnitFromClctPrcId", _args, result)));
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

            public System.IAsyncResult BeginGetClctPrc_Itm_Unit_StorFromClctPrcId(System.Nullable<decimal> vClctPrcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClctPrcId;
                System.IAsyncResult _result = base.BeginInvoke("GetClctPrc_Itm_Unit_StorFromClctPrcId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> EndGetClctPrc_Itm_Unit_StorFromClctPrcId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor>)(base.EndInvoke("GetClctPrc_Itm_Unit_StorFromClctPrcId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginNavigation(string vClctPrcNum, decimal vVchrTypeId, string vNvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vClctPrcNum;
                _args[1] = vVchrTypeId;
                _args[2] = vNvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }

            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMaxClctPrc(decimal vVchrTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vVchrTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxClctPrc", _args, callback, asyncState);
                return _result;
            }

            public string EndGetMaxClctPrc(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxClctPrc", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetInvItemCollectionsFromItmMainId(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemCollectionsFromItmMainId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> EndGetInvItemCollectionsFromItmMainId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor>)(base.EndInvoke("GetInvItemCollectionsFromItmMainId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetClctdItm_UnitStorFromClctId(System.Nullable<decimal> vClctId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClctId;
                System.IAsyncResult _result = base.BeginInvoke("GetClctdItm_UnitStorFromClctId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> EndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor>)(base.EndInvoke("GetClctdItm_UnitStorFromClctId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetUnitPacket(decimal vItmId, decimal vUnitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmId;
                _args[1] = vUnitId;
                System.IAsyncResult _result = base.BeginInvoke("GetUnitPacket", _args, callback, asyncState);
                return _result;
            }

            public double EndGetUnitPacket(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("GetUnitPacket", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMultiCollectionsProcessMain(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMultiCollectionsProcessMain", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> EndGetMultiCollectionsProcessMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrc_Itm_Unit_Stor>)(base.EndInvoke("GetMultiCollectionsProcessMain", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMultiCollectionsProcessStor(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lstDicData;
                System.IAsyncResult _result = base.BeginInvoke("GetMultiCollectionsProcessStor", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>> EndGetMultiCollectionsProcessStor(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>> _result = ((System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctdPrc_Itm_Unit_Stor>>)(base.EndInvoke("GetMultiCollectionsProcessStor", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMultiCollectionsProcessClctdOut(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lstDicData;
                System.IAsyncResult _result = base.BeginInvoke("GetMultiCollectionsProcessClctdOut", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>> EndGetMultiCollectionsProcessClctdOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>> _result = ((System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcOut_Itm_Unit>>)(base.EndInvoke("GetMultiCollectionsProcessClctdOut", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMultiCollectionsProcessClctdIn(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> lstDicData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lstDicData;
                System.IAsyncResult _result = base.BeginInvoke("GetMultiCollectionsProcessClctdIn", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>> EndGetMultiCollectionsProcessClctdIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>> _result = ((System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClctPrcIn_Itm_Unit>>)(base.EndInvoke("GetMultiCollectionsProcessClctdIn", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSaveMultiCollectionsProcess(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> obsMultiCollections, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsMultiCollections;
                System.IAsyncResult _result = base.BeginInvoke("SaveMultiCollectionsProcess", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.Generic.Dictionary<string, string> EndSaveMultiCollectionsProcess(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("SaveMultiCollectionsProcess", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMultiCollectionsAllOrFromGrpId(System.Nullable<decimal> clctPrcGrpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clctPrcGrpId;
                System.IAsyncResult _result = base.BeginInvoke("GetMultiCollectionsAllOrFromGrpId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> EndGetMultiCollectionsAllOrFromGrpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections>)(base.EndInvoke("GetMultiCollectionsAllOrFromGrpId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMultiCollectionsAllOrFromMainId(string itmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMultiCollectionsAllOrFromMainId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> EndGetMultiCollectionsAllOrFromMainId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.MultiCollections>)(base.EndInvoke("GetMultiCollectionsAllOrFromMainId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSaveProcessGroup(RENVAREX.Entities.INV.InvItemCollectionsProcessGroup invItemCollectionsProcessGroup, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsProcessdGroup> obsInvItemCollectionsProcessdGroup, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = invItemCollectionsProcessGroup;
                _args[1] = obsInvItemCollectionsProcessdGroup;
                System.IAsyncResult _result = base.BeginInvoke("SaveProcessGroup", _args, callback, asyncState);
                return _result;
            }

            public System.Nullable<decimal> EndSaveProcessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveProcessGroup", _args, result)));
                return _result;
            }
        }
    }
}

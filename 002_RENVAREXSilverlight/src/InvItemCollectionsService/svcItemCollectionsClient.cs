namespace RENVAREX.Silverlight.InvItemCollectionsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcItemCollectionsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvItemCollectionsService.svcItemCollections>, RENVAREX.Silverlight.InvItemCollectionsService.svcItemCollections {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMDelegate;
        
        private EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClctdItm_UnitStorFromClctIdDelegate;
        
        private EndOperationDelegate onEndGetClctdItm_UnitStorFromClctIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClctdItm_UnitStorFromClctIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClct_Unit_StorFromItmMainIdDelegate;
        
        private EndOperationDelegate onEndGetClct_Unit_StorFromItmMainIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClct_Unit_StorFromItmMainIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUnitPacketDelegate;
        
        private EndOperationDelegate onEndGetUnitPacketDelegate;
        
        private System.Threading.SendOrPostCallback onGetUnitPacketCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUnit12Delegate;
        
        private EndOperationDelegate onEndGetUnit12Delegate;
        
        private System.Threading.SendOrPostCallback onGetUnit12CompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcItemCollectionsClient() {
        }
        
        public svcItemCollectionsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcItemCollectionsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcItemCollectionsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcItemCollectionsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<GetClctdItm_UnitStorFromClctIdCompletedEventArgs> GetClctdItm_UnitStorFromClctIdCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetClct_Unit_StorFromItmMainIdCompletedEventArgs> GetClct_Unit_StorFromItmMainIdCompleted;
        
        public event System.EventHandler<GetUnitPacketCompletedEventArgs> GetUnitPacketCompleted;
        
        public event System.EventHandler<GetUnit12CompletedEventArgs> GetUnit12Completed;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void InvItemCollectionsService.svcItemCollections.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((InvItemCollectionsService.svcItemCollections)(this)).EndDoWork(result);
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
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginSaveM(RENVAREX.Entities.INV.InvItemCollections vInvItemCollections, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD> vObsInvItemCollectionsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, int _VchrTypeId2Flag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(vInvItemCollections, vObsInvItemCollectionsD, vObsDeletedEntityInfo, _VchrTypeId2Flag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> InvItemCollectionsService.svcItemCollections.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItemCollections vInvItemCollections = ((RENVAREX.Entities.INV.InvItemCollections)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD> vObsInvItemCollectionsD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            int _VchrTypeId2Flag = ((int)(inValues[3]));
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginSaveM(vInvItemCollections, vObsInvItemCollectionsD, vObsDeletedEntityInfo, _VchrTypeId2Flag, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(RENVAREX.Entities.INV.InvItemCollections vInvItemCollections, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD> vObsInvItemCollectionsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, int _VchrTypeId2Flag) {
            this.SaveMAsync(vInvItemCollections, vObsInvItemCollectionsD, vObsDeletedEntityInfo, _VchrTypeId2Flag, null);
        }
        
        public void SaveMAsync(RENVAREX.Entities.INV.InvItemCollections vInvItemCollections, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD> vObsInvItemCollectionsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, int _VchrTypeId2Flag, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        vInvItemCollections,
                        vObsInvItemCollectionsD,
                        vObsDeletedEntityInfo,
                        _VchrTypeId2Flag}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginGetClctdItm_UnitStorFromClctId(decimal vClct_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClctdItm_UnitStorFromClctId(vClct_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> InvItemCollectionsService.svcItemCollections.EndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result) {
            return base.Channel.EndGetClctdItm_UnitStorFromClctId(result);
        }
        
        private System.IAsyncResult OnBeginGetClctdItm_UnitStorFromClctId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vClct_Id = ((decimal)(inValues[0]));
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginGetClctdItm_UnitStorFromClctId(vClct_Id, callback, asyncState);
        }
        
        private object[] OnEndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndGetClctdItm_UnitStorFromClctId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClctdItm_UnitStorFromClctIdCompleted(object state) {
            if ((this.GetClctdItm_UnitStorFromClctIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClctdItm_UnitStorFromClctIdCompleted(this, new GetClctdItm_UnitStorFromClctIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClctdItm_UnitStorFromClctIdAsync(decimal vClct_Id) {
            this.GetClctdItm_UnitStorFromClctIdAsync(vClct_Id, null);
        }
        
        public void GetClctdItm_UnitStorFromClctIdAsync(decimal vClct_Id, object userState) {
            if ((this.onBeginGetClctdItm_UnitStorFromClctIdDelegate == null)) {
                this.onBeginGetClctdItm_UnitStorFromClctIdDelegate = new BeginOperationDelegate(this.OnBeginGetClctdItm_UnitStorFromClctId);
            }
            if ((this.onEndGetClctdItm_UnitStorFromClctIdDelegate == null)) {
                this.onEndGetClctdItm_UnitStorFromClctIdDelegate = new EndOperationDelegate(this.OnEndGetClctdItm_UnitStorFromClctId);
            }
            if ((this.onGetClctdItm_UnitStorFromClctIdCompletedDelegate == null)) {
                this.onGetClctdItm_UnitStorFromClctIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClctdItm_UnitStorFromClctIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClctdItm_UnitStorFromClctIdDelegate, new object[] {
                        vClct_Id}, this.onEndGetClctdItm_UnitStorFromClctIdDelegate, this.onGetClctdItm_UnitStorFromClctIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginDelete(decimal itmMainId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(itmMainId, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> InvItemCollectionsService.svcItemCollections.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmMainId = ((decimal)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginDelete(itmMainId, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(decimal itmMainId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(itmMainId, vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(decimal itmMainId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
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
                        itmMainId,
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> InvItemCollectionsService.svcItemCollections.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndFillComboes(result);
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
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginGetClct_Unit_StorFromItmMainId(System.Nullable<decimal> vItm_Main_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClct_Unit_StorFromItmMainId(vItm_Main_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clct_Unit_Stor> InvItemCollectionsService.svcItemCollections.EndGetClct_Unit_StorFromItmMainId(System.IAsyncResult result) {
            return base.Channel.EndGetClct_Unit_StorFromItmMainId(result);
        }
        
        private System.IAsyncResult OnBeginGetClct_Unit_StorFromItmMainId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItm_Main_Id = ((System.Nullable<decimal>)(inValues[0]));
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginGetClct_Unit_StorFromItmMainId(vItm_Main_Id, callback, asyncState);
        }
        
        private object[] OnEndGetClct_Unit_StorFromItmMainId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clct_Unit_Stor> retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndGetClct_Unit_StorFromItmMainId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClct_Unit_StorFromItmMainIdCompleted(object state) {
            if ((this.GetClct_Unit_StorFromItmMainIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClct_Unit_StorFromItmMainIdCompleted(this, new GetClct_Unit_StorFromItmMainIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClct_Unit_StorFromItmMainIdAsync(System.Nullable<decimal> vItm_Main_Id) {
            this.GetClct_Unit_StorFromItmMainIdAsync(vItm_Main_Id, null);
        }
        
        public void GetClct_Unit_StorFromItmMainIdAsync(System.Nullable<decimal> vItm_Main_Id, object userState) {
            if ((this.onBeginGetClct_Unit_StorFromItmMainIdDelegate == null)) {
                this.onBeginGetClct_Unit_StorFromItmMainIdDelegate = new BeginOperationDelegate(this.OnBeginGetClct_Unit_StorFromItmMainId);
            }
            if ((this.onEndGetClct_Unit_StorFromItmMainIdDelegate == null)) {
                this.onEndGetClct_Unit_StorFromItmMainIdDelegate = new EndOperationDelegate(this.OnEndGetClct_Unit_StorFromItmMainId);
            }
            if ((this.onGetClct_Unit_StorFromItmMainIdCompletedDelegate == null)) {
                this.onGetClct_Unit_StorFromItmMainIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClct_Unit_StorFromItmMainIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClct_Unit_StorFromItmMainIdDelegate, new object[] {
                        vItm_Main_Id}, this.onEndGetClct_Unit_StorFromItmMainIdDelegate, this.onGetClct_Unit_StorFromItmMainIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginGetUnitPacket(decimal vItmId, decimal vUnitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUnitPacket(vItmId, vUnitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string InvItemCollectionsService.svcItemCollections.EndGetUnitPacket(System.IAsyncResult result) {
            return base.Channel.EndGetUnitPacket(result);
        }
        
        private System.IAsyncResult OnBeginGetUnitPacket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            decimal vUnitId = ((decimal)(inValues[1]));
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginGetUnitPacket(vItmId, vUnitId, callback, asyncState);
        }
        
        private object[] OnEndGetUnitPacket(System.IAsyncResult result) {
            string retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndGetUnitPacket(result);
            return new object[] {
                    retVal};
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
                this.onBeginGetUnitPacketDelegate = new BeginOperationDelegate(this.OnBeginGetUnitPacket);
            }
            if ((this.onEndGetUnitPacketDelegate == null)) {
                this.onEndGetUnitPacketDelegate = new EndOperationDelegate(this.OnEndGetUnitPacket);
            }
            if ((this.onGetUnitPacketCompletedDelegate == null)) {
                this.onGetUnitPacketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUnitPacketCompleted);
            }
            base.InvokeAsync(this.onBeginGetUnitPacketDelegate, new object[] {
                        vItmId,
                        vUnitId}, this.onEndGetUnitPacketDelegate, this.onGetUnitPacketCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult InvItemCollectionsService.svcItemCollections.BeginGetUnit12(decimal vItmId1, decimal vUnitId1, decimal vItmId2, decimal vUnitId2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUnit12(vItmId1, vUnitId1, vItmId2, vUnitId2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string InvItemCollectionsService.svcItemCollections.EndGetUnit12(System.IAsyncResult result) {
            return base.Channel.EndGetUnit12(result);
        }
        
        private System.IAsyncResult OnBeginGetUnit12(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId1 = ((decimal)(inValues[0]));
            decimal vUnitId1 = ((decimal)(inValues[1]));
            decimal vItmId2 = ((decimal)(inValues[2]));
            decimal vUnitId2 = ((decimal)(inValues[3]));
            return ((InvItemCollectionsService.svcItemCollections)(this)).BeginGetUnit12(vItmId1, vUnitId1, vItmId2, vUnitId2, callback, asyncState);
        }
        
        private object[] OnEndGetUnit12(System.IAsyncResult result) {
            string retVal = ((InvItemCollectionsService.svcItemCollections)(this)).EndGetUnit12(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUnit12Completed(object state) {
            if ((this.GetUnit12Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUnit12Completed(this, new GetUnit12CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUnit12Async(decimal vItmId1, decimal vUnitId1, decimal vItmId2, decimal vUnitId2) {
            this.GetUnit12Async(vItmId1, vUnitId1, vItmId2, vUnitId2, null);
        }
        
        public void GetUnit12Async(decimal vItmId1, decimal vUnitId1, decimal vItmId2, decimal vUnitId2, object userState) {
            if ((this.onBeginGetUnit12Delegate == null)) {
                this.onBeginGetUnit12Delegate = new BeginOperationDelegate(this.OnBeginGetUnit12);
            }
            if ((this.onEndGetUnit12Delegate == null)) {
                this.onEndGetUnit12Delegate = new EndOperationDelegate(this.OnEndGetUnit12);
            }
            if ((this.onGetUnit12CompletedDelegate == null)) {
                this.onGetUnit12CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUnit12Completed);
            }
            base.InvokeAsync(this.onBeginGetUnit12Delegate, new object[] {
                        vItmId1,
                        vUnitId1,
                        vItmId2,
                        vUnitId2}, this.onEndGetUnit12Delegate, this.onGetUnit12CompletedDelegate, userState);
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
        
        protected override InvItemCollectionsService.svcItemCollections CreateChannel() {
            return new svcItemCollectionsClientChannel(this);
        }
        
        private class svcItemCollectionsClientChannel : ChannelBase<InvItemCollectionsService.svcItemCollections>, InvItemCollectionsService.svcItemCollections {
            
            public svcItemCollectionsClientChannel(System.ServiceModel.ClientBase<InvItemCollectionsService.svcItemCollections> client) : 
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
            
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.INV.InvItemCollections vInvItemCollections, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemCollectionsD> vObsInvItemCollectionsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, int _VchrTypeId2Flag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vInvItemCollections;
                _args[1] = vObsInvItemCollectionsD;
                _args[2] = vObsDeletedEntityInfo;
                _args[3] = _VchrTypeId2Flag;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClctdItm_UnitStorFromClctId(decimal vClct_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClct_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetClctdItm_UnitStorFromClctId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> EndGetClctdItm_UnitStorFromClctId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clctd_Itm_Unit_Stor>)(base.EndInvoke("GetClctdItm_UnitStorFromClctId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(decimal itmMainId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = itmMainId;
                _args[1] = vDeletedEntitiesInfo;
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
            
            public System.IAsyncResult BeginGetClct_Unit_StorFromItmMainId(System.Nullable<decimal> vItm_Main_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Main_Id;
                System.IAsyncResult _result = base.BeginInvoke("GetClct_Unit_StorFromItmMainId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clct_Unit_Stor> EndGetClct_Unit_StorFromItmMainId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clct_Unit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Clct_Unit_Stor>)(base.EndInvoke("GetClct_Unit_StorFromItmMainId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUnitPacket(decimal vItmId, decimal vUnitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmId;
                _args[1] = vUnitId;
                System.IAsyncResult _result = base.BeginInvoke("GetUnitPacket", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetUnitPacket(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetUnitPacket", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUnit12(decimal vItmId1, decimal vUnitId1, decimal vItmId2, decimal vUnitId2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vItmId1;
                _args[1] = vUnitId1;
                _args[2] = vItmId2;
                _args[3] = vUnitId2;
                System.IAsyncResult _result = base.BeginInvoke("GetUnit12", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetUnit12(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetUnit12", _args, result)));
                return _result;
            }
        }
    }
}

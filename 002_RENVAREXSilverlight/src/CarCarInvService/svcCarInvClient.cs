namespace RENVAREX.Silverlight.CarCarInvService {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcCarInvClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarCarInvService.svcCarInv>, RENVAREX.Silverlight.CarCarInvService.svcCarInv {
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCarInv_AccFromCarInvIdDelegate;
        
        private EndOperationDelegate onEndGetCarInv_AccFromCarInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCarInv_AccFromCarInvIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCarInvd_Drv_ComFromCarInvIdDelegate;
        
        private EndOperationDelegate onEndGetCarInvd_Drv_ComFromCarInvIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCarInvd_Drv_ComFromCarInvIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCarInvoicesDelegate;
        
        private EndOperationDelegate onEndSaveCarInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCarInvoicesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCarInvoicesDelegate;
        
        private EndOperationDelegate onEndDeleteCarInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCarInvoicesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxCarInvNumDelegate;
        
        private EndOperationDelegate onEndGetMaxCarInvNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxCarInvNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationCarInvoicesDelegate;
        
        private EndOperationDelegate onEndNavigationCarInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCarInvoicesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCommission_MaxNumDelegate;
        
        private EndOperationDelegate onEndGetCommission_MaxNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommission_MaxNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdCarsDelegate;
        
        private EndOperationDelegate onEndGetVchrIdCarsDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdCarsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCarDrv_AccDelegate;
        
        private EndOperationDelegate onEndGetCarDrv_AccDelegate;
        
        private System.Threading.SendOrPostCallback onGetCarDrv_AccCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCarDriversDelegate;
        
        private EndOperationDelegate onEndSaveCarDriversDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCarDriversCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCarDriversDelegate;
        
        private EndOperationDelegate onEndDeleteCarDriversDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCarDriversCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCommissionDelegate;
        
        private EndOperationDelegate onEndSaveCommissionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCommissionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCarCommissionDelegate;
        
        private EndOperationDelegate onEndGetCarCommissionDelegate;
        
        private System.Threading.SendOrPostCallback onGetCarCommissionCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCommissionDelegate;
        
        private EndOperationDelegate onEndDeleteCommissionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCommissionCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcCarInvClient() {
        }
        
        public svcCarInvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCarInvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCarInvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCarInvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetCarInv_AccFromCarInvIdCompletedEventArgs> GetCarInv_AccFromCarInvIdCompleted;
        
        public event System.EventHandler<GetCarInvd_Drv_ComFromCarInvIdCompletedEventArgs> GetCarInvd_Drv_ComFromCarInvIdCompleted;
        
        public event System.EventHandler<SaveCarInvoicesCompletedEventArgs> SaveCarInvoicesCompleted;
        
        public event System.EventHandler<DeleteCarInvoicesCompletedEventArgs> DeleteCarInvoicesCompleted;
        
        public event System.EventHandler<GetMaxCarInvNumCompletedEventArgs> GetMaxCarInvNumCompleted;
        
        public event System.EventHandler<NavigationCarInvoicesCompletedEventArgs> NavigationCarInvoicesCompleted;
        
        public event System.EventHandler<GetCommission_MaxNumCompletedEventArgs> GetCommission_MaxNumCompleted;
        
        public event System.EventHandler<GetVchrIdCarsCompletedEventArgs> GetVchrIdCarsCompleted;
        
        public event System.EventHandler<GetCarDrv_AccCompletedEventArgs> GetCarDrv_AccCompleted;
        
        public event System.EventHandler<SaveCarDriversCompletedEventArgs> SaveCarDriversCompleted;
        
        public event System.EventHandler<DeleteCarDriversCompletedEventArgs> DeleteCarDriversCompleted;
        
        public event System.EventHandler<SaveCommissionCompletedEventArgs> SaveCommissionCompleted;
        
        public event System.EventHandler<GetCarCommissionCompletedEventArgs> GetCarCommissionCompleted;
        
        public event System.EventHandler<DeleteCommissionCompletedEventArgs> DeleteCommissionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndDoWork(result);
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
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetCarInv_AccFromCarInvId(System.Nullable<decimal> carInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCarInv_AccFromCarInvId(carInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInv_Acc> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetCarInv_AccFromCarInvId(System.IAsyncResult result) {
            return base.Channel.EndGetCarInv_AccFromCarInvId(result);
        }
        
        private System.IAsyncResult OnBeginGetCarInv_AccFromCarInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetCarInv_AccFromCarInvId(carInvId, callback, asyncState);
        }
        
        private object[] OnEndGetCarInv_AccFromCarInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInv_Acc> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetCarInv_AccFromCarInvId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCarInv_AccFromCarInvIdCompleted(object state) {
            if ((this.GetCarInv_AccFromCarInvIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCarInv_AccFromCarInvIdCompleted(this, new GetCarInv_AccFromCarInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCarInv_AccFromCarInvIdAsync(System.Nullable<decimal> carInvId) {
            this.GetCarInv_AccFromCarInvIdAsync(carInvId, null);
        }
        
        public void GetCarInv_AccFromCarInvIdAsync(System.Nullable<decimal> carInvId, object userState) {
            if ((this.onBeginGetCarInv_AccFromCarInvIdDelegate == null)) {
                this.onBeginGetCarInv_AccFromCarInvIdDelegate = new BeginOperationDelegate(this.OnBeginGetCarInv_AccFromCarInvId);
            }
            if ((this.onEndGetCarInv_AccFromCarInvIdDelegate == null)) {
                this.onEndGetCarInv_AccFromCarInvIdDelegate = new EndOperationDelegate(this.OnEndGetCarInv_AccFromCarInvId);
            }
            if ((this.onGetCarInv_AccFromCarInvIdCompletedDelegate == null)) {
                this.onGetCarInv_AccFromCarInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCarInv_AccFromCarInvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCarInv_AccFromCarInvIdDelegate, new object[] {
                        carInvId}, this.onEndGetCarInv_AccFromCarInvIdDelegate, this.onGetCarInv_AccFromCarInvIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetCarInvd_Drv_ComFromCarInvId(System.Nullable<decimal> carInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCarInvd_Drv_ComFromCarInvId(carInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInvd_Drv_Com> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetCarInvd_Drv_ComFromCarInvId(System.IAsyncResult result) {
            return base.Channel.EndGetCarInvd_Drv_ComFromCarInvId(result);
        }
        
        private System.IAsyncResult OnBeginGetCarInvd_Drv_ComFromCarInvId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carInvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetCarInvd_Drv_ComFromCarInvId(carInvId, callback, asyncState);
        }
        
        private object[] OnEndGetCarInvd_Drv_ComFromCarInvId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInvd_Drv_Com> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetCarInvd_Drv_ComFromCarInvId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCarInvd_Drv_ComFromCarInvIdCompleted(object state) {
            if ((this.GetCarInvd_Drv_ComFromCarInvIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCarInvd_Drv_ComFromCarInvIdCompleted(this, new GetCarInvd_Drv_ComFromCarInvIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCarInvd_Drv_ComFromCarInvIdAsync(System.Nullable<decimal> carInvId) {
            this.GetCarInvd_Drv_ComFromCarInvIdAsync(carInvId, null);
        }
        
        public void GetCarInvd_Drv_ComFromCarInvIdAsync(System.Nullable<decimal> carInvId, object userState) {
            if ((this.onBeginGetCarInvd_Drv_ComFromCarInvIdDelegate == null)) {
                this.onBeginGetCarInvd_Drv_ComFromCarInvIdDelegate = new BeginOperationDelegate(this.OnBeginGetCarInvd_Drv_ComFromCarInvId);
            }
            if ((this.onEndGetCarInvd_Drv_ComFromCarInvIdDelegate == null)) {
                this.onEndGetCarInvd_Drv_ComFromCarInvIdDelegate = new EndOperationDelegate(this.OnEndGetCarInvd_Drv_ComFromCarInvId);
            }
            if ((this.onGetCarInvd_Drv_ComFromCarInvIdCompletedDelegate == null)) {
                this.onGetCarInvd_Drv_ComFromCarInvIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCarInvd_Drv_ComFromCarInvIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCarInvd_Drv_ComFromCarInvIdDelegate, new object[] {
                        carInvId}, this.onEndGetCarInvd_Drv_ComFromCarInvIdDelegate, this.onGetCarInvd_Drv_ComFromCarInvIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginSaveCarInvoices(RENVAREX.Entities.Car.CarInvoices carInvoices, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD> obsCarInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCarInvoices(carInvoices, obsCarInvoicesD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndSaveCarInvoices(System.IAsyncResult result) {
            return base.Channel.EndSaveCarInvoices(result);
        }
        
        private System.IAsyncResult OnBeginSaveCarInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Car.CarInvoices carInvoices = ((RENVAREX.Entities.Car.CarInvoices)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD> obsCarInvoicesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginSaveCarInvoices(carInvoices, obsCarInvoicesD, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveCarInvoices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndSaveCarInvoices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCarInvoicesCompleted(object state) {
            if ((this.SaveCarInvoicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCarInvoicesCompleted(this, new SaveCarInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCarInvoicesAsync(RENVAREX.Entities.Car.CarInvoices carInvoices, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD> obsCarInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveCarInvoicesAsync(carInvoices, obsCarInvoicesD, obsDeletedEntityInfo, null);
        }
        
        public void SaveCarInvoicesAsync(RENVAREX.Entities.Car.CarInvoices carInvoices, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD> obsCarInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveCarInvoicesDelegate == null)) {
                this.onBeginSaveCarInvoicesDelegate = new BeginOperationDelegate(this.OnBeginSaveCarInvoices);
            }
            if ((this.onEndSaveCarInvoicesDelegate == null)) {
                this.onEndSaveCarInvoicesDelegate = new EndOperationDelegate(this.OnEndSaveCarInvoices);
            }
            if ((this.onSaveCarInvoicesCompletedDelegate == null)) {
                this.onSaveCarInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCarInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCarInvoicesDelegate, new object[] {
                        carInvoices,
                        obsCarInvoicesD,
                        obsDeletedEntityInfo}, this.onEndSaveCarInvoicesDelegate, this.onSaveCarInvoicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginDeleteCarInvoices(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCarInvoices(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndDeleteCarInvoices(System.IAsyncResult result) {
            return base.Channel.EndDeleteCarInvoices(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCarInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginDeleteCarInvoices(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteCarInvoices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndDeleteCarInvoices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCarInvoicesCompleted(object state) {
            if ((this.DeleteCarInvoicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCarInvoicesCompleted(this, new DeleteCarInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCarInvoicesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteCarInvoicesAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteCarInvoicesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCarInvoicesDelegate == null)) {
                this.onBeginDeleteCarInvoicesDelegate = new BeginOperationDelegate(this.OnBeginDeleteCarInvoices);
            }
            if ((this.onEndDeleteCarInvoicesDelegate == null)) {
                this.onEndDeleteCarInvoicesDelegate = new EndOperationDelegate(this.OnEndDeleteCarInvoices);
            }
            if ((this.onDeleteCarInvoicesCompletedDelegate == null)) {
                this.onDeleteCarInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCarInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCarInvoicesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCarInvoicesDelegate, this.onDeleteCarInvoicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetMaxCarInvNum(decimal comIdCarInvType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxCarInvNum(comIdCarInvType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetMaxCarInvNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxCarInvNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxCarInvNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal comIdCarInvType = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetMaxCarInvNum(comIdCarInvType, callback, asyncState);
        }
        
        private object[] OnEndGetMaxCarInvNum(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetMaxCarInvNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxCarInvNumCompleted(object state) {
            if ((this.GetMaxCarInvNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxCarInvNumCompleted(this, new GetMaxCarInvNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxCarInvNumAsync(decimal comIdCarInvType) {
            this.GetMaxCarInvNumAsync(comIdCarInvType, null);
        }
        
        public void GetMaxCarInvNumAsync(decimal comIdCarInvType, object userState) {
            if ((this.onBeginGetMaxCarInvNumDelegate == null)) {
                this.onBeginGetMaxCarInvNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxCarInvNum);
            }
            if ((this.onEndGetMaxCarInvNumDelegate == null)) {
                this.onEndGetMaxCarInvNumDelegate = new EndOperationDelegate(this.OnEndGetMaxCarInvNum);
            }
            if ((this.onGetMaxCarInvNumCompletedDelegate == null)) {
                this.onGetMaxCarInvNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxCarInvNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxCarInvNumDelegate, new object[] {
                        comIdCarInvType}, this.onEndGetMaxCarInvNumDelegate, this.onGetMaxCarInvNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginNavigationCarInvoices(decimal comIdCarInvType, string carInvNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigationCarInvoices(comIdCarInvType, carInvNum, nvValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndNavigationCarInvoices(System.IAsyncResult result) {
            return base.Channel.EndNavigationCarInvoices(result);
        }
        
        private System.IAsyncResult OnBeginNavigationCarInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal comIdCarInvType = ((decimal)(inValues[0]));
            string carInvNum = ((string)(inValues[1]));
            string nvValue = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginNavigationCarInvoices(comIdCarInvType, carInvNum, nvValue, callback, asyncState);
        }
        
        private object[] OnEndNavigationCarInvoices(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndNavigationCarInvoices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNavigationCarInvoicesCompleted(object state) {
            if ((this.NavigationCarInvoicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCarInvoicesCompleted(this, new NavigationCarInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationCarInvoicesAsync(decimal comIdCarInvType, string carInvNum, string nvValue) {
            this.NavigationCarInvoicesAsync(comIdCarInvType, carInvNum, nvValue, null);
        }
        
        public void NavigationCarInvoicesAsync(decimal comIdCarInvType, string carInvNum, string nvValue, object userState) {
            if ((this.onBeginNavigationCarInvoicesDelegate == null)) {
                this.onBeginNavigationCarInvoicesDelegate = new BeginOperationDelegate(this.OnBeginNavigationCarInvoices);
            }
            if ((this.onEndNavigationCarInvoicesDelegate == null)) {
                this.onEndNavigationCarInvoicesDelegate = new EndOperationDelegate(this.OnEndNavigationCarInvoices);
            }
            if ((this.onNavigationCarInvoicesCompletedDelegate == null)) {
                this.onNavigationCarInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCarInvoicesCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationCarInvoicesDelegate, new object[] {
                        comIdCarInvType,
                        carInvNum,
                        nvValue}, this.onEndNavigationCarInvoicesDelegate, this.onNavigationCarInvoicesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetCommission_MaxNum(decimal comIdCarInvType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommission_MaxNum(comIdCarInvType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.Commission_MaxNum RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetCommission_MaxNum(System.IAsyncResult result) {
            return base.Channel.EndGetCommission_MaxNum(result);
        }
        
        private System.IAsyncResult OnBeginGetCommission_MaxNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal comIdCarInvType = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetCommission_MaxNum(comIdCarInvType, callback, asyncState);
        }
        
        private object[] OnEndGetCommission_MaxNum(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.Commission_MaxNum retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetCommission_MaxNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommission_MaxNumCompleted(object state) {
            if ((this.GetCommission_MaxNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommission_MaxNumCompleted(this, new GetCommission_MaxNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommission_MaxNumAsync(decimal comIdCarInvType) {
            this.GetCommission_MaxNumAsync(comIdCarInvType, null);
        }
        
        public void GetCommission_MaxNumAsync(decimal comIdCarInvType, object userState) {
            if ((this.onBeginGetCommission_MaxNumDelegate == null)) {
                this.onBeginGetCommission_MaxNumDelegate = new BeginOperationDelegate(this.OnBeginGetCommission_MaxNum);
            }
            if ((this.onEndGetCommission_MaxNumDelegate == null)) {
                this.onEndGetCommission_MaxNumDelegate = new EndOperationDelegate(this.OnEndGetCommission_MaxNum);
            }
            if ((this.onGetCommission_MaxNumCompletedDelegate == null)) {
                this.onGetCommission_MaxNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommission_MaxNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommission_MaxNumDelegate, new object[] {
                        comIdCarInvType}, this.onEndGetCommission_MaxNumDelegate, this.onGetCommission_MaxNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetVchrIdCars(decimal carInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrIdCars(carInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetVchrIdCars(System.IAsyncResult result) {
            return base.Channel.EndGetVchrIdCars(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrIdCars(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal carInvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetVchrIdCars(carInvId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrIdCars(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetVchrIdCars(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrIdCarsCompleted(object state) {
            if ((this.GetVchrIdCarsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrIdCarsCompleted(this, new GetVchrIdCarsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrIdCarsAsync(decimal carInvId) {
            this.GetVchrIdCarsAsync(carInvId, null);
        }
        
        public void GetVchrIdCarsAsync(decimal carInvId, object userState) {
            if ((this.onBeginGetVchrIdCarsDelegate == null)) {
                this.onBeginGetVchrIdCarsDelegate = new BeginOperationDelegate(this.OnBeginGetVchrIdCars);
            }
            if ((this.onEndGetVchrIdCarsDelegate == null)) {
                this.onEndGetVchrIdCarsDelegate = new EndOperationDelegate(this.OnEndGetVchrIdCars);
            }
            if ((this.onGetVchrIdCarsCompletedDelegate == null)) {
                this.onGetVchrIdCarsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrIdCarsCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrIdCarsDelegate, new object[] {
                        carInvId}, this.onEndGetVchrIdCarsDelegate, this.onGetVchrIdCarsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetCarDrv_Acc(System.Nullable<decimal> carDrvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCarDrv_Acc(carDrvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.CarDrv_Acc RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetCarDrv_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetCarDrv_Acc(result);
        }
        
        private System.IAsyncResult OnBeginGetCarDrv_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carDrvId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetCarDrv_Acc(carDrvId, callback, asyncState);
        }
        
        private object[] OnEndGetCarDrv_Acc(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.CarDrv_Acc retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetCarDrv_Acc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCarDrv_AccCompleted(object state) {
            if ((this.GetCarDrv_AccCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCarDrv_AccCompleted(this, new GetCarDrv_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCarDrv_AccAsync(System.Nullable<decimal> carDrvId) {
            this.GetCarDrv_AccAsync(carDrvId, null);
        }
        
        public void GetCarDrv_AccAsync(System.Nullable<decimal> carDrvId, object userState) {
            if ((this.onBeginGetCarDrv_AccDelegate == null)) {
                this.onBeginGetCarDrv_AccDelegate = new BeginOperationDelegate(this.OnBeginGetCarDrv_Acc);
            }
            if ((this.onEndGetCarDrv_AccDelegate == null)) {
                this.onEndGetCarDrv_AccDelegate = new EndOperationDelegate(this.OnEndGetCarDrv_Acc);
            }
            if ((this.onGetCarDrv_AccCompletedDelegate == null)) {
                this.onGetCarDrv_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCarDrv_AccCompleted);
            }
            base.InvokeAsync(this.onBeginGetCarDrv_AccDelegate, new object[] {
                        carDrvId}, this.onEndGetCarDrv_AccDelegate, this.onGetCarDrv_AccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginSaveCarDrivers(RENVAREX.Entities.Car.CarDrivers carDrivers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCarDrivers(carDrivers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndSaveCarDrivers(System.IAsyncResult result) {
            return base.Channel.EndSaveCarDrivers(result);
        }
        
        private System.IAsyncResult OnBeginSaveCarDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Car.CarDrivers carDrivers = ((RENVAREX.Entities.Car.CarDrivers)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginSaveCarDrivers(carDrivers, callback, asyncState);
        }
        
        private object[] OnEndSaveCarDrivers(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndSaveCarDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCarDriversCompleted(object state) {
            if ((this.SaveCarDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCarDriversCompleted(this, new SaveCarDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCarDriversAsync(RENVAREX.Entities.Car.CarDrivers carDrivers) {
            this.SaveCarDriversAsync(carDrivers, null);
        }
        
        public void SaveCarDriversAsync(RENVAREX.Entities.Car.CarDrivers carDrivers, object userState) {
            if ((this.onBeginSaveCarDriversDelegate == null)) {
                this.onBeginSaveCarDriversDelegate = new BeginOperationDelegate(this.OnBeginSaveCarDrivers);
            }
            if ((this.onEndSaveCarDriversDelegate == null)) {
                this.onEndSaveCarDriversDelegate = new EndOperationDelegate(this.OnEndSaveCarDrivers);
            }
            if ((this.onSaveCarDriversCompletedDelegate == null)) {
                this.onSaveCarDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCarDriversCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCarDriversDelegate, new object[] {
                        carDrivers}, this.onEndSaveCarDriversDelegate, this.onSaveCarDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginDeleteCarDrivers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCarDrivers(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndDeleteCarDrivers(System.IAsyncResult result) {
            return base.Channel.EndDeleteCarDrivers(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCarDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginDeleteCarDrivers(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteCarDrivers(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndDeleteCarDrivers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCarDriversCompleted(object state) {
            if ((this.DeleteCarDriversCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCarDriversCompleted(this, new DeleteCarDriversCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCarDriversAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteCarDriversAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteCarDriversAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteCarDriversDelegate == null)) {
                this.onBeginDeleteCarDriversDelegate = new BeginOperationDelegate(this.OnBeginDeleteCarDrivers);
            }
            if ((this.onEndDeleteCarDriversDelegate == null)) {
                this.onEndDeleteCarDriversDelegate = new EndOperationDelegate(this.OnEndDeleteCarDrivers);
            }
            if ((this.onDeleteCarDriversCompletedDelegate == null)) {
                this.onDeleteCarDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCarDriversCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCarDriversDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteCarDriversDelegate, this.onDeleteCarDriversCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginSaveCommission(RENVAREX.Entities.Car.CarCommission carCommission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCommission(carCommission, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndSaveCommission(System.IAsyncResult result) {
            return base.Channel.EndSaveCommission(result);
        }
        
        private System.IAsyncResult OnBeginSaveCommission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Car.CarCommission carCommission = ((RENVAREX.Entities.Car.CarCommission)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginSaveCommission(carCommission, callback, asyncState);
        }
        
        private object[] OnEndSaveCommission(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndSaveCommission(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCommissionCompleted(object state) {
            if ((this.SaveCommissionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCommissionCompleted(this, new SaveCommissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCommissionAsync(RENVAREX.Entities.Car.CarCommission carCommission) {
            this.SaveCommissionAsync(carCommission, null);
        }
        
        public void SaveCommissionAsync(RENVAREX.Entities.Car.CarCommission carCommission, object userState) {
            if ((this.onBeginSaveCommissionDelegate == null)) {
                this.onBeginSaveCommissionDelegate = new BeginOperationDelegate(this.OnBeginSaveCommission);
            }
            if ((this.onEndSaveCommissionDelegate == null)) {
                this.onEndSaveCommissionDelegate = new EndOperationDelegate(this.OnEndSaveCommission);
            }
            if ((this.onSaveCommissionCompletedDelegate == null)) {
                this.onSaveCommissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCommissionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCommissionDelegate, new object[] {
                        carCommission}, this.onEndSaveCommissionDelegate, this.onSaveCommissionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginGetCarCommission(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCarCommission(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarCommission> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndGetCarCommission(System.IAsyncResult result) {
            return base.Channel.EndGetCarCommission(result);
        }
        
        private System.IAsyncResult OnBeginGetCarCommission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginGetCarCommission(callback, asyncState);
        }
        
        private object[] OnEndGetCarCommission(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarCommission> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndGetCarCommission(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCarCommissionCompleted(object state) {
            if ((this.GetCarCommissionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCarCommissionCompleted(this, new GetCarCommissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCarCommissionAsync() {
            this.GetCarCommissionAsync(null);
        }
        
        public void GetCarCommissionAsync(object userState) {
            if ((this.onBeginGetCarCommissionDelegate == null)) {
                this.onBeginGetCarCommissionDelegate = new BeginOperationDelegate(this.OnBeginGetCarCommission);
            }
            if ((this.onEndGetCarCommissionDelegate == null)) {
                this.onEndGetCarCommissionDelegate = new EndOperationDelegate(this.OnEndGetCarCommission);
            }
            if ((this.onGetCarCommissionCompletedDelegate == null)) {
                this.onGetCarCommissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCarCommissionCompleted);
            }
            base.InvokeAsync(this.onBeginGetCarCommissionDelegate, null, this.onEndGetCarCommissionDelegate, this.onGetCarCommissionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.CarCarInvService.svcCarInv.BeginDeleteCommission(decimal carCmsnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCommission(carCmsnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.CarCarInvService.svcCarInv.EndDeleteCommission(System.IAsyncResult result) {
            return base.Channel.EndDeleteCommission(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCommission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal carCmsnId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).BeginDeleteCommission(carCmsnId, callback, asyncState);
        }
        
        private object[] OnEndDeleteCommission(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.CarCarInvService.svcCarInv)(this)).EndDeleteCommission(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCommissionCompleted(object state) {
            if ((this.DeleteCommissionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCommissionCompleted(this, new DeleteCommissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCommissionAsync(decimal carCmsnId) {
            this.DeleteCommissionAsync(carCmsnId, null);
        }
        
        public void DeleteCommissionAsync(decimal carCmsnId, object userState) {
            if ((this.onBeginDeleteCommissionDelegate == null)) {
                this.onBeginDeleteCommissionDelegate = new BeginOperationDelegate(this.OnBeginDeleteCommission);
            }
            if ((this.onEndDeleteCommissionDelegate == null)) {
                this.onEndDeleteCommissionDelegate = new EndOperationDelegate(this.OnEndDeleteCommission);
            }
            if ((this.onDeleteCommissionCompletedDelegate == null)) {
                this.onDeleteCommissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCommissionCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCommissionDelegate, new object[] {
                        carCmsnId}, this.onEndDeleteCommissionDelegate, this.onDeleteCommissionCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.CarCarInvService.svcCarInv CreateChannel() {
            return new svcCarInvClientChannel(this);
        }
        
        private class svcCarInvClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarCarInvService.svcCarInv>.ChannelBase<RENVAREX.Silverlight.CarCarInvService.svcCarInv>, RENVAREX.Silverlight.CarCarInvService.svcCarInv {
            
            public svcCarInvClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.CarCarInvService.svcCarInv> client) : 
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
            
            public System.IAsyncResult BeginGetCarInv_AccFromCarInvId(System.Nullable<decimal> carInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetCarInv_AccFromCarInvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInv_Acc> EndGetCarInv_AccFromCarInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInv_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInv_Acc>)(base.EndInvoke("GetCarInv_AccFromCarInvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCarInvd_Drv_ComFromCarInvId(System.Nullable<decimal> carInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetCarInvd_Drv_ComFromCarInvId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInvd_Drv_Com> EndGetCarInvd_Drv_ComFromCarInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInvd_Drv_Com> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CarInvd_Drv_Com>)(base.EndInvoke("GetCarInvd_Drv_ComFromCarInvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCarInvoices(RENVAREX.Entities.Car.CarInvoices carInvoices, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarInvoicesD> obsCarInvoicesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = carInvoices;
                _args[1] = obsCarInvoicesD;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveCarInvoices", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveCarInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCarInvoices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCarInvoices(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCarInvoices", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteCarInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCarInvoices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxCarInvNum(decimal comIdCarInvType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = comIdCarInvType;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxCarInvNum", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxCarInvNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxCarInvNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigationCarInvoices(decimal comIdCarInvType, string carInvNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = comIdCarInvType;
                _args[1] = carInvNum;
                _args[2] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("NavigationCarInvoices", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigationCarInvoices(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("NavigationCarInvoices", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCommission_MaxNum(decimal comIdCarInvType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = comIdCarInvType;
                System.IAsyncResult _result = base.BeginInvoke("GetCommission_MaxNum", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.Commission_MaxNum EndGetCommission_MaxNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.Commission_MaxNum _result = ((RENVAREX.Entities.OtherEntities.Commission_MaxNum)(base.EndInvoke("GetCommission_MaxNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVchrIdCars(decimal carInvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carInvId;
                System.IAsyncResult _result = base.BeginInvoke("GetVchrIdCars", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndGetVchrIdCars(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("GetVchrIdCars", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCarDrv_Acc(System.Nullable<decimal> carDrvId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carDrvId;
                System.IAsyncResult _result = base.BeginInvoke("GetCarDrv_Acc", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.CarDrv_Acc EndGetCarDrv_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.CarDrv_Acc _result = ((RENVAREX.Entities.OtherEntities.CarDrv_Acc)(base.EndInvoke("GetCarDrv_Acc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCarDrivers(RENVAREX.Entities.Car.CarDrivers carDrivers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carDrivers;
                System.IAsyncResult _result = base.BeginInvoke("SaveCarDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveCarDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCarDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCarDrivers(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCarDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteCarDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCarDrivers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCommission(RENVAREX.Entities.Car.CarCommission carCommission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carCommission;
                System.IAsyncResult _result = base.BeginInvoke("SaveCommission", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveCommission(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCommission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCarCommission(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCarCommission", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarCommission> EndGetCarCommission(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarCommission> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Car.CarCommission>)(base.EndInvoke("GetCarCommission", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCommission(decimal carCmsnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = carCmsnId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCommission", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteCommission(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteCommission", _args, result)));
                return _result;
            }
        }
    }
}

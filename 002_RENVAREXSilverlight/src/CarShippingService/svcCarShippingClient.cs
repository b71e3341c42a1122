namespace RENVAREX.Silverlight.CarShippingService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Net;
    using System.ServiceModel;
    using System.Threading;


    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcCarShippingClient : System.ServiceModel.ClientBase<CarShippingService.svcCarShipping>, CarShippingService.svcCarShipping {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShCarsFromCarShipCarIdDelegate;
        
        private EndOperationDelegate onEndGetCShCarsFromCarShipCarIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShCarsFromCarShipCarIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCarDelegate;
        
        private EndOperationDelegate onEndSaveCarDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCarCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCarDelegate;
        
        private EndOperationDelegate onEndDeleteCarDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCarCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetContAmountArvDateDelegate;
        
        private EndOperationDelegate onEndGetContAmountArvDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetContAmountArvDateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxCarShipCarNumDelegate;
        
        private EndOperationDelegate onEndGetMaxCarShipCarNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxCarShipCarNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationCarsDelegate;
        
        private EndOperationDelegate onEndNavigationCarsDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationCarsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCountChassisLotDelegate;
        
        private EndOperationDelegate onEndGetCountChassisLotDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountChassisLotCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShCarsdFromCountryIdDelegate;
        
        private EndOperationDelegate onEndGetCShCarsdFromCountryIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShCarsdFromCountryIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdCarShipDelegate;
        
        private EndOperationDelegate onEndGetVchrIdCarShipDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdCarShipCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateCompletExpensFlagDelegate;
        
        private EndOperationDelegate onEndUpdateCompletExpensFlagDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCompletExpensFlagCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCarCountDelegate;
        
        private EndOperationDelegate onEndGetCarCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetCarCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShCarsExpStngListFromCountryIdDelegate;
        
        private EndOperationDelegate onEndGetCShCarsExpStngListFromCountryIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShCarsExpStngListFromCountryIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCarsExpStngDelegate;
        
        private EndOperationDelegate onEndSaveCarsExpStngDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCarsExpStngCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCarsExpStngDelegate;
        
        private EndOperationDelegate onEndDeleteCarsExpStngDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCarsExpStngCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShContainerExpFromCarShipContExpIdDelegate;
        
        private EndOperationDelegate onEndGetCShContainerExpFromCarShipContExpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShContainerExpFromCarShipContExpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShContExpdPartionFromCarShipContExpIdDelegate;
        
        private EndOperationDelegate onEndGetCShContExpdPartionFromCarShipContExpIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShContExpdPartionFromCarShipContExpIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddCShContExpdPartionDelegate;
        
        private EndOperationDelegate onEndAddCShContExpdPartionDelegate;
        
        private System.Threading.SendOrPostCallback onAddCShContExpdPartionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShContainerExpdFromCountryIdDelegate;
        
        private EndOperationDelegate onEndGetCShContainerExpdFromCountryIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShContainerExpdFromCountryIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveContainerExpDelegate;
        
        private EndOperationDelegate onEndSaveContainerExpDelegate;
        
        private System.Threading.SendOrPostCallback onSaveContainerExpCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteContainerExpDelegate;
        
        private EndOperationDelegate onEndDeleteContainerExpDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteContainerExpCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxCarShipContExpNumDelegate;
        
        private EndOperationDelegate onEndGetMaxCarShipContExpNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxCarShipContExpNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVchrIdContExpDelegate;
        
        private EndOperationDelegate onEndGetVchrIdContExpDelegate;
        
        private System.Threading.SendOrPostCallback onGetVchrIdContExpCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShContainerExpStngListFromCountryIdDelegate;
        
        private EndOperationDelegate onEndGetCShContainerExpStngListFromCountryIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShContainerExpStngListFromCountryIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveContainerExpStngDelegate;
        
        private EndOperationDelegate onEndSaveContainerExpStngDelegate;
        
        private System.Threading.SendOrPostCallback onSaveContainerExpStngCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteContainerExpStngDelegate;
        
        private EndOperationDelegate onEndDeleteContainerExpStngDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteContainerExpStngCompletedDelegate;
        
        private BeginOperationDelegate onBeginNavigationContainerDelegate;
        
        private EndOperationDelegate onEndNavigationContainerDelegate;
        
        private System.Threading.SendOrPostCallback onNavigationContainerCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCShPriceListDelegate;
        
        private EndOperationDelegate onEndGetCShPriceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetCShPriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePriceListDelegate;
        
        private EndOperationDelegate onEndSavePriceListDelegate;
        
        private System.Threading.SendOrPostCallback onSavePriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeletePriceListDelegate;
        
        private EndOperationDelegate onEndDeletePriceListDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginCopyFormPriceListDelegate;
        
        private EndOperationDelegate onEndCopyFormPriceListDelegate;
        
        private System.Threading.SendOrPostCallback onCopyFormPriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdatePriceListDelegate;
        
        private EndOperationDelegate onEndUpdatePriceListDelegate;
        
        private System.Threading.SendOrPostCallback onUpdatePriceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAuctionDelegate;
        
        private EndOperationDelegate onEndGetAuctionDelegate;
        
        private System.Threading.SendOrPostCallback onGetAuctionCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAuctionDelegate;
        
        private EndOperationDelegate onEndSaveAuctionDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAuctionCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteAuctionDelegate;
        
        private EndOperationDelegate onEndDeleteAuctionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAuctionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxCarShipActnNumDelegate;
        
        private EndOperationDelegate onEndGetMaxCarShipActnNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxCarShipActnNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCarsTypeDelegate;
        
        private EndOperationDelegate onEndGetCarsTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetCarsTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCarsTypeDelegate;
        
        private EndOperationDelegate onEndSaveCarsTypeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCarsTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCarsTypeDelegate;
        
        private EndOperationDelegate onEndDeleteCarsTypeDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCarsTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxCarsTypeDelegate;
        
        private EndOperationDelegate onEndGetMaxCarsTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxCarsTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHistoryCShContainerExpDelegate;
        
        private EndOperationDelegate onEndGetHistoryCShContainerExpDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryCShContainerExpCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHistoryCShCarDelegate;
        
        private EndOperationDelegate onEndGetHistoryCShCarDelegate;
        
        private System.Threading.SendOrPostCallback onGetHistoryCShCarCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcCarShippingClient() {
        }
        
        public svcCarShippingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcCarShippingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCarShippingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcCarShippingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetCShCarsFromCarShipCarIdCompletedEventArgs> GetCShCarsFromCarShipCarIdCompleted;
        
        public event System.EventHandler<SaveCarCompletedEventArgs> SaveCarCompleted;
        
        public event System.EventHandler<DeleteCarCompletedEventArgs> DeleteCarCompleted;

        public event System.EventHandler<GetContAmountArvDateCompletedEventArgs> GetContAmountArvDateCompleted;
        
        public event System.EventHandler<GetMaxCarShipCarNumCompletedEventArgs> GetMaxCarShipCarNumCompleted;
        
        public event System.EventHandler<NavigationCarsCompletedEventArgs> NavigationCarsCompleted;

        public event System.EventHandler<GetCountChassisLotCompletedEventArgs> GetCountChassisLotCompleted;
        
        public event System.EventHandler<GetCShCarsdFromCountryIdCompletedEventArgs> GetCShCarsdFromCountryIdCompleted;
        
        public event System.EventHandler<GetVchrIdCarShipCompletedEventArgs> GetVchrIdCarShipCompleted;
        
        public event System.EventHandler<UpdateCompletExpensFlagCompletedEventArgs> UpdateCompletExpensFlagCompleted;
        
        public event System.EventHandler<GetCarCountCompletedEventArgs> GetCarCountCompleted;
        
        public event System.EventHandler<GetCShCarsExpStngListFromCountryIdCompletedEventArgs> GetCShCarsExpStngListFromCountryIdCompleted;
        
        public event System.EventHandler<SaveCarsExpStngCompletedEventArgs> SaveCarsExpStngCompleted;
        
        public event System.EventHandler<DeleteCarsExpStngCompletedEventArgs> DeleteCarsExpStngCompleted;
        
        public event System.EventHandler<GetCShContainerExpFromCarShipContExpIdCompletedEventArgs> GetCShContainerExpFromCarShipContExpIdCompleted;
        
        public event System.EventHandler<GetCShContExpdPartionFromCarShipContExpIdCompletedEventArgs> GetCShContExpdPartionFromCarShipContExpIdCompleted;
        
        public event System.EventHandler<AddCShContExpdPartionCompletedEventArgs> AddCShContExpdPartionCompleted;
        
        public event System.EventHandler<GetCShContainerExpdFromCountryIdCompletedEventArgs> GetCShContainerExpdFromCountryIdCompleted;
        
        public event System.EventHandler<SaveContainerExpCompletedEventArgs> SaveContainerExpCompleted;
        
        public event System.EventHandler<DeleteContainerExpCompletedEventArgs> DeleteContainerExpCompleted;
        
        public event System.EventHandler<GetMaxCarShipContExpNumCompletedEventArgs> GetMaxCarShipContExpNumCompleted;
        
        public event System.EventHandler<GetVchrIdContExpCompletedEventArgs> GetVchrIdContExpCompleted;

        public event System.EventHandler<GetCShContainerExpStngListFromCountryIdCompletedEventArgs> GetCShContainerExpStngListFromCountryIdCompleted;
        
        public event System.EventHandler<SaveContainerExpStngCompletedEventArgs> SaveContainerExpStngCompleted;
        
        public event System.EventHandler<DeleteContainerExpStngCompletedEventArgs> DeleteContainerExpStngCompleted;
        
        public event System.EventHandler<NavigationContainerCompletedEventArgs> NavigationContainerCompleted;
        
        public event System.EventHandler<GetCShPriceListCompletedEventArgs> GetCShPriceListCompleted;
        
        public event System.EventHandler<SavePriceListCompletedEventArgs> SavePriceListCompleted;
        
        public event System.EventHandler<DeletePriceListCompletedEventArgs> DeletePriceListCompleted;
        
        public event System.EventHandler<CopyFormPriceListCompletedEventArgs> CopyFormPriceListCompleted;
        
        public event System.EventHandler<UpdatePriceListCompletedEventArgs> UpdatePriceListCompleted;
        
        public event System.EventHandler<GetAuctionCompletedEventArgs> GetAuctionCompleted;
        
        public event System.EventHandler<SaveAuctionCompletedEventArgs> SaveAuctionCompleted;
        
        public event System.EventHandler<DeleteAuctionCompletedEventArgs> DeleteAuctionCompleted;
        
        public event System.EventHandler<GetMaxCarShipActnNumCompletedEventArgs> GetMaxCarShipActnNumCompleted;
        
        public event System.EventHandler<GetCarsTypeCompletedEventArgs> GetCarsTypeCompleted;
        
        public event System.EventHandler<SaveCarsTypeCompletedEventArgs> SaveCarsTypeCompleted;
        
        public event System.EventHandler<DeleteCarsTypeCompletedEventArgs> DeleteCarsTypeCompleted;
        
        public event System.EventHandler<GetMaxCarsTypeCompletedEventArgs> GetMaxCarsTypeCompleted;
        
        public event System.EventHandler<GetHistoryCShContainerExpCompletedEventArgs> GetHistoryCShContainerExpCompleted;
        
        public event System.EventHandler<GetHistoryCShCarCompletedEventArgs> GetHistoryCShCarCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult CarShippingService.svcCarShipping.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void CarShippingService.svcCarShipping.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndDoWork(result);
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult CarShippingService.svcCarShipping.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> CarShippingService.svcCarShipping.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndFillComboes(result);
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
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult CarShippingService.svcCarShipping.BeginGetCShCarsFromCarShipCarId(System.Nullable<decimal> carShipCarId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCShCarsFromCarShipCarId(carShipCarId, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCars> CarShippingService.svcCarShipping.EndGetCShCarsFromCarShipCarId(System.IAsyncResult result) {
            return base.Channel.EndGetCShCarsFromCarShipCarId(result);
        }
        
        private System.IAsyncResult OnBeginGetCShCarsFromCarShipCarId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> carShipCarId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).BeginGetCShCarsFromCarShipCarId(carShipCarId, callback, asyncState);
        }
        
        private object[] OnEndGetCShCarsFromCarShipCarId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.CShCars> retVal = ((RENVAREX.Silverlight.CarShippingService.svcCarShipping)(this)).EndGetCShCarsFromCarShipCarId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCShCarsFromCarShipCarIdCompleted(object state) {
            if ((this.GetCShCarsFromCarShipCarIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCShCarsFromCarShipCarIdCompleted(this, new GetCShCarsFromCarShipCarIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCShCarsFromCarShipCarIdAsync(System.Nullable<decimal> carShipCarId) {
            this.GetCShCarsFromCarShipCarIdAsync(carShipCarId, null);
        }
        
        public void GetCShCarsFromCarShipCarIdAsync(System.Nullable<decimal> carShipCarId, object userState) {
            if ((this.onBeginGetCShCarsFromCarShipCarIdDelegate == null)) {
                this.onBeginGetCShCarsFromCarShipCarIdDelegate = new BeginOperationDelegate(this.OnBeginGetCShCarsFromCarShipCarId);
            }
            if ((this.onEndGetCShCarsFromCarShipCarIdDelegate == null)) {
                this.onEndGetCShCarsFromCarShipCarIdDelegate = new EndOperationDelegate(this.OnEndGetCShCarsFromCarShipCarId);
            }
            if ((this.onGetCShCarsFromCarShipCarIdCompletedDelegate == null)) {
                this.onGetCShCarsFromCarShipCarIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCShCarsFromCarShipCarIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetCShCarsFromCarShipCarIdDelegate, new object[] {
                        carShipCarId}, this.onEndGetCShCarsFromCarShipCarIdDelegate, this.onGetCShCarsFromCarShipCarIdCompletedDelegate, userState);
        }
    }
}

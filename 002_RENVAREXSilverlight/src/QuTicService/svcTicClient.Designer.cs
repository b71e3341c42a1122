namespace RENVAREX.Silverlight.QuTicService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcTicClient : System.ServiceModel.ClientBase<svcTic>, svcTic {
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginDoWorkDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndDoWorkDelegate;

        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginFillComboesDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndFillComboesDelegate;

        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        public event System.EventHandler<SaveCompaniesCompletedEventArgs> SaveCompaniesCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveCompaniesDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveCompaniesDelegate;

        private System.Threading.SendOrPostCallback onSaveCompaniesCompletedDelegate;

        public event System.EventHandler<GetCompanies_AccCompletedEventArgs> GetCompanies_AccCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetCompanies_AccDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetCompanies_AccDelegate;

        private System.Threading.SendOrPostCallback onGetCompanies_AccCompletedDelegate;

        public event System.EventHandler<SaveRoundPriceCompletedEventArgs> SaveRoundPriceCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveRoundPriceDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveRoundPriceDelegate;

        private System.Threading.SendOrPostCallback onSaveRoundPriceCompletedDelegate;

        public event System.EventHandler<DeleteRoundPriceCompletedEventArgs> DeleteRoundPriceCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginDeleteRoundPriceDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndDeleteRoundPriceDelegate;

        private System.Threading.SendOrPostCallback onDeleteRoundPriceCompletedDelegate;

        public event System.EventHandler<GetRoundPrice_ComFromRndIdCompletedEventArgs> GetRoundPrice_ComFromRndIdCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetRoundPrice_ComFromRndIdDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetRoundPrice_ComFromRndIdDelegate;

        private System.Threading.SendOrPostCallback onGetRoundPrice_ComFromRndIdCompletedDelegate;

        public event System.EventHandler<SaveRoundsCompletedEventArgs> SaveRoundsCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveRoundsDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveRoundsDelegate;

        private System.Threading.SendOrPostCallback onSaveRoundsCompletedDelegate;

        public event System.EventHandler<GetRound_CmpFromCmpIdCompletedEventArgs> GetRound_CmpFromCmpIdCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetRound_CmpFromCmpIdDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetRound_CmpFromCmpIdDelegate;

        private System.Threading.SendOrPostCallback onGetRound_CmpFromCmpIdCompletedDelegate;

        public event System.EventHandler<GetTicRoundsCompletedEventArgs> GetTicRoundsCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicRoundsDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicRoundsDelegate;

        private System.Threading.SendOrPostCallback onGetTicRoundsCompletedDelegate;

        public event System.EventHandler<SaveTicketsCompletedEventArgs> SaveTicketsCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveTicketsDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveTicketsDelegate;

        private System.Threading.SendOrPostCallback onSaveTicketsCompletedDelegate;

        public event System.EventHandler<SaveTicketsListCompletedEventArgs> SaveTicketsListCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveTicketsListDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveTicketsListDelegate;

        private System.Threading.SendOrPostCallback onSaveTicketsListCompletedDelegate;

        public event System.EventHandler<DeleteTicketsCompletedEventArgs> DeleteTicketsCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginDeleteTicketsDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndDeleteTicketsDelegate;

        private System.Threading.SendOrPostCallback onDeleteTicketsCompletedDelegate;

        public event System.EventHandler<GetMaxTicNumCompletedEventArgs> GetMaxTicNumCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetMaxTicNumDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetMaxTicNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxTicNumCompletedDelegate;

        public event System.EventHandler<GetTicket_RndPrcFromTicIdCompletedEventArgs> GetTicket_RndPrcFromTicIdCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicket_RndPrcFromTicIdDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicket_RndPrcFromTicIdDelegate;

        private System.Threading.SendOrPostCallback onGetTicket_RndPrcFromTicIdCompletedDelegate;

        public event System.EventHandler<GetTicketEntityListCompletedEventArgs> GetTicketEntityListCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicketEntityListDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicketEntityListDelegate;

        private System.Threading.SendOrPostCallback onGetTicketEntityListCompletedDelegate;

        public event System.EventHandler<GetTicRoundPriceCompletedEventArgs> GetTicRoundPriceCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicRoundPriceDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicRoundPriceDelegate;

        private System.Threading.SendOrPostCallback onGetTicRoundPriceCompletedDelegate;

        public event System.EventHandler<NavigationCompletedEventArgs> NavigationCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginNavigationDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndNavigationDelegate;

        private System.Threading.SendOrPostCallback onNavigationCompletedDelegate;

        public event System.EventHandler<GetHTicTicketsByHIdCompletedEventArgs> GetHTicTicketsByHIdCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetHTicTicketsByHIdDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetHTicTicketsByHIdDelegate;

        private System.Threading.SendOrPostCallback onGetHTicTicketsByHIdCompletedDelegate;

        public event System.EventHandler<GetTicTicketEntityCompletedEventArgs> GetTicTicketEntityCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicTicketEntityDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicTicketEntityDelegate;

        private System.Threading.SendOrPostCallback onGetTicTicketEntityCompletedDelegate;

        public event System.EventHandler<SaveTicBusCompletedEventArgs> SaveTicBusCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveTicBusDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveTicBusDelegate;

        private System.Threading.SendOrPostCallback onSaveTicBusCompletedDelegate;

        public event System.EventHandler<DeleteTicBusCompletedEventArgs> DeleteTicBusCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginDeleteTicBusDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndDeleteTicBusDelegate;

        private System.Threading.SendOrPostCallback onDeleteTicBusCompletedDelegate;

        public event System.EventHandler<GetTicBusCompletedEventArgs> GetTicBusCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicBusDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicBusDelegate;

        private System.Threading.SendOrPostCallback onGetTicBusCompletedDelegate;

        public event System.EventHandler<SaveTrvelsCompletedEventArgs> SaveTrvelsCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginSaveTrvelsDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndSaveTrvelsDelegate;

        private System.Threading.SendOrPostCallback onSaveTrvelsCompletedDelegate;

        public event System.EventHandler<GetTrvelsCompletedEventArgs> GetTrvelsCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTrvelsDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTrvelsDelegate;

        private System.Threading.SendOrPostCallback onGetTrvelsCompletedDelegate;

        public event System.EventHandler<GetTicTrvlEndFlagAndCountCompletedEventArgs> GetTicTrvlEndFlagAndCountCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginGetTicTrvlEndFlagAndCountDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndGetTicTrvlEndFlagAndCountDelegate;

        private System.Threading.SendOrPostCallback onGetTicTrvlEndFlagAndCountCompletedDelegate;

        public event System.EventHandler<UpdateTicTrvlEndFlagCompletedEventArgs> UpdateTicTrvlEndFlagCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginUpdateTicTrvlEndFlagDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndUpdateTicTrvlEndFlagDelegate;

        private System.Threading.SendOrPostCallback onUpdateTicTrvlEndFlagCompletedDelegate;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public svcTicClient() {
        }

        public svcTicClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public svcTicClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcTicClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public svcTicClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains" +
                            " an HttpCookieContainerBindingElement.");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void svcTic.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }

        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTic)(this)).BeginDoWork(callback, asyncState);
        }

        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((svcTic)(this)).EndDoWork(result);
            return null;
        }

        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }

        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcTic.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }

        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTic)(this)).BeginFillComboes(callback, asyncState);
        }

        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcTic)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }

        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }

        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveCompanies(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies> obsTicCompanies, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanies(obsTicCompanies, obsDeletedEntityInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndSaveCompanies(System.IAsyncResult result) {
            return base.Channel.EndSaveCompanies(result);
        }

        private System.IAsyncResult OnBeginSaveCompanies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies> obsTicCompanies = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcTic)(this)).BeginSaveCompanies(obsTicCompanies, obsDeletedEntityInfo, callback, asyncState);
        }

        private object[] OnEndSaveCompanies(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndSaveCompanies(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveCompaniesCompleted(object state) {
            if ((this.SaveCompaniesCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompaniesCompleted(this, new SaveCompaniesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCompaniesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies> obsTicCompanies, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveCompaniesAsync(obsTicCompanies, obsDeletedEntityInfo, null);
        }

        public void SaveCompaniesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies> obsTicCompanies, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveCompaniesDelegate == null)) {
                this.onBeginSaveCompaniesDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveCompanies);
            }
            if ((this.onEndSaveCompaniesDelegate == null)) {
                this.onEndSaveCompaniesDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveCompanies);
            }
            if ((this.onSaveCompaniesCompletedDelegate == null)) {
                this.onSaveCompaniesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompaniesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCompaniesDelegate, new object[] {
                        obsTicCompanies,
                        obsDeletedEntityInfo}, this.onEndSaveCompaniesDelegate, this.onSaveCompaniesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetCompanies_Acc(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompanies_Acc(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Companies_Acc> svcTic.EndGetCompanies_Acc(System.IAsyncResult result) {
            return base.Channel.EndGetCompanies_Acc(result);
        }

        private System.IAsyncResult OnBeginGetCompanies_Acc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTic)(this)).BeginGetCompanies_Acc(callback, asyncState);
        }

        private object[] OnEndGetCompanies_Acc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Companies_Acc> retVal = ((svcTic)(this)).EndGetCompanies_Acc(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCompanies_AccCompleted(object state) {
            if ((this.GetCompanies_AccCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompanies_AccCompleted(this, new GetCompanies_AccCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompanies_AccAsync() {
            this.GetCompanies_AccAsync(null);
        }

        public void GetCompanies_AccAsync(object userState) {
            if ((this.onBeginGetCompanies_AccDelegate == null)) {
                this.onBeginGetCompanies_AccDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetCompanies_Acc);
            }
            if ((this.onEndGetCompanies_AccDelegate == null)) {
                this.onEndGetCompanies_AccDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetCompanies_Acc);
            }
            if ((this.onGetCompanies_AccCompletedDelegate == null)) {
                this.onGetCompanies_AccCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompanies_AccCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompanies_AccDelegate, null, this.onEndGetCompanies_AccDelegate, this.onGetCompanies_AccCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveRoundPrice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> obsTicRoundPrice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRoundPrice(obsTicRoundPrice, obsDeletedEntityInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndSaveRoundPrice(System.IAsyncResult result) {
            return base.Channel.EndSaveRoundPrice(result);
        }

        private System.IAsyncResult OnBeginSaveRoundPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> obsTicRoundPrice = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcTic)(this)).BeginSaveRoundPrice(obsTicRoundPrice, obsDeletedEntityInfo, callback, asyncState);
        }

        private object[] OnEndSaveRoundPrice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndSaveRoundPrice(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveRoundPriceCompleted(object state) {
            if ((this.SaveRoundPriceCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRoundPriceCompleted(this, new SaveRoundPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRoundPriceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> obsTicRoundPrice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveRoundPriceAsync(obsTicRoundPrice, obsDeletedEntityInfo, null);
        }

        public void SaveRoundPriceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> obsTicRoundPrice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveRoundPriceDelegate == null)) {
                this.onBeginSaveRoundPriceDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveRoundPrice);
            }
            if ((this.onEndSaveRoundPriceDelegate == null)) {
                this.onEndSaveRoundPriceDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveRoundPrice);
            }
            if ((this.onSaveRoundPriceCompletedDelegate == null)) {
                this.onSaveRoundPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRoundPriceCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRoundPriceDelegate, new object[] {
                        obsTicRoundPrice,
                        obsDeletedEntityInfo}, this.onEndSaveRoundPriceDelegate, this.onSaveRoundPriceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginDeleteRoundPrice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRoundPrice(vDeletedEntitiesInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndDeleteRoundPrice(System.IAsyncResult result) {
            return base.Channel.EndDeleteRoundPrice(result);
        }

        private System.IAsyncResult OnBeginDeleteRoundPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTic)(this)).BeginDeleteRoundPrice(vDeletedEntitiesInfo, callback, asyncState);
        }

        private object[] OnEndDeleteRoundPrice(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndDeleteRoundPrice(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteRoundPriceCompleted(object state) {
            if ((this.DeleteRoundPriceCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRoundPriceCompleted(this, new DeleteRoundPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRoundPriceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteRoundPriceAsync(vDeletedEntitiesInfo, null);
        }

        public void DeleteRoundPriceAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteRoundPriceDelegate == null)) {
                this.onBeginDeleteRoundPriceDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginDeleteRoundPrice);
            }
            if ((this.onEndDeleteRoundPriceDelegate == null)) {
                this.onEndDeleteRoundPriceDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndDeleteRoundPrice);
            }
            if ((this.onDeleteRoundPriceCompletedDelegate == null)) {
                this.onDeleteRoundPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRoundPriceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRoundPriceDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteRoundPriceDelegate, this.onDeleteRoundPriceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetRoundPrice_ComFromRndId(decimal rndId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRoundPrice_ComFromRndId(rndId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RoundPrice_Com> svcTic.EndGetRoundPrice_ComFromRndId(System.IAsyncResult result) {
            return base.Channel.EndGetRoundPrice_ComFromRndId(result);
        }

        private System.IAsyncResult OnBeginGetRoundPrice_ComFromRndId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal rndId = ((decimal)(inValues[0]));
            return ((svcTic)(this)).BeginGetRoundPrice_ComFromRndId(rndId, callback, asyncState);
        }

        private object[] OnEndGetRoundPrice_ComFromRndId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RoundPrice_Com> retVal = ((svcTic)(this)).EndGetRoundPrice_ComFromRndId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetRoundPrice_ComFromRndIdCompleted(object state) {
            if ((this.GetRoundPrice_ComFromRndIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRoundPrice_ComFromRndIdCompleted(this, new GetRoundPrice_ComFromRndIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRoundPrice_ComFromRndIdAsync(decimal rndId) {
            this.GetRoundPrice_ComFromRndIdAsync(rndId, null);
        }

        public void GetRoundPrice_ComFromRndIdAsync(decimal rndId, object userState) {
            if ((this.onBeginGetRoundPrice_ComFromRndIdDelegate == null)) {
                this.onBeginGetRoundPrice_ComFromRndIdDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetRoundPrice_ComFromRndId);
            }
            if ((this.onEndGetRoundPrice_ComFromRndIdDelegate == null)) {
                this.onEndGetRoundPrice_ComFromRndIdDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetRoundPrice_ComFromRndId);
            }
            if ((this.onGetRoundPrice_ComFromRndIdCompletedDelegate == null)) {
                this.onGetRoundPrice_ComFromRndIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRoundPrice_ComFromRndIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRoundPrice_ComFromRndIdDelegate, new object[] {
                        rndId}, this.onEndGetRoundPrice_ComFromRndIdDelegate, this.onGetRoundPrice_ComFromRndIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveRounds(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> obsTicRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRounds(obsTicRounds, obsDeletedEntityInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndSaveRounds(System.IAsyncResult result) {
            return base.Channel.EndSaveRounds(result);
        }

        private System.IAsyncResult OnBeginSaveRounds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> obsTicRounds = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcTic)(this)).BeginSaveRounds(obsTicRounds, obsDeletedEntityInfo, callback, asyncState);
        }

        private object[] OnEndSaveRounds(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndSaveRounds(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveRoundsCompleted(object state) {
            if ((this.SaveRoundsCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRoundsCompleted(this, new SaveRoundsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveRoundsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> obsTicRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveRoundsAsync(obsTicRounds, obsDeletedEntityInfo, null);
        }

        public void SaveRoundsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> obsTicRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveRoundsDelegate == null)) {
                this.onBeginSaveRoundsDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveRounds);
            }
            if ((this.onEndSaveRoundsDelegate == null)) {
                this.onEndSaveRoundsDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveRounds);
            }
            if ((this.onSaveRoundsCompletedDelegate == null)) {
                this.onSaveRoundsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRoundsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRoundsDelegate, new object[] {
                        obsTicRounds,
                        obsDeletedEntityInfo}, this.onEndSaveRoundsDelegate, this.onSaveRoundsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetRound_CmpFromCmpId(decimal cmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRound_CmpFromCmpId(cmpId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Round_Cmp> svcTic.EndGetRound_CmpFromCmpId(System.IAsyncResult result) {
            return base.Channel.EndGetRound_CmpFromCmpId(result);
        }

        private System.IAsyncResult OnBeginGetRound_CmpFromCmpId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal cmpId = ((decimal)(inValues[0]));
            return ((svcTic)(this)).BeginGetRound_CmpFromCmpId(cmpId, callback, asyncState);
        }

        private object[] OnEndGetRound_CmpFromCmpId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Round_Cmp> retVal = ((svcTic)(this)).EndGetRound_CmpFromCmpId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetRound_CmpFromCmpIdCompleted(object state) {
            if ((this.GetRound_CmpFromCmpIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRound_CmpFromCmpIdCompleted(this, new GetRound_CmpFromCmpIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRound_CmpFromCmpIdAsync(decimal cmpId) {
            this.GetRound_CmpFromCmpIdAsync(cmpId, null);
        }

        public void GetRound_CmpFromCmpIdAsync(decimal cmpId, object userState) {
            if ((this.onBeginGetRound_CmpFromCmpIdDelegate == null)) {
                this.onBeginGetRound_CmpFromCmpIdDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetRound_CmpFromCmpId);
            }
            if ((this.onEndGetRound_CmpFromCmpIdDelegate == null)) {
                this.onEndGetRound_CmpFromCmpIdDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetRound_CmpFromCmpId);
            }
            if ((this.onGetRound_CmpFromCmpIdCompletedDelegate == null)) {
                this.onGetRound_CmpFromCmpIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRound_CmpFromCmpIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRound_CmpFromCmpIdDelegate, new object[] {
                        cmpId}, this.onEndGetRound_CmpFromCmpIdDelegate, this.onGetRound_CmpFromCmpIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicRounds(decimal cmpId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicRounds(cmpId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> svcTic.EndGetTicRounds(System.IAsyncResult result) {
            return base.Channel.EndGetTicRounds(result);
        }

        private System.IAsyncResult OnBeginGetTicRounds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal cmpId = ((decimal)(inValues[0]));
            return ((svcTic)(this)).BeginGetTicRounds(cmpId, callback, asyncState);
        }

        private object[] OnEndGetTicRounds(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> retVal = ((svcTic)(this)).EndGetTicRounds(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicRoundsCompleted(object state) {
            if ((this.GetTicRoundsCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicRoundsCompleted(this, new GetTicRoundsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicRoundsAsync(decimal cmpId) {
            this.GetTicRoundsAsync(cmpId, null);
        }

        public void GetTicRoundsAsync(decimal cmpId, object userState) {
            if ((this.onBeginGetTicRoundsDelegate == null)) {
                this.onBeginGetTicRoundsDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicRounds);
            }
            if ((this.onEndGetTicRoundsDelegate == null)) {
                this.onEndGetTicRoundsDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicRounds);
            }
            if ((this.onGetTicRoundsCompletedDelegate == null)) {
                this.onGetTicRoundsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicRoundsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicRoundsDelegate, new object[] {
                        cmpId}, this.onEndGetTicRoundsDelegate, this.onGetTicRoundsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveTickets(RENVAREX.Entities.QU.TicTickets ticTickets, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTickets(ticTickets, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndSaveTickets(System.IAsyncResult result) {
            return base.Channel.EndSaveTickets(result);
        }

        private System.IAsyncResult OnBeginSaveTickets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.QU.TicTickets ticTickets = ((RENVAREX.Entities.QU.TicTickets)(inValues[0]));
            return ((svcTic)(this)).BeginSaveTickets(ticTickets, callback, asyncState);
        }

        private object[] OnEndSaveTickets(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndSaveTickets(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveTicketsCompleted(object state) {
            if ((this.SaveTicketsCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTicketsCompleted(this, new SaveTicketsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTicketsAsync(RENVAREX.Entities.QU.TicTickets ticTickets) {
            this.SaveTicketsAsync(ticTickets, null);
        }

        public void SaveTicketsAsync(RENVAREX.Entities.QU.TicTickets ticTickets, object userState) {
            if ((this.onBeginSaveTicketsDelegate == null)) {
                this.onBeginSaveTicketsDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveTickets);
            }
            if ((this.onEndSaveTicketsDelegate == null)) {
                this.onEndSaveTicketsDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveTickets);
            }
            if ((this.onSaveTicketsCompletedDelegate == null)) {
                this.onSaveTicketsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTicketsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTicketsDelegate, new object[] {
                        ticTickets}, this.onEndSaveTicketsDelegate, this.onSaveTicketsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveTicketsList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets> obsTicTickets, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTicketsList(obsTicTickets, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<decimal> svcTic.EndSaveTicketsList(System.IAsyncResult result) {
            return base.Channel.EndSaveTicketsList(result);
        }

        private System.IAsyncResult OnBeginSaveTicketsList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets> obsTicTickets = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets>)(inValues[0]));
            return ((svcTic)(this)).BeginSaveTicketsList(obsTicTickets, callback, asyncState);
        }

        private object[] OnEndSaveTicketsList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<decimal> retVal = ((svcTic)(this)).EndSaveTicketsList(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveTicketsListCompleted(object state) {
            if ((this.SaveTicketsListCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTicketsListCompleted(this, new SaveTicketsListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTicketsListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets> obsTicTickets) {
            this.SaveTicketsListAsync(obsTicTickets, null);
        }

        public void SaveTicketsListAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets> obsTicTickets, object userState) {
            if ((this.onBeginSaveTicketsListDelegate == null)) {
                this.onBeginSaveTicketsListDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveTicketsList);
            }
            if ((this.onEndSaveTicketsListDelegate == null)) {
                this.onEndSaveTicketsListDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveTicketsList);
            }
            if ((this.onSaveTicketsListCompletedDelegate == null)) {
                this.onSaveTicketsListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTicketsListCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTicketsListDelegate, new object[] {
                        obsTicTickets}, this.onEndSaveTicketsListDelegate, this.onSaveTicketsListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginDeleteTickets(decimal ticId, decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTickets(ticId, ticTrvlId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> svcTic.EndDeleteTickets(System.IAsyncResult result) {
            return base.Channel.EndDeleteTickets(result);
        }

        private System.IAsyncResult OnBeginDeleteTickets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ticId = ((decimal)(inValues[0]));
            decimal ticTrvlId = ((decimal)(inValues[1]));
            return ((svcTic)(this)).BeginDeleteTickets(ticId, ticTrvlId, callback, asyncState);
        }

        private object[] OnEndDeleteTickets(System.IAsyncResult result) {
            RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> retVal = ((svcTic)(this)).EndDeleteTickets(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteTicketsCompleted(object state) {
            if ((this.DeleteTicketsCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTicketsCompleted(this, new DeleteTicketsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTicketsAsync(decimal ticId, decimal ticTrvlId) {
            this.DeleteTicketsAsync(ticId, ticTrvlId, null);
        }

        public void DeleteTicketsAsync(decimal ticId, decimal ticTrvlId, object userState) {
            if ((this.onBeginDeleteTicketsDelegate == null)) {
                this.onBeginDeleteTicketsDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginDeleteTickets);
            }
            if ((this.onEndDeleteTicketsDelegate == null)) {
                this.onEndDeleteTicketsDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndDeleteTickets);
            }
            if ((this.onDeleteTicketsCompletedDelegate == null)) {
                this.onDeleteTicketsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTicketsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTicketsDelegate, new object[] {
                        ticId,
                        ticTrvlId}, this.onEndDeleteTicketsDelegate, this.onDeleteTicketsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetMaxTicNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxTicNum(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcTic.EndGetMaxTicNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxTicNum(result);
        }

        private System.IAsyncResult OnBeginGetMaxTicNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcTic)(this)).BeginGetMaxTicNum(callback, asyncState);
        }

        private object[] OnEndGetMaxTicNum(System.IAsyncResult result) {
            string retVal = ((svcTic)(this)).EndGetMaxTicNum(result);
            return new object[] {
                    retVal};
        }

        private void OnGetMaxTicNumCompleted(object state) {
            if ((this.GetMaxTicNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxTicNumCompleted(this, new GetMaxTicNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxTicNumAsync() {
            this.GetMaxTicNumAsync(null);
        }

        public void GetMaxTicNumAsync(object userState) {
            if ((this.onBeginGetMaxTicNumDelegate == null)) {
                this.onBeginGetMaxTicNumDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetMaxTicNum);
            }
            if ((this.onEndGetMaxTicNumDelegate == null)) {
                this.onEndGetMaxTicNumDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetMaxTicNum);
            }
            if ((this.onGetMaxTicNumCompletedDelegate == null)) {
                this.onGetMaxTicNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxTicNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxTicNumDelegate, null, this.onEndGetMaxTicNumDelegate, this.onGetMaxTicNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicket_RndPrcFromTicId(decimal ticId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicket_RndPrcFromTicId(ticId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> svcTic.EndGetTicket_RndPrcFromTicId(System.IAsyncResult result) {
            return base.Channel.EndGetTicket_RndPrcFromTicId(result);
        }

        private System.IAsyncResult OnBeginGetTicket_RndPrcFromTicId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ticId = ((decimal)(inValues[0]));
            return ((svcTic)(this)).BeginGetTicket_RndPrcFromTicId(ticId, callback, asyncState);
        }

        private object[] OnEndGetTicket_RndPrcFromTicId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> retVal = ((svcTic)(this)).EndGetTicket_RndPrcFromTicId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicket_RndPrcFromTicIdCompleted(object state) {
            if ((this.GetTicket_RndPrcFromTicIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicket_RndPrcFromTicIdCompleted(this, new GetTicket_RndPrcFromTicIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicket_RndPrcFromTicIdAsync(decimal ticId) {
            this.GetTicket_RndPrcFromTicIdAsync(ticId, null);
        }

        public void GetTicket_RndPrcFromTicIdAsync(decimal ticId, object userState) {
            if ((this.onBeginGetTicket_RndPrcFromTicIdDelegate == null)) {
                this.onBeginGetTicket_RndPrcFromTicIdDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicket_RndPrcFromTicId);
            }
            if ((this.onEndGetTicket_RndPrcFromTicIdDelegate == null)) {
                this.onEndGetTicket_RndPrcFromTicIdDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicket_RndPrcFromTicId);
            }
            if ((this.onGetTicket_RndPrcFromTicIdCompletedDelegate == null)) {
                this.onGetTicket_RndPrcFromTicIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicket_RndPrcFromTicIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicket_RndPrcFromTicIdDelegate, new object[] {
                        ticId}, this.onEndGetTicket_RndPrcFromTicIdDelegate, this.onGetTicket_RndPrcFromTicIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicketEntityList(string ticDate, decimal ticBusId, decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicketEntityList(ticDate, ticBusId, ticTrvlId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> svcTic.EndGetTicketEntityList(System.IAsyncResult result) {
            return base.Channel.EndGetTicketEntityList(result);
        }

        private System.IAsyncResult OnBeginGetTicketEntityList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ticDate = ((string)(inValues[0]));
            decimal ticBusId = ((decimal)(inValues[1]));
            decimal ticTrvlId = ((decimal)(inValues[2]));
            return ((svcTic)(this)).BeginGetTicketEntityList(ticDate, ticBusId, ticTrvlId, callback, asyncState);
        }

        private object[] OnEndGetTicketEntityList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> retVal = ((svcTic)(this)).EndGetTicketEntityList(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicketEntityListCompleted(object state) {
            if ((this.GetTicketEntityListCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicketEntityListCompleted(this, new GetTicketEntityListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicketEntityListAsync(string ticDate, decimal ticBusId, decimal ticTrvlId) {
            this.GetTicketEntityListAsync(ticDate, ticBusId, ticTrvlId, null);
        }

        public void GetTicketEntityListAsync(string ticDate, decimal ticBusId, decimal ticTrvlId, object userState) {
            if ((this.onBeginGetTicketEntityListDelegate == null)) {
                this.onBeginGetTicketEntityListDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicketEntityList);
            }
            if ((this.onEndGetTicketEntityListDelegate == null)) {
                this.onEndGetTicketEntityListDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicketEntityList);
            }
            if ((this.onGetTicketEntityListCompletedDelegate == null)) {
                this.onGetTicketEntityListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicketEntityListCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicketEntityListDelegate, new object[] {
                        ticDate,
                        ticBusId,
                        ticTrvlId}, this.onEndGetTicketEntityListDelegate, this.onGetTicketEntityListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicRoundPrice(decimal rndId, decimal comIdPrcType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicRoundPrice(rndId, comIdPrcType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> svcTic.EndGetTicRoundPrice(System.IAsyncResult result) {
            return base.Channel.EndGetTicRoundPrice(result);
        }

        private System.IAsyncResult OnBeginGetTicRoundPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal rndId = ((decimal)(inValues[0]));
            decimal comIdPrcType = ((decimal)(inValues[1]));
            return ((svcTic)(this)).BeginGetTicRoundPrice(rndId, comIdPrcType, callback, asyncState);
        }

        private object[] OnEndGetTicRoundPrice(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> retVal = ((svcTic)(this)).EndGetTicRoundPrice(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicRoundPriceCompleted(object state) {
            if ((this.GetTicRoundPriceCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicRoundPriceCompleted(this, new GetTicRoundPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicRoundPriceAsync(decimal rndId, decimal comIdPrcType) {
            this.GetTicRoundPriceAsync(rndId, comIdPrcType, null);
        }

        public void GetTicRoundPriceAsync(decimal rndId, decimal comIdPrcType, object userState) {
            if ((this.onBeginGetTicRoundPriceDelegate == null)) {
                this.onBeginGetTicRoundPriceDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicRoundPrice);
            }
            if ((this.onEndGetTicRoundPriceDelegate == null)) {
                this.onEndGetTicRoundPriceDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicRoundPrice);
            }
            if ((this.onGetTicRoundPriceCompletedDelegate == null)) {
                this.onGetTicRoundPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicRoundPriceCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicRoundPriceDelegate, new object[] {
                        rndId,
                        comIdPrcType}, this.onEndGetTicRoundPriceDelegate, this.onGetTicRoundPriceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginNavigation(string ticNum, string nvValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNavigation(ticNum, nvValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndNavigation(System.IAsyncResult result) {
            return base.Channel.EndNavigation(result);
        }

        private System.IAsyncResult OnBeginNavigation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ticNum = ((string)(inValues[0]));
            string nvValue = ((string)(inValues[1]));
            return ((svcTic)(this)).BeginNavigation(ticNum, nvValue, callback, asyncState);
        }

        private object[] OnEndNavigation(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndNavigation(result);
            return new object[] {
                    retVal};
        }

        private void OnNavigationCompleted(object state) {
            if ((this.NavigationCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.NavigationCompleted(this, new NavigationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NavigationAsync(string ticNum, string nvValue) {
            this.NavigationAsync(ticNum, nvValue, null);
        }

        public void NavigationAsync(string ticNum, string nvValue, object userState) {
            if ((this.onBeginNavigationDelegate == null)) {
                this.onBeginNavigationDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginNavigation);
            }
            if ((this.onEndNavigationDelegate == null)) {
                this.onEndNavigationDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndNavigation);
            }
            if ((this.onNavigationCompletedDelegate == null)) {
                this.onNavigationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationCompleted);
            }
            base.InvokeAsync(this.onBeginNavigationDelegate, new object[] {
                        ticNum,
                        nvValue}, this.onEndNavigationDelegate, this.onNavigationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetHTicTicketsByHId(System.Nullable<decimal> vHId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHTicTicketsByHId(vHId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TicketEntity svcTic.EndGetHTicTicketsByHId(System.IAsyncResult result) {
            return base.Channel.EndGetHTicTicketsByHId(result);
        }

        private System.IAsyncResult OnBeginGetHTicTicketsByHId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vHId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTic)(this)).BeginGetHTicTicketsByHId(vHId, callback, asyncState);
        }

        private object[] OnEndGetHTicTicketsByHId(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TicketEntity retVal = ((svcTic)(this)).EndGetHTicTicketsByHId(result);
            return new object[] {
                    retVal};
        }

        private void OnGetHTicTicketsByHIdCompleted(object state) {
            if ((this.GetHTicTicketsByHIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHTicTicketsByHIdCompleted(this, new GetHTicTicketsByHIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHTicTicketsByHIdAsync(System.Nullable<decimal> vHId) {
            this.GetHTicTicketsByHIdAsync(vHId, null);
        }

        public void GetHTicTicketsByHIdAsync(System.Nullable<decimal> vHId, object userState) {
            if ((this.onBeginGetHTicTicketsByHIdDelegate == null)) {
                this.onBeginGetHTicTicketsByHIdDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetHTicTicketsByHId);
            }
            if ((this.onEndGetHTicTicketsByHIdDelegate == null)) {
                this.onEndGetHTicTicketsByHIdDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetHTicTicketsByHId);
            }
            if ((this.onGetHTicTicketsByHIdCompletedDelegate == null)) {
                this.onGetHTicTicketsByHIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHTicTicketsByHIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetHTicTicketsByHIdDelegate, new object[] {
                        vHId}, this.onEndGetHTicTicketsByHIdDelegate, this.onGetHTicTicketsByHIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicTicketEntity(decimal ticTrvlId, decimal ticBusId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicTicketEntity(ticTrvlId, ticBusId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.OtherEntities.TicTicketEntity svcTic.EndGetTicTicketEntity(System.IAsyncResult result) {
            return base.Channel.EndGetTicTicketEntity(result);
        }

        private System.IAsyncResult OnBeginGetTicTicketEntity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ticTrvlId = ((decimal)(inValues[0]));
            decimal ticBusId = ((decimal)(inValues[1]));
            return ((svcTic)(this)).BeginGetTicTicketEntity(ticTrvlId, ticBusId, callback, asyncState);
        }

        private object[] OnEndGetTicTicketEntity(System.IAsyncResult result) {
            RENVAREX.Entities.OtherEntities.TicTicketEntity retVal = ((svcTic)(this)).EndGetTicTicketEntity(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicTicketEntityCompleted(object state) {
            if ((this.GetTicTicketEntityCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicTicketEntityCompleted(this, new GetTicTicketEntityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicTicketEntityAsync(decimal ticTrvlId, decimal ticBusId) {
            this.GetTicTicketEntityAsync(ticTrvlId, ticBusId, null);
        }

        public void GetTicTicketEntityAsync(decimal ticTrvlId, decimal ticBusId, object userState) {
            if ((this.onBeginGetTicTicketEntityDelegate == null)) {
                this.onBeginGetTicTicketEntityDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicTicketEntity);
            }
            if ((this.onEndGetTicTicketEntityDelegate == null)) {
                this.onEndGetTicTicketEntityDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicTicketEntity);
            }
            if ((this.onGetTicTicketEntityCompletedDelegate == null)) {
                this.onGetTicTicketEntityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicTicketEntityCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicTicketEntityDelegate, new object[] {
                        ticTrvlId,
                        ticBusId}, this.onEndGetTicTicketEntityDelegate, this.onGetTicTicketEntityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveTicBus(RENVAREX.Entities.QU.TicBus ticBus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> obsTicBusChairs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTicBus(ticBus, obsTicBusChairs, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndSaveTicBus(System.IAsyncResult result) {
            return base.Channel.EndSaveTicBus(result);
        }

        private System.IAsyncResult OnBeginSaveTicBus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.QU.TicBus ticBus = ((RENVAREX.Entities.QU.TicBus)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> obsTicBusChairs = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs>)(inValues[1]));
            return ((svcTic)(this)).BeginSaveTicBus(ticBus, obsTicBusChairs, callback, asyncState);
        }

        private object[] OnEndSaveTicBus(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndSaveTicBus(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveTicBusCompleted(object state) {
            if ((this.SaveTicBusCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTicBusCompleted(this, new SaveTicBusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTicBusAsync(RENVAREX.Entities.QU.TicBus ticBus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> obsTicBusChairs) {
            this.SaveTicBusAsync(ticBus, obsTicBusChairs, null);
        }

        public void SaveTicBusAsync(RENVAREX.Entities.QU.TicBus ticBus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> obsTicBusChairs, object userState) {
            if ((this.onBeginSaveTicBusDelegate == null)) {
                this.onBeginSaveTicBusDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveTicBus);
            }
            if ((this.onEndSaveTicBusDelegate == null)) {
                this.onEndSaveTicBusDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveTicBus);
            }
            if ((this.onSaveTicBusCompletedDelegate == null)) {
                this.onSaveTicBusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTicBusCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTicBusDelegate, new object[] {
                        ticBus,
                        obsTicBusChairs}, this.onEndSaveTicBusDelegate, this.onSaveTicBusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginDeleteTicBus(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTicBus(deletedEntitiesInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcTic.EndDeleteTicBus(System.IAsyncResult result) {
            return base.Channel.EndDeleteTicBus(result);
        }

        private System.IAsyncResult OnBeginDeleteTicBus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcTic)(this)).BeginDeleteTicBus(deletedEntitiesInfo, callback, asyncState);
        }

        private object[] OnEndDeleteTicBus(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcTic)(this)).EndDeleteTicBus(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteTicBusCompleted(object state) {
            if ((this.DeleteTicBusCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTicBusCompleted(this, new DeleteTicBusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTicBusAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo) {
            this.DeleteTicBusAsync(deletedEntitiesInfo, null);
        }

        public void DeleteTicBusAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteTicBusDelegate == null)) {
                this.onBeginDeleteTicBusDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginDeleteTicBus);
            }
            if ((this.onEndDeleteTicBusDelegate == null)) {
                this.onEndDeleteTicBusDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndDeleteTicBus);
            }
            if ((this.onDeleteTicBusCompletedDelegate == null)) {
                this.onDeleteTicBusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTicBusCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTicBusDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteTicBusDelegate, this.onDeleteTicBusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicBus(System.Nullable<decimal> ticBusId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicBus(ticBusId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicBusEntity> svcTic.EndGetTicBus(System.IAsyncResult result) {
            return base.Channel.EndGetTicBus(result);
        }

        private System.IAsyncResult OnBeginGetTicBus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> ticBusId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcTic)(this)).BeginGetTicBus(ticBusId, callback, asyncState);
        }

        private object[] OnEndGetTicBus(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicBusEntity> retVal = ((svcTic)(this)).EndGetTicBus(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicBusCompleted(object state) {
            if ((this.GetTicBusCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicBusCompleted(this, new GetTicBusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicBusAsync(System.Nullable<decimal> ticBusId) {
            this.GetTicBusAsync(ticBusId, null);
        }

        public void GetTicBusAsync(System.Nullable<decimal> ticBusId, object userState) {
            if ((this.onBeginGetTicBusDelegate == null)) {
                this.onBeginGetTicBusDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicBus);
            }
            if ((this.onEndGetTicBusDelegate == null)) {
                this.onEndGetTicBusDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicBus);
            }
            if ((this.onGetTicBusCompletedDelegate == null)) {
                this.onGetTicBusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicBusCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicBusDelegate, new object[] {
                        ticBusId}, this.onEndGetTicBusDelegate, this.onGetTicBusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginSaveTrvels(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels> obsTicTrvels, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTrvels(obsTicTrvels, obsDeletedEntityInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcTic.EndSaveTrvels(System.IAsyncResult result) {
            return base.Channel.EndSaveTrvels(result);
        }

        private System.IAsyncResult OnBeginSaveTrvels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels> obsTicTrvels = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcTic)(this)).BeginSaveTrvels(obsTicTrvels, obsDeletedEntityInfo, callback, asyncState);
        }

        private object[] OnEndSaveTrvels(System.IAsyncResult result) {
            string retVal = ((svcTic)(this)).EndSaveTrvels(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveTrvelsCompleted(object state) {
            if ((this.SaveTrvelsCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrvelsCompleted(this, new SaveTrvelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTrvelsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels> obsTicTrvels, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveTrvelsAsync(obsTicTrvels, obsDeletedEntityInfo, null);
        }

        public void SaveTrvelsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels> obsTicTrvels, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveTrvelsDelegate == null)) {
                this.onBeginSaveTrvelsDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginSaveTrvels);
            }
            if ((this.onEndSaveTrvelsDelegate == null)) {
                this.onEndSaveTrvelsDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndSaveTrvels);
            }
            if ((this.onSaveTrvelsCompletedDelegate == null)) {
                this.onSaveTrvelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrvelsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTrvelsDelegate, new object[] {
                        obsTicTrvels,
                        obsDeletedEntityInfo}, this.onEndSaveTrvelsDelegate, this.onSaveTrvelsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTrvels(string ticTrvlDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrvels(ticTrvlDate, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicTrvelsEntity> svcTic.EndGetTrvels(System.IAsyncResult result) {
            return base.Channel.EndGetTrvels(result);
        }

        private System.IAsyncResult OnBeginGetTrvels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ticTrvlDate = ((string)(inValues[0]));
            return ((svcTic)(this)).BeginGetTrvels(ticTrvlDate, callback, asyncState);
        }

        private object[] OnEndGetTrvels(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicTrvelsEntity> retVal = ((svcTic)(this)).EndGetTrvels(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTrvelsCompleted(object state) {
            if ((this.GetTrvelsCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrvelsCompleted(this, new GetTrvelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrvelsAsync(string ticTrvlDate) {
            this.GetTrvelsAsync(ticTrvlDate, null);
        }

        public void GetTrvelsAsync(string ticTrvlDate, object userState) {
            if ((this.onBeginGetTrvelsDelegate == null)) {
                this.onBeginGetTrvelsDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTrvels);
            }
            if ((this.onEndGetTrvelsDelegate == null)) {
                this.onEndGetTrvelsDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTrvels);
            }
            if ((this.onGetTrvelsCompletedDelegate == null)) {
                this.onGetTrvelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrvelsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrvelsDelegate, new object[] {
                        ticTrvlDate}, this.onEndGetTrvelsDelegate, this.onGetTrvelsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginGetTicTrvlEndFlagAndCount(decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTicTrvlEndFlagAndCount(ticTrvlId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> svcTic.EndGetTicTrvlEndFlagAndCount(System.IAsyncResult result) {
            return base.Channel.EndGetTicTrvlEndFlagAndCount(result);
        }

        private System.IAsyncResult OnBeginGetTicTrvlEndFlagAndCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ticTrvlId = ((decimal)(inValues[0]));
            return ((svcTic)(this)).BeginGetTicTrvlEndFlagAndCount(ticTrvlId, callback, asyncState);
        }

        private object[] OnEndGetTicTrvlEndFlagAndCount(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((svcTic)(this)).EndGetTicTrvlEndFlagAndCount(result);
            return new object[] {
                    retVal};
        }

        private void OnGetTicTrvlEndFlagAndCountCompleted(object state) {
            if ((this.GetTicTrvlEndFlagAndCountCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTicTrvlEndFlagAndCountCompleted(this, new GetTicTrvlEndFlagAndCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTicTrvlEndFlagAndCountAsync(decimal ticTrvlId) {
            this.GetTicTrvlEndFlagAndCountAsync(ticTrvlId, null);
        }

        public void GetTicTrvlEndFlagAndCountAsync(decimal ticTrvlId, object userState) {
            if ((this.onBeginGetTicTrvlEndFlagAndCountDelegate == null)) {
                this.onBeginGetTicTrvlEndFlagAndCountDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginGetTicTrvlEndFlagAndCount);
            }
            if ((this.onEndGetTicTrvlEndFlagAndCountDelegate == null)) {
                this.onEndGetTicTrvlEndFlagAndCountDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndGetTicTrvlEndFlagAndCount);
            }
            if ((this.onGetTicTrvlEndFlagAndCountCompletedDelegate == null)) {
                this.onGetTicTrvlEndFlagAndCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTicTrvlEndFlagAndCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetTicTrvlEndFlagAndCountDelegate, new object[] {
                        ticTrvlId}, this.onEndGetTicTrvlEndFlagAndCountDelegate, this.onGetTicTrvlEndFlagAndCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcTic.BeginUpdateTicTrvlEndFlag(int ticTrvlEndFlag, decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTicTrvlEndFlag(ticTrvlEndFlag, ticTrvlId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcTic.EndUpdateTicTrvlEndFlag(System.IAsyncResult result) {
            return base.Channel.EndUpdateTicTrvlEndFlag(result);
        }

        private System.IAsyncResult OnBeginUpdateTicTrvlEndFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int ticTrvlEndFlag = ((int)(inValues[0]));
            decimal ticTrvlId = ((decimal)(inValues[1]));
            return ((svcTic)(this)).BeginUpdateTicTrvlEndFlag(ticTrvlEndFlag, ticTrvlId, callback, asyncState);
        }

        private object[] OnEndUpdateTicTrvlEndFlag(System.IAsyncResult result) {
            int retVal = ((svcTic)(this)).EndUpdateTicTrvlEndFlag(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateTicTrvlEndFlagCompleted(object state) {
            if ((this.UpdateTicTrvlEndFlagCompleted != null)) {
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTicTrvlEndFlagCompleted(this, new UpdateTicTrvlEndFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTicTrvlEndFlagAsync(int ticTrvlEndFlag, decimal ticTrvlId) {
            this.UpdateTicTrvlEndFlagAsync(ticTrvlEndFlag, ticTrvlId, null);
        }

        public void UpdateTicTrvlEndFlagAsync(int ticTrvlEndFlag, decimal ticTrvlId, object userState) {
            if ((this.onBeginUpdateTicTrvlEndFlagDelegate == null)) {
                this.onBeginUpdateTicTrvlEndFlagDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginUpdateTicTrvlEndFlag);
            }
            if ((this.onEndUpdateTicTrvlEndFlagDelegate == null)) {
                this.onEndUpdateTicTrvlEndFlagDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndUpdateTicTrvlEndFlag);
            }
            if ((this.onUpdateTicTrvlEndFlagCompletedDelegate == null)) {
                this.onUpdateTicTrvlEndFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTicTrvlEndFlagCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTicTrvlEndFlagDelegate, new object[] {
                        ticTrvlEndFlag,
                        ticTrvlId}, this.onEndUpdateTicTrvlEndFlagDelegate, this.onUpdateTicTrvlEndFlagCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcTic>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcTic>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcTic>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override svcTic CreateChannel() {
            return new svcTicClientChannel(this);
        }
        
        private class svcTicClientChannel : System.ServiceModel.ClientBase<svcTic>.ChannelBase<svcTic>, svcTic {
            
            public svcTicClientChannel(System.ServiceModel.ClientBase<svcTic> client) : 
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
            
            public System.IAsyncResult BeginSaveCompanies(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicCompanies> obsTicCompanies, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsTicCompanies;
                _args[1] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanies", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveCompanies(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveCompanies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCompanies_Acc(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCompanies_Acc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Companies_Acc> EndGetCompanies_Acc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Companies_Acc> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Companies_Acc>)(base.EndInvoke("GetCompanies_Acc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRoundPrice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> obsTicRoundPrice, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsTicRoundPrice;
                _args[1] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveRoundPrice", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveRoundPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveRoundPrice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteRoundPrice(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRoundPrice", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteRoundPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteRoundPrice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRoundPrice_ComFromRndId(decimal rndId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = rndId;
                System.IAsyncResult _result = base.BeginInvoke("GetRoundPrice_ComFromRndId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RoundPrice_Com> EndGetRoundPrice_ComFromRndId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RoundPrice_Com> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.RoundPrice_Com>)(base.EndInvoke("GetRoundPrice_ComFromRndId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRounds(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> obsTicRounds, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsTicRounds;
                _args[1] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveRounds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveRounds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveRounds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRound_CmpFromCmpId(decimal cmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = cmpId;
                System.IAsyncResult _result = base.BeginInvoke("GetRound_CmpFromCmpId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Round_Cmp> EndGetRound_CmpFromCmpId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Round_Cmp> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.Round_Cmp>)(base.EndInvoke("GetRound_CmpFromCmpId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicRounds(decimal cmpId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = cmpId;
                System.IAsyncResult _result = base.BeginInvoke("GetTicRounds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> EndGetTicRounds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRounds>)(base.EndInvoke("GetTicRounds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTickets(RENVAREX.Entities.QU.TicTickets ticTickets, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ticTickets;
                System.IAsyncResult _result = base.BeginInvoke("SaveTickets", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveTickets(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveTickets", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTicketsList(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTickets> obsTicTickets, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsTicTickets;
                System.IAsyncResult _result = base.BeginInvoke("SaveTicketsList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<decimal> EndSaveTicketsList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<decimal> _result = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(base.EndInvoke("SaveTicketsList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTickets(decimal ticId, decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ticId;
                _args[1] = ticTrvlId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTickets", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> EndDeleteTickets(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>> _result = ((RENVAREX.BasicEntities.OperationReVal<System.Nullable<decimal>>)(base.EndInvoke("DeleteTickets", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxTicNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxTicNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxTicNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxTicNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicket_RndPrcFromTicId(decimal ticId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ticId;
                System.IAsyncResult _result = base.BeginInvoke("GetTicket_RndPrcFromTicId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> EndGetTicket_RndPrcFromTicId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity>)(base.EndInvoke("GetTicket_RndPrcFromTicId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicketEntityList(string ticDate, decimal ticBusId, decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ticDate;
                _args[1] = ticBusId;
                _args[2] = ticTrvlId;
                System.IAsyncResult _result = base.BeginInvoke("GetTicketEntityList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> EndGetTicketEntityList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicketEntity>)(base.EndInvoke("GetTicketEntityList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicRoundPrice(decimal rndId, decimal comIdPrcType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = rndId;
                _args[1] = comIdPrcType;
                System.IAsyncResult _result = base.BeginInvoke("GetTicRoundPrice", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> EndGetTicRoundPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicRoundPrice>)(base.EndInvoke("GetTicRoundPrice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginNavigation(string ticNum, string nvValue, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ticNum;
                _args[1] = nvValue;
                System.IAsyncResult _result = base.BeginInvoke("Navigation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndNavigation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Navigation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHTicTicketsByHId(System.Nullable<decimal> vHId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHId;
                System.IAsyncResult _result = base.BeginInvoke("GetHTicTicketsByHId", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.TicketEntity EndGetHTicTicketsByHId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.TicketEntity _result = ((RENVAREX.Entities.OtherEntities.TicketEntity)(base.EndInvoke("GetHTicTicketsByHId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicTicketEntity(decimal ticTrvlId, decimal ticBusId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ticTrvlId;
                _args[1] = ticBusId;
                System.IAsyncResult _result = base.BeginInvoke("GetTicTicketEntity", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.OtherEntities.TicTicketEntity EndGetTicTicketEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.OtherEntities.TicTicketEntity _result = ((RENVAREX.Entities.OtherEntities.TicTicketEntity)(base.EndInvoke("GetTicTicketEntity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTicBus(RENVAREX.Entities.QU.TicBus ticBus, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> obsTicBusChairs, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ticBus;
                _args[1] = obsTicBusChairs;
                System.IAsyncResult _result = base.BeginInvoke("SaveTicBus", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveTicBus(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveTicBus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTicBus(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTicBus", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteTicBus(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteTicBus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicBus(System.Nullable<decimal> ticBusId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ticBusId;
                System.IAsyncResult _result = base.BeginInvoke("GetTicBus", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicBusEntity> EndGetTicBus(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicBusEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicBusEntity>)(base.EndInvoke("GetTicBus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTrvels(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.QU.TicTrvels> obsTicTrvels, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsTicTrvels;
                _args[1] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveTrvels", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveTrvels(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTrvels", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTrvels(string ticTrvlDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ticTrvlDate;
                System.IAsyncResult _result = base.BeginInvoke("GetTrvels", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicTrvelsEntity> EndGetTrvels(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicTrvelsEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.TicTrvelsEntity>)(base.EndInvoke("GetTrvels", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTicTrvlEndFlagAndCount(decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ticTrvlId;
                System.IAsyncResult _result = base.BeginInvoke("GetTicTrvlEndFlagAndCount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndGetTicTrvlEndFlagAndCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("GetTicTrvlEndFlagAndCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateTicTrvlEndFlag(int ticTrvlEndFlag, decimal ticTrvlId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ticTrvlEndFlag;
                _args[1] = ticTrvlId;
                System.IAsyncResult _result = base.BeginInvoke("UpdateTicTrvlEndFlag", _args, callback, asyncState);
                return _result;
            }
            
            public int EndUpdateTicTrvlEndFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateTicTrvlEndFlag", _args, result)));
                return _result;
            }
        }
    }
}

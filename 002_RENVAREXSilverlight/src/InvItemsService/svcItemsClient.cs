namespace RENVAREX.Silverlight.InvItemsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcItemsClient : System.ServiceModel.ClientBase<svcItems>, svcItems {
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginreOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndreOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginListInvItemsDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndListInvItemsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginListInvItemsSubDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndListInvItemsSubDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginListInvItemsStoresQuantityVDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndListInvItemsStoresQuantityVDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsStoresQuantityVCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginListInvItemsAccRef_AccountsDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndListInvItemsAccRef_AccountsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsAccRef_AccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginListInvItemsUnitsDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndListInvItemsUnitsDelegate;
        
        private System.Threading.SendOrPostCallback onListInvItemsUnitsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginIsItmNumExistAllDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndIsItmNumExistAllDelegate;
        
        private System.Threading.SendOrPostCallback onIsItmNumExistAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginSubItemsCountDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndSubItemsCountDelegate;
        
        private System.Threading.SendOrPostCallback onSubItemsCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginIsItmNumExistMainDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndIsItmNumExistMainDelegate;
        
        private System.Threading.SendOrPostCallback onIsItmNumExistMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginIsItmNumExistSubDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndIsItmNumExistSubDelegate;
        
        private System.Threading.SendOrPostCallback onIsItmNumExistSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmFromItmNumSubDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmFromItmNumSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmNumSubCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmOrderKeyFromItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmOrderKeyFromItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmOrderKeyFromItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmFromItmNumMainDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmFromItmNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmNumMainCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmFromItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmFromItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmFromItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmSubFromItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmSubFromItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmSubFromItmNumOrginalDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmSubFromItmNumOrginalDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromItmNumOrginalCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmSubFromBarcodeDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmSubFromBarcodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmSubFromBarcodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetRowOfItmDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetRowOfItmDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetMaxOfItmNumDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetMaxOfItmNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfItmNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmMainFlagDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmMainFlagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginChangeItmCollectionsWithOtherItmDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndChangeItmCollectionsWithOtherItmDelegate;
        
        private System.Threading.SendOrPostCallback onChangeItmCollectionsWithOtherItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginMoveFromItmToOtherItmDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndMoveFromItmToOtherItmDelegate;
        
        private System.Threading.SendOrPostCallback onMoveFromItmToOtherItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItmMovmentNoDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItmMovmentNoDelegate;
        
        private System.Threading.SendOrPostCallback onGetItmMovmentNoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetMaxLevelDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetMaxLevelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetMinMaxLastDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetMinMaxLastDelegate;
        
        private System.Threading.SendOrPostCallback onGetMinMaxLastCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginInvItemsUnitsBarcodeCountDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndInvItemsUnitsBarcodeCountDelegate;
        
        private System.Threading.SendOrPostCallback onInvItemsUnitsBarcodeCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetInvAdditional_ItemsFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetInvAdditional_ItemsFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvAdditional_ItemsFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetInvItemsOfferFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetInvItemsOfferFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvItemsOfferFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItemsUnitsBarcode_UnitsFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItemsUnitsBarcode_UnitsFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemsUnitsBarcode_UnitsFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItemsOfferUnits_UnitsFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItemsOfferUnits_UnitsFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemsOfferUnits_UnitsFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetOrderLimit_StorFromItmIdDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetOrderLimit_StorFromItmIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetOrderLimit_StorFromItmIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginDeleteAllItemsHaveNoMovementDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndDeleteAllItemsHaveNoMovementDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAllItemsHaveNoMovementCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginSaveMarketCostDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndSaveMarketCostDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMarketCostCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginUpdateCostLastBuyPriceDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndUpdateCostLastBuyPriceDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCostLastBuyPriceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginGetItemsMarketCost_ItmDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndGetItemsMarketCost_ItmDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemsMarketCost_ItmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcItemsClient() {
        }
        
        public svcItemsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcItemsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcItemsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcItemsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<ListInvItemsCompletedEventArgs> ListInvItemsCompleted;
        
        public event System.EventHandler<ListInvItemsSubCompletedEventArgs> ListInvItemsSubCompleted;
        
        public event System.EventHandler<ListInvItemsStoresQuantityVCompletedEventArgs> ListInvItemsStoresQuantityVCompleted;
        
        public event System.EventHandler<ListInvItemsAccRef_AccountsCompletedEventArgs> ListInvItemsAccRef_AccountsCompleted;
        
        public event System.EventHandler<ListInvItemsUnitsCompletedEventArgs> ListInvItemsUnitsCompleted;
        
        public event System.EventHandler<IsItmNumExistAllCompletedEventArgs> IsItmNumExistAllCompleted;
        
        public event System.EventHandler<SubItemsCountCompletedEventArgs> SubItemsCountCompleted;
        
        public event System.EventHandler<IsItmNumExistMainCompletedEventArgs> IsItmNumExistMainCompleted;
        
        public event System.EventHandler<IsItmNumExistSubCompletedEventArgs> IsItmNumExistSubCompleted;
        
        public event System.EventHandler<GetItmFromItmNumSubCompletedEventArgs> GetItmFromItmNumSubCompleted;
        
        public event System.EventHandler<GetItmFromItmIdCompletedEventArgs> GetItmFromItmIdCompleted;
        
        public event System.EventHandler<GetItmOrderKeyFromItmNumCompletedEventArgs> GetItmOrderKeyFromItmNumCompleted;
        
        public event System.EventHandler<GetItmFromItmNumMainCompletedEventArgs> GetItmFromItmNumMainCompleted;
        
        public event System.EventHandler<GetItmFromItmNumCompletedEventArgs> GetItmFromItmNumCompleted;
        
        public event System.EventHandler<GetItmSubFromItmNumCompletedEventArgs> GetItmSubFromItmNumCompleted;
        
        public event System.EventHandler<GetItmSubFromItmNumOrginalCompletedEventArgs> GetItmSubFromItmNumOrginalCompleted;
        
        public event System.EventHandler<GetItmSubFromBarcodeCompletedEventArgs> GetItmSubFromBarcodeCompleted;
        
        public event System.EventHandler<GetRowOfItmCompletedEventArgs> GetRowOfItmCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        public event System.EventHandler<GetMaxOfItmNumCompletedEventArgs> GetMaxOfItmNumCompleted;
        
        public event System.EventHandler<GetItmMainFlagCompletedEventArgs> GetItmMainFlagCompleted;
        
        public event System.EventHandler<ChangeItmCollectionsWithOtherItmCompletedEventArgs> ChangeItmCollectionsWithOtherItmCompleted;
        
        public event System.EventHandler<MoveFromItmToOtherItmCompletedEventArgs> MoveFromItmToOtherItmCompleted;
        
        public event System.EventHandler<GetItmMovmentNoCompletedEventArgs> GetItmMovmentNoCompleted;
        
        public event System.EventHandler<GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public event System.EventHandler<GetMinMaxLastCompletedEventArgs> GetMinMaxLastCompleted;
        
        public event System.EventHandler<InvItemsUnitsBarcodeCountCompletedEventArgs> InvItemsUnitsBarcodeCountCompleted;
        
        public event System.EventHandler<GetInvAdditional_ItemsFromItmIdCompletedEventArgs> GetInvAdditional_ItemsFromItmIdCompleted;
        
        public event System.EventHandler<GetInvItemsOfferFromItmIdCompletedEventArgs> GetInvItemsOfferFromItmIdCompleted;
        
        public event System.EventHandler<GetItemsUnitsBarcode_UnitsFromItmIdCompletedEventArgs> GetItemsUnitsBarcode_UnitsFromItmIdCompleted;
        
        public event System.EventHandler<GetItemsOfferUnits_UnitsFromItmIdCompletedEventArgs> GetItemsOfferUnits_UnitsFromItmIdCompleted;
        
        public event System.EventHandler<GetOrderLimit_StorFromItmIdCompletedEventArgs> GetOrderLimit_StorFromItmIdCompleted;
        
        public event System.EventHandler<DeleteAllItemsHaveNoMovementCompletedEventArgs> DeleteAllItemsHaveNoMovementCompleted;
        
        public event System.EventHandler<SaveMarketCostCompletedEventArgs> SaveMarketCostCompleted;
        
        public event System.EventHandler<UpdateCostLastBuyPriceCompletedEventArgs> UpdateCostLastBuyPriceCompleted;
        
        public event System.EventHandler<GetItemsMarketCost_ItmCompletedEventArgs> GetItemsMarketCost_ItmCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItems)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcItems.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItems)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcItems)(this)).EndFillComboes(result);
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
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginListInvItems(decimal lstInvItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItems(lstInvItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndListInvItems(System.IAsyncResult result) {
            return base.Channel.EndListInvItems(result);
        }
        
        private System.IAsyncResult OnBeginListInvItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lstInvItems = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginListInvItems(lstInvItems, callback, asyncState);
        }
        
        private object[] OnEndListInvItems(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndListInvItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvItemsCompleted(object state) {
            if ((this.ListInvItemsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemsCompleted(this, new ListInvItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemsAsync(decimal lstInvItems) {
            this.ListInvItemsAsync(lstInvItems, null);
        }
        
        public void ListInvItemsAsync(decimal lstInvItems, object userState) {
            if ((this.onBeginListInvItemsDelegate == null)) {
                this.onBeginListInvItemsDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginListInvItems);
            }
            if ((this.onEndListInvItemsDelegate == null)) {
                this.onEndListInvItemsDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndListInvItems);
            }
            if ((this.onListInvItemsCompletedDelegate == null)) {
                this.onListInvItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemsDelegate, new object[] {
                        lstInvItems}, this.onEndListInvItemsDelegate, this.onListInvItemsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginListInvItemsSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItemsSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndListInvItemsSub(System.IAsyncResult result) {
            return base.Channel.EndListInvItemsSub(result);
        }
        
        private System.IAsyncResult OnBeginListInvItemsSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItems)(this)).BeginListInvItemsSub(callback, asyncState);
        }
        
        private object[] OnEndListInvItemsSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndListInvItemsSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvItemsSubCompleted(object state) {
            if ((this.ListInvItemsSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemsSubCompleted(this, new ListInvItemsSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemsSubAsync() {
            this.ListInvItemsSubAsync(null);
        }
        
        public void ListInvItemsSubAsync(object userState) {
            if ((this.onBeginListInvItemsSubDelegate == null)) {
                this.onBeginListInvItemsSubDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginListInvItemsSub);
            }
            if ((this.onEndListInvItemsSubDelegate == null)) {
                this.onEndListInvItemsSubDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndListInvItemsSub);
            }
            if ((this.onListInvItemsSubCompletedDelegate == null)) {
                this.onListInvItemsSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsSubCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemsSubDelegate, null, this.onEndListInvItemsSubDelegate, this.onListInvItemsSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginListInvItemsStoresQuantityV(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItemsStoresQuantityV(vItm_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> svcItems.EndListInvItemsStoresQuantityV(System.IAsyncResult result) {
            return base.Channel.EndListInvItemsStoresQuantityV(result);
        }
        
        private System.IAsyncResult OnBeginListInvItemsStoresQuantityV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItm_Id = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginListInvItemsStoresQuantityV(vItm_Id, callback, asyncState);
        }
        
        private object[] OnEndListInvItemsStoresQuantityV(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> retVal = ((svcItems)(this)).EndListInvItemsStoresQuantityV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvItemsStoresQuantityVCompleted(object state) {
            if ((this.ListInvItemsStoresQuantityVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemsStoresQuantityVCompleted(this, new ListInvItemsStoresQuantityVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemsStoresQuantityVAsync(decimal vItm_Id) {
            this.ListInvItemsStoresQuantityVAsync(vItm_Id, null);
        }
        
        public void ListInvItemsStoresQuantityVAsync(decimal vItm_Id, object userState) {
            if ((this.onBeginListInvItemsStoresQuantityVDelegate == null)) {
                this.onBeginListInvItemsStoresQuantityVDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginListInvItemsStoresQuantityV);
            }
            if ((this.onEndListInvItemsStoresQuantityVDelegate == null)) {
                this.onEndListInvItemsStoresQuantityVDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndListInvItemsStoresQuantityV);
            }
            if ((this.onListInvItemsStoresQuantityVCompletedDelegate == null)) {
                this.onListInvItemsStoresQuantityVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsStoresQuantityVCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemsStoresQuantityVDelegate, new object[] {
                        vItm_Id}, this.onEndListInvItemsStoresQuantityVDelegate, this.onListInvItemsStoresQuantityVCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginListInvItemsAccRef_Accounts(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItemsAccRef_Accounts(vItm_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> svcItems.EndListInvItemsAccRef_Accounts(System.IAsyncResult result) {
            return base.Channel.EndListInvItemsAccRef_Accounts(result);
        }
        
        private System.IAsyncResult OnBeginListInvItemsAccRef_Accounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItm_Id = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginListInvItemsAccRef_Accounts(vItm_Id, callback, asyncState);
        }
        
        private object[] OnEndListInvItemsAccRef_Accounts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> retVal = ((svcItems)(this)).EndListInvItemsAccRef_Accounts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvItemsAccRef_AccountsCompleted(object state) {
            if ((this.ListInvItemsAccRef_AccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemsAccRef_AccountsCompleted(this, new ListInvItemsAccRef_AccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemsAccRef_AccountsAsync(decimal vItm_Id) {
            this.ListInvItemsAccRef_AccountsAsync(vItm_Id, null);
        }
        
        public void ListInvItemsAccRef_AccountsAsync(decimal vItm_Id, object userState) {
            if ((this.onBeginListInvItemsAccRef_AccountsDelegate == null)) {
                this.onBeginListInvItemsAccRef_AccountsDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginListInvItemsAccRef_Accounts);
            }
            if ((this.onEndListInvItemsAccRef_AccountsDelegate == null)) {
                this.onEndListInvItemsAccRef_AccountsDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndListInvItemsAccRef_Accounts);
            }
            if ((this.onListInvItemsAccRef_AccountsCompletedDelegate == null)) {
                this.onListInvItemsAccRef_AccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsAccRef_AccountsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemsAccRef_AccountsDelegate, new object[] {
                        vItm_Id}, this.onEndListInvItemsAccRef_AccountsDelegate, this.onListInvItemsAccRef_AccountsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginListInvItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvItemsUnits(vItm_Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> svcItems.EndListInvItemsUnits(System.IAsyncResult result) {
            return base.Channel.EndListInvItemsUnits(result);
        }
        
        private System.IAsyncResult OnBeginListInvItemsUnits(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItm_Id = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginListInvItemsUnits(vItm_Id, callback, asyncState);
        }
        
        private object[] OnEndListInvItemsUnits(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> retVal = ((svcItems)(this)).EndListInvItemsUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvItemsUnitsCompleted(object state) {
            if ((this.ListInvItemsUnitsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListInvItemsUnitsCompleted(this, new ListInvItemsUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListInvItemsUnitsAsync(decimal vItm_Id) {
            this.ListInvItemsUnitsAsync(vItm_Id, null);
        }
        
        public void ListInvItemsUnitsAsync(decimal vItm_Id, object userState) {
            if ((this.onBeginListInvItemsUnitsDelegate == null)) {
                this.onBeginListInvItemsUnitsDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginListInvItemsUnits);
            }
            if ((this.onEndListInvItemsUnitsDelegate == null)) {
                this.onEndListInvItemsUnitsDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndListInvItemsUnits);
            }
            if ((this.onListInvItemsUnitsCompletedDelegate == null)) {
                this.onListInvItemsUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvItemsUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvItemsUnitsDelegate, new object[] {
                        vItm_Id}, this.onEndListInvItemsUnitsDelegate, this.onListInvItemsUnitsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginIsItmNumExistAll(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsItmNumExistAll(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndIsItmNumExistAll(System.IAsyncResult result) {
            return base.Channel.EndIsItmNumExistAll(result);
        }
        
        private System.IAsyncResult OnBeginIsItmNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginIsItmNumExistAll(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndIsItmNumExistAll(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndIsItmNumExistAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsItmNumExistAllCompleted(object state) {
            if ((this.IsItmNumExistAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsItmNumExistAllCompleted(this, new IsItmNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsItmNumExistAllAsync(string vItmNum) {
            this.IsItmNumExistAllAsync(vItmNum, null);
        }
        
        public void IsItmNumExistAllAsync(string vItmNum, object userState) {
            if ((this.onBeginIsItmNumExistAllDelegate == null)) {
                this.onBeginIsItmNumExistAllDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginIsItmNumExistAll);
            }
            if ((this.onEndIsItmNumExistAllDelegate == null)) {
                this.onEndIsItmNumExistAllDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndIsItmNumExistAll);
            }
            if ((this.onIsItmNumExistAllCompletedDelegate == null)) {
                this.onIsItmNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistAllCompleted);
            }
            base.InvokeAsync(this.onBeginIsItmNumExistAllDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistAllDelegate, this.onIsItmNumExistAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubItemsCount(vItmMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndSubItemsCount(System.IAsyncResult result) {
            return base.Channel.EndSubItemsCount(result);
        }
        
        private System.IAsyncResult OnBeginSubItemsCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmMainID = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginSubItemsCount(vItmMainID, callback, asyncState);
        }
        
        private object[] OnEndSubItemsCount(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndSubItemsCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubItemsCountCompleted(object state) {
            if ((this.SubItemsCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubItemsCountCompleted(this, new SubItemsCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubItemsCountAsync(decimal vItmMainID) {
            this.SubItemsCountAsync(vItmMainID, null);
        }
        
        public void SubItemsCountAsync(decimal vItmMainID, object userState) {
            if ((this.onBeginSubItemsCountDelegate == null)) {
                this.onBeginSubItemsCountDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginSubItemsCount);
            }
            if ((this.onEndSubItemsCountDelegate == null)) {
                this.onEndSubItemsCountDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndSubItemsCount);
            }
            if ((this.onSubItemsCountCompletedDelegate == null)) {
                this.onSubItemsCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubItemsCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubItemsCountDelegate, new object[] {
                        vItmMainID}, this.onEndSubItemsCountDelegate, this.onSubItemsCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsItmNumExistMain(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndIsItmNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsItmNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsItmNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginIsItmNumExistMain(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndIsItmNumExistMain(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndIsItmNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsItmNumExistMainCompleted(object state) {
            if ((this.IsItmNumExistMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsItmNumExistMainCompleted(this, new IsItmNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsItmNumExistMainAsync(string vItmNum) {
            this.IsItmNumExistMainAsync(vItmNum, null);
        }
        
        public void IsItmNumExistMainAsync(string vItmNum, object userState) {
            if ((this.onBeginIsItmNumExistMainDelegate == null)) {
                this.onBeginIsItmNumExistMainDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginIsItmNumExistMain);
            }
            if ((this.onEndIsItmNumExistMainDelegate == null)) {
                this.onEndIsItmNumExistMainDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndIsItmNumExistMain);
            }
            if ((this.onIsItmNumExistMainCompletedDelegate == null)) {
                this.onIsItmNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsItmNumExistMainDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistMainDelegate, this.onIsItmNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsItmNumExistSub(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndIsItmNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsItmNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsItmNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginIsItmNumExistSub(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndIsItmNumExistSub(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndIsItmNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsItmNumExistSubCompleted(object state) {
            if ((this.IsItmNumExistSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsItmNumExistSubCompleted(this, new IsItmNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsItmNumExistSubAsync(string vItmNum) {
            this.IsItmNumExistSubAsync(vItmNum, null);
        }
        
        public void IsItmNumExistSubAsync(string vItmNum, object userState) {
            if ((this.onBeginIsItmNumExistSubDelegate == null)) {
                this.onBeginIsItmNumExistSubDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginIsItmNumExistSub);
            }
            if ((this.onEndIsItmNumExistSubDelegate == null)) {
                this.onEndIsItmNumExistSubDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndIsItmNumExistSub);
            }
            if ((this.onIsItmNumExistSubCompletedDelegate == null)) {
                this.onIsItmNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsItmNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsItmNumExistSubDelegate, new object[] {
                        vItmNum}, this.onEndIsItmNumExistSubDelegate, this.onIsItmNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmFromItmNumSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNumSub(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndGetItmFromItmNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmFromItmNumSub(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndGetItmFromItmNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumSubCompleted(object state) {
            if ((this.GetItmFromItmNumSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumSubCompleted(this, new GetItmFromItmNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmNumSubAsync(string vItmNum) {
            this.GetItmFromItmNumSubAsync(vItmNum, null);
        }
        
        public void GetItmFromItmNumSubAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmFromItmNumSubDelegate == null)) {
                this.onBeginGetItmFromItmNumSubDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmFromItmNumSub);
            }
            if ((this.onEndGetItmFromItmNumSubDelegate == null)) {
                this.onEndGetItmFromItmNumSubDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmFromItmNumSub);
            }
            if ((this.onGetItmFromItmNumSubCompletedDelegate == null)) {
                this.onGetItmFromItmNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumSubDelegate, new object[] {
                        vItmNum}, this.onEndGetItmFromItmNumSubDelegate, this.onGetItmFromItmNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmId(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndGetItmFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmFromItmId(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndGetItmFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmIdCompleted(object state) {
            if ((this.GetItmFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmIdCompleted(this, new GetItmFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmIdAsync(System.Nullable<decimal> vItmId) {
            this.GetItmFromItmIdAsync(vItmId, null);
        }
        
        public void GetItmFromItmIdAsync(System.Nullable<decimal> vItmId, object userState) {
            if ((this.onBeginGetItmFromItmIdDelegate == null)) {
                this.onBeginGetItmFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmFromItmId);
            }
            if ((this.onEndGetItmFromItmIdDelegate == null)) {
                this.onEndGetItmFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmFromItmId);
            }
            if ((this.onGetItmFromItmIdCompletedDelegate == null)) {
                this.onGetItmFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmIdDelegate, new object[] {
                        vItmId}, this.onEndGetItmFromItmIdDelegate, this.onGetItmFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmOrderKeyFromItmNum(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> svcItems.EndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmOrderKeyFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmOrderKeyFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmOrderKeyFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GetOrderKey> retVal = ((svcItems)(this)).EndGetItmOrderKeyFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmOrderKeyFromItmNumCompleted(object state) {
            if ((this.GetItmOrderKeyFromItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmOrderKeyFromItmNumCompleted(this, new GetItmOrderKeyFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmOrderKeyFromItmNumAsync(string vItmNum) {
            this.GetItmOrderKeyFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmOrderKeyFromItmNumAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmOrderKeyFromItmNumDelegate == null)) {
                this.onBeginGetItmOrderKeyFromItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmOrderKeyFromItmNum);
            }
            if ((this.onEndGetItmOrderKeyFromItmNumDelegate == null)) {
                this.onEndGetItmOrderKeyFromItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmOrderKeyFromItmNum);
            }
            if ((this.onGetItmOrderKeyFromItmNumCompletedDelegate == null)) {
                this.onGetItmOrderKeyFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmOrderKeyFromItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmOrderKeyFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmOrderKeyFromItmNumDelegate, this.onGetItmOrderKeyFromItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNumMain(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndGetItmFromItmNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmFromItmNumMain(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndGetItmFromItmNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumMainCompleted(object state) {
            if ((this.GetItmFromItmNumMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumMainCompleted(this, new GetItmFromItmNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmNumMainAsync(string vItmNum) {
            this.GetItmFromItmNumMainAsync(vItmNum, null);
        }
        
        public void GetItmFromItmNumMainAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmFromItmNumMainDelegate == null)) {
                this.onBeginGetItmFromItmNumMainDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmFromItmNumMain);
            }
            if ((this.onEndGetItmFromItmNumMainDelegate == null)) {
                this.onEndGetItmFromItmNumMainDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmFromItmNumMain);
            }
            if ((this.onGetItmFromItmNumMainCompletedDelegate == null)) {
                this.onGetItmFromItmNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumMainDelegate, new object[] {
                        vItmNum}, this.onEndGetItmFromItmNumMainDelegate, this.onGetItmFromItmNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmFromItmNum(string itmNum, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmFromItmNum(itmNum, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> svcItems.EndGetItmFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string itmNum = ((string)(inValues[0]));
            string type = ((string)(inValues[1]));
            return ((svcItems)(this)).BeginGetItmFromItmNum(itmNum, type, callback, asyncState);
        }
        
        private object[] OnEndGetItmFromItmNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> retVal = ((svcItems)(this)).EndGetItmFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmFromItmNumCompleted(object state) {
            if ((this.GetItmFromItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmFromItmNumCompleted(this, new GetItmFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmFromItmNumAsync(string itmNum, string type) {
            this.GetItmFromItmNumAsync(itmNum, type, null);
        }
        
        public void GetItmFromItmNumAsync(string itmNum, string type, object userState) {
            if ((this.onBeginGetItmFromItmNumDelegate == null)) {
                this.onBeginGetItmFromItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmFromItmNum);
            }
            if ((this.onEndGetItmFromItmNumDelegate == null)) {
                this.onEndGetItmFromItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmFromItmNum);
            }
            if ((this.onGetItmFromItmNumCompletedDelegate == null)) {
                this.onGetItmFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmFromItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmFromItmNumDelegate, new object[] {
                        itmNum,
                        type}, this.onEndGetItmFromItmNumDelegate, this.onGetItmFromItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromItmNum(vItmNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndGetItmSubFromItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNum = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmSubFromItmNum(vItmNum, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromItmNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndGetItmSubFromItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromItmNumCompleted(object state) {
            if ((this.GetItmSubFromItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmSubFromItmNumCompleted(this, new GetItmSubFromItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromItmNumAsync(string vItmNum) {
            this.GetItmSubFromItmNumAsync(vItmNum, null);
        }
        
        public void GetItmSubFromItmNumAsync(string vItmNum, object userState) {
            if ((this.onBeginGetItmSubFromItmNumDelegate == null)) {
                this.onBeginGetItmSubFromItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmSubFromItmNum);
            }
            if ((this.onEndGetItmSubFromItmNumDelegate == null)) {
                this.onEndGetItmSubFromItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmSubFromItmNum);
            }
            if ((this.onGetItmSubFromItmNumCompletedDelegate == null)) {
                this.onGetItmSubFromItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmSubFromItmNumDelegate, new object[] {
                        vItmNum}, this.onEndGetItmSubFromItmNumDelegate, this.onGetItmSubFromItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmSubFromItmNumOrginal(string vItmNumOrginal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromItmNumOrginal(vItmNumOrginal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndGetItmSubFromItmNumOrginal(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromItmNumOrginal(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromItmNumOrginal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vItmNumOrginal = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmSubFromItmNumOrginal(vItmNumOrginal, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromItmNumOrginal(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndGetItmSubFromItmNumOrginal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromItmNumOrginalCompleted(object state) {
            if ((this.GetItmSubFromItmNumOrginalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmSubFromItmNumOrginalCompleted(this, new GetItmSubFromItmNumOrginalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromItmNumOrginalAsync(string vItmNumOrginal) {
            this.GetItmSubFromItmNumOrginalAsync(vItmNumOrginal, null);
        }
        
        public void GetItmSubFromItmNumOrginalAsync(string vItmNumOrginal, object userState) {
            if ((this.onBeginGetItmSubFromItmNumOrginalDelegate == null)) {
                this.onBeginGetItmSubFromItmNumOrginalDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmSubFromItmNumOrginal);
            }
            if ((this.onEndGetItmSubFromItmNumOrginalDelegate == null)) {
                this.onEndGetItmSubFromItmNumOrginalDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmSubFromItmNumOrginal);
            }
            if ((this.onGetItmSubFromItmNumOrginalCompletedDelegate == null)) {
                this.onGetItmSubFromItmNumOrginalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromItmNumOrginalCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmSubFromItmNumOrginalDelegate, new object[] {
                        vItmNumOrginal}, this.onEndGetItmSubFromItmNumOrginalDelegate, this.onGetItmSubFromItmNumOrginalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmSubFromBarcode(string vBarcode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmSubFromBarcode(vBarcode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> svcItems.EndGetItmSubFromBarcode(System.IAsyncResult result) {
            return base.Channel.EndGetItmSubFromBarcode(result);
        }
        
        private System.IAsyncResult OnBeginGetItmSubFromBarcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vBarcode = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmSubFromBarcode(vBarcode, callback, asyncState);
        }
        
        private object[] OnEndGetItmSubFromBarcode(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> retVal = ((svcItems)(this)).EndGetItmSubFromBarcode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmSubFromBarcodeCompleted(object state) {
            if ((this.GetItmSubFromBarcodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmSubFromBarcodeCompleted(this, new GetItmSubFromBarcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmSubFromBarcodeAsync(string vBarcode) {
            this.GetItmSubFromBarcodeAsync(vBarcode, null);
        }
        
        public void GetItmSubFromBarcodeAsync(string vBarcode, object userState) {
            if ((this.onBeginGetItmSubFromBarcodeDelegate == null)) {
                this.onBeginGetItmSubFromBarcodeDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmSubFromBarcode);
            }
            if ((this.onEndGetItmSubFromBarcodeDelegate == null)) {
                this.onEndGetItmSubFromBarcodeDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmSubFromBarcode);
            }
            if ((this.onGetItmSubFromBarcodeCompletedDelegate == null)) {
                this.onGetItmSubFromBarcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmSubFromBarcodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmSubFromBarcodeDelegate, new object[] {
                        vBarcode}, this.onEndGetItmSubFromBarcodeDelegate, this.onGetItmSubFromBarcodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetRowOfItm(System.Nullable<decimal> itmId, string type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfItm(itmId, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> svcItems.EndGetRowOfItm(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfItm(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> itmId = ((System.Nullable<decimal>)(inValues[0]));
            string type = ((string)(inValues[1]));
            return ((svcItems)(this)).BeginGetRowOfItm(itmId, type, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfItm(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> retVal = ((svcItems)(this)).EndGetRowOfItm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfItmCompleted(object state) {
            if ((this.GetRowOfItmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfItmCompleted(this, new GetRowOfItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfItmAsync(System.Nullable<decimal> itmId, string type) {
            this.GetRowOfItmAsync(itmId, type, null);
        }
        
        public void GetRowOfItmAsync(System.Nullable<decimal> itmId, string type, object userState) {
            if ((this.onBeginGetRowOfItmDelegate == null)) {
                this.onBeginGetRowOfItmDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetRowOfItm);
            }
            if ((this.onEndGetRowOfItmDelegate == null)) {
                this.onEndGetRowOfItmDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetRowOfItm);
            }
            if ((this.onGetRowOfItmCompletedDelegate == null)) {
                this.onGetRowOfItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfItmCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfItmDelegate, new object[] {
                        itmId,
                        type}, this.onEndGetRowOfItmDelegate, this.onGetRowOfItmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginSave(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems> vObsInvAdditionalItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> vObsInvItemsOffer, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> vObsInvItemsOrderLimit, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode> vObsInvItemsUnitsBarcode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits> vObsInvItemsOfferUnits, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vInvItemsRecord, vInvItemsUnitsRecords, vInvItemsAccRefRecords, vObsInvAdditionalItems, vObsInvItemsOffer, vObsInvItemsOrderLimit, vObsInvItemsUnitsBarcode, vObsInvItemsOfferUnits, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItems.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.INV.InvItems vInvItemsRecord = ((RENVAREX.Entities.INV.InvItems)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems> vObsInvAdditionalItems = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems>)(inValues[3]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> vObsInvItemsOffer = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer>)(inValues[4]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> vObsInvItemsOrderLimit = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit>)(inValues[5]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode> vObsInvItemsUnitsBarcode = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode>)(inValues[6]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits> vObsInvItemsOfferUnits = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits>)(inValues[7]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[8]));
            return ((svcItems)(this)).BeginSave(vInvItemsRecord, vInvItemsUnitsRecords, vInvItemsAccRefRecords, vObsInvAdditionalItems, vObsInvItemsOffer, vObsInvItemsOrderLimit, vObsInvItemsUnitsBarcode, vObsInvItemsOfferUnits, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcItems)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems> vObsInvAdditionalItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> vObsInvItemsOffer, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> vObsInvItemsOrderLimit, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode> vObsInvItemsUnitsBarcode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits> vObsInvItemsOfferUnits, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveAsync(vInvItemsRecord, vInvItemsUnitsRecords, vInvItemsAccRefRecords, vObsInvAdditionalItems, vObsInvItemsOffer, vObsInvItemsOrderLimit, vObsInvItemsUnitsBarcode, vObsInvItemsOfferUnits, vDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems> vObsInvAdditionalItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> vObsInvItemsOffer, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> vObsInvItemsOrderLimit, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode> vObsInvItemsUnitsBarcode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits> vObsInvItemsOfferUnits, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vInvItemsRecord,
                        vInvItemsUnitsRecords,
                        vInvItemsAccRefRecords,
                        vObsInvAdditionalItems,
                        vObsInvItemsOffer,
                        vObsInvItemsOrderLimit,
                        vObsInvItemsUnitsBarcode,
                        vObsInvItemsOfferUnits,
                        vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginDelete(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vItmId, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcItems.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((svcItems)(this)).BeginDelete(vItmId, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            string retVal = ((svcItems)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vItmId, vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vItmId,
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetMaxOfOrderKey(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfOrderKey(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcItems.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItems)(this)).BeginGetMaxOfOrderKey(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((svcItems)(this)).EndGetMaxOfOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfOrderKeyCompleted(this, new GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vItmMainId) {
            this.GetMaxOfOrderKeyAsync(vItmMainId, null);
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vItmMainId, object userState) {
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        vItmMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfItmNum(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcItems.EndGetMaxOfItmNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfItmNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfItmNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItems)(this)).BeginGetMaxOfItmNum(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfItmNum(System.IAsyncResult result) {
            string retVal = ((svcItems)(this)).EndGetMaxOfItmNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfItmNumCompleted(object state) {
            if ((this.GetMaxOfItmNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfItmNumCompleted(this, new GetMaxOfItmNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfItmNumAsync(System.Nullable<decimal> vItmMainId) {
            this.GetMaxOfItmNumAsync(vItmMainId, null);
        }
        
        public void GetMaxOfItmNumAsync(System.Nullable<decimal> vItmMainId, object userState) {
            if ((this.onBeginGetMaxOfItmNumDelegate == null)) {
                this.onBeginGetMaxOfItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetMaxOfItmNum);
            }
            if ((this.onEndGetMaxOfItmNumDelegate == null)) {
                this.onEndGetMaxOfItmNumDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetMaxOfItmNum);
            }
            if ((this.onGetMaxOfItmNumCompletedDelegate == null)) {
                this.onGetMaxOfItmNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfItmNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfItmNumDelegate, new object[] {
                        vItmMainId}, this.onEndGetMaxOfItmNumDelegate, this.onGetMaxOfItmNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmMainFlag(vItmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcItems.EndGetItmMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetItmMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetItmMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItems)(this)).BeginGetItmMainFlag(vItmMainId, callback, asyncState);
        }
        
        private object[] OnEndGetItmMainFlag(System.IAsyncResult result) {
            string retVal = ((svcItems)(this)).EndGetItmMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmMainFlagCompleted(object state) {
            if ((this.GetItmMainFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmMainFlagCompleted(this, new GetItmMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmMainFlagAsync(System.Nullable<decimal> vItmMainId) {
            this.GetItmMainFlagAsync(vItmMainId, null);
        }
        
        public void GetItmMainFlagAsync(System.Nullable<decimal> vItmMainId, object userState) {
            if ((this.onBeginGetItmMainFlagDelegate == null)) {
                this.onBeginGetItmMainFlagDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmMainFlag);
            }
            if ((this.onEndGetItmMainFlagDelegate == null)) {
                this.onEndGetItmMainFlagDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmMainFlag);
            }
            if ((this.onGetItmMainFlagCompletedDelegate == null)) {
                this.onGetItmMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmMainFlagDelegate, new object[] {
                        vItmMainId}, this.onEndGetItmMainFlagDelegate, this.onGetItmMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginChangeItmCollectionsWithOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeItmCollectionsWithOtherItm(vItmIdFrom, vItmIdTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItems.EndChangeItmCollectionsWithOtherItm(System.IAsyncResult result) {
            return base.Channel.EndChangeItmCollectionsWithOtherItm(result);
        }
        
        private System.IAsyncResult OnBeginChangeItmCollectionsWithOtherItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmIdFrom = ((decimal)(inValues[0]));
            decimal vItmIdTo = ((decimal)(inValues[1]));
            return ((svcItems)(this)).BeginChangeItmCollectionsWithOtherItm(vItmIdFrom, vItmIdTo, callback, asyncState);
        }
        
        private object[] OnEndChangeItmCollectionsWithOtherItm(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcItems)(this)).EndChangeItmCollectionsWithOtherItm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChangeItmCollectionsWithOtherItmCompleted(object state) {
            if ((this.ChangeItmCollectionsWithOtherItmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeItmCollectionsWithOtherItmCompleted(this, new ChangeItmCollectionsWithOtherItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeItmCollectionsWithOtherItmAsync(decimal vItmIdFrom, decimal vItmIdTo) {
            this.ChangeItmCollectionsWithOtherItmAsync(vItmIdFrom, vItmIdTo, null);
        }
        
        public void ChangeItmCollectionsWithOtherItmAsync(decimal vItmIdFrom, decimal vItmIdTo, object userState) {
            if ((this.onBeginChangeItmCollectionsWithOtherItmDelegate == null)) {
                this.onBeginChangeItmCollectionsWithOtherItmDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginChangeItmCollectionsWithOtherItm);
            }
            if ((this.onEndChangeItmCollectionsWithOtherItmDelegate == null)) {
                this.onEndChangeItmCollectionsWithOtherItmDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndChangeItmCollectionsWithOtherItm);
            }
            if ((this.onChangeItmCollectionsWithOtherItmCompletedDelegate == null)) {
                this.onChangeItmCollectionsWithOtherItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeItmCollectionsWithOtherItmCompleted);
            }
            base.InvokeAsync(this.onBeginChangeItmCollectionsWithOtherItmDelegate, new object[] {
                        vItmIdFrom,
                        vItmIdTo}, this.onEndChangeItmCollectionsWithOtherItmDelegate, this.onChangeItmCollectionsWithOtherItmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginMoveFromItmToOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveFromItmToOtherItm(vItmIdFrom, vItmIdTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItems.EndMoveFromItmToOtherItm(System.IAsyncResult result) {
            return base.Channel.EndMoveFromItmToOtherItm(result);
        }
        
        private System.IAsyncResult OnBeginMoveFromItmToOtherItm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmIdFrom = ((decimal)(inValues[0]));
            decimal vItmIdTo = ((decimal)(inValues[1]));
            return ((svcItems)(this)).BeginMoveFromItmToOtherItm(vItmIdFrom, vItmIdTo, callback, asyncState);
        }
        
        private object[] OnEndMoveFromItmToOtherItm(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcItems)(this)).EndMoveFromItmToOtherItm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMoveFromItmToOtherItmCompleted(object state) {
            if ((this.MoveFromItmToOtherItmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MoveFromItmToOtherItmCompleted(this, new MoveFromItmToOtherItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MoveFromItmToOtherItmAsync(decimal vItmIdFrom, decimal vItmIdTo) {
            this.MoveFromItmToOtherItmAsync(vItmIdFrom, vItmIdTo, null);
        }
        
        public void MoveFromItmToOtherItmAsync(decimal vItmIdFrom, decimal vItmIdTo, object userState) {
            if ((this.onBeginMoveFromItmToOtherItmDelegate == null)) {
                this.onBeginMoveFromItmToOtherItmDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginMoveFromItmToOtherItm);
            }
            if ((this.onEndMoveFromItmToOtherItmDelegate == null)) {
                this.onEndMoveFromItmToOtherItmDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndMoveFromItmToOtherItm);
            }
            if ((this.onMoveFromItmToOtherItmCompletedDelegate == null)) {
                this.onMoveFromItmToOtherItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveFromItmToOtherItmCompleted);
            }
            base.InvokeAsync(this.onBeginMoveFromItmToOtherItmDelegate, new object[] {
                        vItmIdFrom,
                        vItmIdTo}, this.onEndMoveFromItmToOtherItmDelegate, this.onMoveFromItmToOtherItmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItmMovmentNo(System.Nullable<decimal> vItmId, string vDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItmMovmentNo(vItmId, vDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndGetItmMovmentNo(System.IAsyncResult result) {
            return base.Channel.EndGetItmMovmentNo(result);
        }
        
        private System.IAsyncResult OnBeginGetItmMovmentNo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vItmId = ((System.Nullable<decimal>)(inValues[0]));
            string vDate = ((string)(inValues[1]));
            return ((svcItems)(this)).BeginGetItmMovmentNo(vItmId, vDate, callback, asyncState);
        }
        
        private object[] OnEndGetItmMovmentNo(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndGetItmMovmentNo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItmMovmentNoCompleted(object state) {
            if ((this.GetItmMovmentNoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItmMovmentNoCompleted(this, new GetItmMovmentNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItmMovmentNoAsync(System.Nullable<decimal> vItmId, string vDate) {
            this.GetItmMovmentNoAsync(vItmId, vDate, null);
        }
        
        public void GetItmMovmentNoAsync(System.Nullable<decimal> vItmId, string vDate, object userState) {
            if ((this.onBeginGetItmMovmentNoDelegate == null)) {
                this.onBeginGetItmMovmentNoDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItmMovmentNo);
            }
            if ((this.onEndGetItmMovmentNoDelegate == null)) {
                this.onEndGetItmMovmentNoDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItmMovmentNo);
            }
            if ((this.onGetItmMovmentNoCompletedDelegate == null)) {
                this.onGetItmMovmentNoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItmMovmentNoCompleted);
            }
            base.InvokeAsync(this.onBeginGetItmMovmentNoDelegate, new object[] {
                        vItmId,
                        vDate}, this.onEndGetItmMovmentNoDelegate, this.onGetItmMovmentNoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItems)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(this, new GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinMaxLast(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> svcItems.EndGetMinMaxLast(System.IAsyncResult result) {
            return base.Channel.EndGetMinMaxLast(result);
        }
        
        private System.IAsyncResult OnBeginGetMinMaxLast(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginGetMinMaxLast(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetMinMaxLast(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((svcItems)(this)).EndGetMinMaxLast(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMinMaxLastCompleted(object state) {
            if ((this.GetMinMaxLastCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMinMaxLastCompleted(this, new GetMinMaxLastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMinMaxLastAsync(decimal vItmId) {
            this.GetMinMaxLastAsync(vItmId, null);
        }
        
        public void GetMinMaxLastAsync(decimal vItmId, object userState) {
            if ((this.onBeginGetMinMaxLastDelegate == null)) {
                this.onBeginGetMinMaxLastDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetMinMaxLast);
            }
            if ((this.onEndGetMinMaxLastDelegate == null)) {
                this.onEndGetMinMaxLastDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetMinMaxLast);
            }
            if ((this.onGetMinMaxLastCompletedDelegate == null)) {
                this.onGetMinMaxLastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinMaxLastCompleted);
            }
            base.InvokeAsync(this.onBeginGetMinMaxLastDelegate, new object[] {
                        vItmId}, this.onEndGetMinMaxLastDelegate, this.onGetMinMaxLastCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginInvItemsUnitsBarcodeCount(string iTmUnitBcdBarcode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInvItemsUnitsBarcodeCount(iTmUnitBcdBarcode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndInvItemsUnitsBarcodeCount(System.IAsyncResult result) {
            return base.Channel.EndInvItemsUnitsBarcodeCount(result);
        }
        
        private System.IAsyncResult OnBeginInvItemsUnitsBarcodeCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string iTmUnitBcdBarcode = ((string)(inValues[0]));
            return ((svcItems)(this)).BeginInvItemsUnitsBarcodeCount(iTmUnitBcdBarcode, callback, asyncState);
        }
        
        private object[] OnEndInvItemsUnitsBarcodeCount(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndInvItemsUnitsBarcodeCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInvItemsUnitsBarcodeCountCompleted(object state) {
            if ((this.InvItemsUnitsBarcodeCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InvItemsUnitsBarcodeCountCompleted(this, new InvItemsUnitsBarcodeCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InvItemsUnitsBarcodeCountAsync(string iTmUnitBcdBarcode) {
            this.InvItemsUnitsBarcodeCountAsync(iTmUnitBcdBarcode, null);
        }
        
        public void InvItemsUnitsBarcodeCountAsync(string iTmUnitBcdBarcode, object userState) {
            if ((this.onBeginInvItemsUnitsBarcodeCountDelegate == null)) {
                this.onBeginInvItemsUnitsBarcodeCountDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginInvItemsUnitsBarcodeCount);
            }
            if ((this.onEndInvItemsUnitsBarcodeCountDelegate == null)) {
                this.onEndInvItemsUnitsBarcodeCountDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndInvItemsUnitsBarcodeCount);
            }
            if ((this.onInvItemsUnitsBarcodeCountCompletedDelegate == null)) {
                this.onInvItemsUnitsBarcodeCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInvItemsUnitsBarcodeCountCompleted);
            }
            base.InvokeAsync(this.onBeginInvItemsUnitsBarcodeCountDelegate, new object[] {
                        iTmUnitBcdBarcode}, this.onEndInvItemsUnitsBarcodeCountDelegate, this.onInvItemsUnitsBarcodeCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetInvAdditional_ItemsFromItmId(decimal vItmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvAdditional_ItemsFromItmId(vItmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvAdditional_Items> svcItems.EndGetInvAdditional_ItemsFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetInvAdditional_ItemsFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvAdditional_ItemsFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginGetInvAdditional_ItemsFromItmId(vItmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvAdditional_ItemsFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvAdditional_Items> retVal = ((svcItems)(this)).EndGetInvAdditional_ItemsFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvAdditional_ItemsFromItmIdCompleted(object state) {
            if ((this.GetInvAdditional_ItemsFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvAdditional_ItemsFromItmIdCompleted(this, new GetInvAdditional_ItemsFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvAdditional_ItemsFromItmIdAsync(decimal vItmId) {
            this.GetInvAdditional_ItemsFromItmIdAsync(vItmId, null);
        }
        
        public void GetInvAdditional_ItemsFromItmIdAsync(decimal vItmId, object userState) {
            if ((this.onBeginGetInvAdditional_ItemsFromItmIdDelegate == null)) {
                this.onBeginGetInvAdditional_ItemsFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetInvAdditional_ItemsFromItmId);
            }
            if ((this.onEndGetInvAdditional_ItemsFromItmIdDelegate == null)) {
                this.onEndGetInvAdditional_ItemsFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetInvAdditional_ItemsFromItmId);
            }
            if ((this.onGetInvAdditional_ItemsFromItmIdCompletedDelegate == null)) {
                this.onGetInvAdditional_ItemsFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvAdditional_ItemsFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvAdditional_ItemsFromItmIdDelegate, new object[] {
                        vItmId}, this.onEndGetInvAdditional_ItemsFromItmIdDelegate, this.onGetInvAdditional_ItemsFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetInvItemsOfferFromItmId(decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvItemsOfferFromItmId(itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> svcItems.EndGetInvItemsOfferFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetInvItemsOfferFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvItemsOfferFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmId = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginGetInvItemsOfferFromItmId(itmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvItemsOfferFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> retVal = ((svcItems)(this)).EndGetInvItemsOfferFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvItemsOfferFromItmIdCompleted(object state) {
            if ((this.GetInvItemsOfferFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetInvItemsOfferFromItmIdCompleted(this, new GetInvItemsOfferFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvItemsOfferFromItmIdAsync(decimal itmId) {
            this.GetInvItemsOfferFromItmIdAsync(itmId, null);
        }
        
        public void GetInvItemsOfferFromItmIdAsync(decimal itmId, object userState) {
            if ((this.onBeginGetInvItemsOfferFromItmIdDelegate == null)) {
                this.onBeginGetInvItemsOfferFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetInvItemsOfferFromItmId);
            }
            if ((this.onEndGetInvItemsOfferFromItmIdDelegate == null)) {
                this.onEndGetInvItemsOfferFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetInvItemsOfferFromItmId);
            }
            if ((this.onGetInvItemsOfferFromItmIdCompletedDelegate == null)) {
                this.onGetInvItemsOfferFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvItemsOfferFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvItemsOfferFromItmIdDelegate, new object[] {
                        itmId}, this.onEndGetInvItemsOfferFromItmIdDelegate, this.onGetInvItemsOfferFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItemsUnitsBarcode_UnitsFromItmId(System.Nullable<decimal> itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemsUnitsBarcode_UnitsFromItmId(itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsUnitsBarcode_Units> svcItems.EndGetItemsUnitsBarcode_UnitsFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetItemsUnitsBarcode_UnitsFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetItemsUnitsBarcode_UnitsFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> itmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItems)(this)).BeginGetItemsUnitsBarcode_UnitsFromItmId(itmId, callback, asyncState);
        }
        
        private object[] OnEndGetItemsUnitsBarcode_UnitsFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsUnitsBarcode_Units> retVal = ((svcItems)(this)).EndGetItemsUnitsBarcode_UnitsFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemsUnitsBarcode_UnitsFromItmIdCompleted(object state) {
            if ((this.GetItemsUnitsBarcode_UnitsFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItemsUnitsBarcode_UnitsFromItmIdCompleted(this, new GetItemsUnitsBarcode_UnitsFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemsUnitsBarcode_UnitsFromItmIdAsync(System.Nullable<decimal> itmId) {
            this.GetItemsUnitsBarcode_UnitsFromItmIdAsync(itmId, null);
        }
        
        public void GetItemsUnitsBarcode_UnitsFromItmIdAsync(System.Nullable<decimal> itmId, object userState) {
            if ((this.onBeginGetItemsUnitsBarcode_UnitsFromItmIdDelegate == null)) {
                this.onBeginGetItemsUnitsBarcode_UnitsFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItemsUnitsBarcode_UnitsFromItmId);
            }
            if ((this.onEndGetItemsUnitsBarcode_UnitsFromItmIdDelegate == null)) {
                this.onEndGetItemsUnitsBarcode_UnitsFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItemsUnitsBarcode_UnitsFromItmId);
            }
            if ((this.onGetItemsUnitsBarcode_UnitsFromItmIdCompletedDelegate == null)) {
                this.onGetItemsUnitsBarcode_UnitsFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemsUnitsBarcode_UnitsFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemsUnitsBarcode_UnitsFromItmIdDelegate, new object[] {
                        itmId}, this.onEndGetItemsUnitsBarcode_UnitsFromItmIdDelegate, this.onGetItemsUnitsBarcode_UnitsFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItemsOfferUnits_UnitsFromItmId(System.Nullable<decimal> itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemsOfferUnits_UnitsFromItmId(itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsOfferUnits_Units> svcItems.EndGetItemsOfferUnits_UnitsFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetItemsOfferUnits_UnitsFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetItemsOfferUnits_UnitsFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> itmId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcItems)(this)).BeginGetItemsOfferUnits_UnitsFromItmId(itmId, callback, asyncState);
        }
        
        private object[] OnEndGetItemsOfferUnits_UnitsFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsOfferUnits_Units> retVal = ((svcItems)(this)).EndGetItemsOfferUnits_UnitsFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemsOfferUnits_UnitsFromItmIdCompleted(object state) {
            if ((this.GetItemsOfferUnits_UnitsFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItemsOfferUnits_UnitsFromItmIdCompleted(this, new GetItemsOfferUnits_UnitsFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemsOfferUnits_UnitsFromItmIdAsync(System.Nullable<decimal> itmId) {
            this.GetItemsOfferUnits_UnitsFromItmIdAsync(itmId, null);
        }
        
        public void GetItemsOfferUnits_UnitsFromItmIdAsync(System.Nullable<decimal> itmId, object userState) {
            if ((this.onBeginGetItemsOfferUnits_UnitsFromItmIdDelegate == null)) {
                this.onBeginGetItemsOfferUnits_UnitsFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItemsOfferUnits_UnitsFromItmId);
            }
            if ((this.onEndGetItemsOfferUnits_UnitsFromItmIdDelegate == null)) {
                this.onEndGetItemsOfferUnits_UnitsFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItemsOfferUnits_UnitsFromItmId);
            }
            if ((this.onGetItemsOfferUnits_UnitsFromItmIdCompletedDelegate == null)) {
                this.onGetItemsOfferUnits_UnitsFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemsOfferUnits_UnitsFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemsOfferUnits_UnitsFromItmIdDelegate, new object[] {
                        itmId}, this.onEndGetItemsOfferUnits_UnitsFromItmIdDelegate, this.onGetItemsOfferUnits_UnitsFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetOrderLimit_StorFromItmId(decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOrderLimit_StorFromItmId(itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.OrderLimit_Stor> svcItems.EndGetOrderLimit_StorFromItmId(System.IAsyncResult result) {
            return base.Channel.EndGetOrderLimit_StorFromItmId(result);
        }
        
        private System.IAsyncResult OnBeginGetOrderLimit_StorFromItmId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal itmId = ((decimal)(inValues[0]));
            return ((svcItems)(this)).BeginGetOrderLimit_StorFromItmId(itmId, callback, asyncState);
        }
        
        private object[] OnEndGetOrderLimit_StorFromItmId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.OrderLimit_Stor> retVal = ((svcItems)(this)).EndGetOrderLimit_StorFromItmId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOrderLimit_StorFromItmIdCompleted(object state) {
            if ((this.GetOrderLimit_StorFromItmIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOrderLimit_StorFromItmIdCompleted(this, new GetOrderLimit_StorFromItmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOrderLimit_StorFromItmIdAsync(decimal itmId) {
            this.GetOrderLimit_StorFromItmIdAsync(itmId, null);
        }
        
        public void GetOrderLimit_StorFromItmIdAsync(decimal itmId, object userState) {
            if ((this.onBeginGetOrderLimit_StorFromItmIdDelegate == null)) {
                this.onBeginGetOrderLimit_StorFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetOrderLimit_StorFromItmId);
            }
            if ((this.onEndGetOrderLimit_StorFromItmIdDelegate == null)) {
                this.onEndGetOrderLimit_StorFromItmIdDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetOrderLimit_StorFromItmId);
            }
            if ((this.onGetOrderLimit_StorFromItmIdCompletedDelegate == null)) {
                this.onGetOrderLimit_StorFromItmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOrderLimit_StorFromItmIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetOrderLimit_StorFromItmIdDelegate, new object[] {
                        itmId}, this.onEndGetOrderLimit_StorFromItmIdDelegate, this.onGetOrderLimit_StorFromItmIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginDeleteAllItemsHaveNoMovement(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAllItemsHaveNoMovement(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItems.EndDeleteAllItemsHaveNoMovement(System.IAsyncResult result) {
            return base.Channel.EndDeleteAllItemsHaveNoMovement(result);
        }
        
        private System.IAsyncResult OnBeginDeleteAllItemsHaveNoMovement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItems)(this)).BeginDeleteAllItemsHaveNoMovement(callback, asyncState);
        }
        
        private object[] OnEndDeleteAllItemsHaveNoMovement(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcItems)(this)).EndDeleteAllItemsHaveNoMovement(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteAllItemsHaveNoMovementCompleted(object state) {
            if ((this.DeleteAllItemsHaveNoMovementCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAllItemsHaveNoMovementCompleted(this, new DeleteAllItemsHaveNoMovementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAllItemsHaveNoMovementAsync() {
            this.DeleteAllItemsHaveNoMovementAsync(null);
        }
        
        public void DeleteAllItemsHaveNoMovementAsync(object userState) {
            if ((this.onBeginDeleteAllItemsHaveNoMovementDelegate == null)) {
                this.onBeginDeleteAllItemsHaveNoMovementDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginDeleteAllItemsHaveNoMovement);
            }
            if ((this.onEndDeleteAllItemsHaveNoMovementDelegate == null)) {
                this.onEndDeleteAllItemsHaveNoMovementDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndDeleteAllItemsHaveNoMovement);
            }
            if ((this.onDeleteAllItemsHaveNoMovementCompletedDelegate == null)) {
                this.onDeleteAllItemsHaveNoMovementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAllItemsHaveNoMovementCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAllItemsHaveNoMovementDelegate, null, this.onEndDeleteAllItemsHaveNoMovementDelegate, this.onDeleteAllItemsHaveNoMovementCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginSaveMarketCost(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> obsInvItemsMarketCostRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMarketCost(obsInvItemsMarketCostRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcItems.EndSaveMarketCost(System.IAsyncResult result) {
            return base.Channel.EndSaveMarketCost(result);
        }
        
        private System.IAsyncResult OnBeginSaveMarketCost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> obsInvItemsMarketCostRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost>)(inValues[0]));
            return ((svcItems)(this)).BeginSaveMarketCost(obsInvItemsMarketCostRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveMarketCost(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcItems)(this)).EndSaveMarketCost(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMarketCostCompleted(object state) {
            if ((this.SaveMarketCostCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMarketCostCompleted(this, new SaveMarketCostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMarketCostAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> obsInvItemsMarketCostRecords) {
            this.SaveMarketCostAsync(obsInvItemsMarketCostRecords, null);
        }
        
        public void SaveMarketCostAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> obsInvItemsMarketCostRecords, object userState) {
            if ((this.onBeginSaveMarketCostDelegate == null)) {
                this.onBeginSaveMarketCostDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginSaveMarketCost);
            }
            if ((this.onEndSaveMarketCostDelegate == null)) {
                this.onEndSaveMarketCostDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndSaveMarketCost);
            }
            if ((this.onSaveMarketCostCompletedDelegate == null)) {
                this.onSaveMarketCostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMarketCostCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMarketCostDelegate, new object[] {
                        obsInvItemsMarketCostRecords}, this.onEndSaveMarketCostDelegate, this.onSaveMarketCostCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginUpdateCostLastBuyPrice(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCostLastBuyPrice(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcItems.EndUpdateCostLastBuyPrice(System.IAsyncResult result) {
            return base.Channel.EndUpdateCostLastBuyPrice(result);
        }
        
        private System.IAsyncResult OnBeginUpdateCostLastBuyPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcItems)(this)).BeginUpdateCostLastBuyPrice(callback, asyncState);
        }
        
        private object[] OnEndUpdateCostLastBuyPrice(System.IAsyncResult result) {
            int retVal = ((svcItems)(this)).EndUpdateCostLastBuyPrice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCostLastBuyPriceCompleted(object state) {
            if ((this.UpdateCostLastBuyPriceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCostLastBuyPriceCompleted(this, new UpdateCostLastBuyPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCostLastBuyPriceAsync() {
            this.UpdateCostLastBuyPriceAsync(null);
        }
        
        public void UpdateCostLastBuyPriceAsync(object userState) {
            if ((this.onBeginUpdateCostLastBuyPriceDelegate == null)) {
                this.onBeginUpdateCostLastBuyPriceDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginUpdateCostLastBuyPrice);
            }
            if ((this.onEndUpdateCostLastBuyPriceDelegate == null)) {
                this.onEndUpdateCostLastBuyPriceDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndUpdateCostLastBuyPrice);
            }
            if ((this.onUpdateCostLastBuyPriceCompletedDelegate == null)) {
                this.onUpdateCostLastBuyPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCostLastBuyPriceCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCostLastBuyPriceDelegate, null, this.onEndUpdateCostLastBuyPriceDelegate, this.onUpdateCostLastBuyPriceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcItems.BeginGetItemsMarketCost_Itm(System.Nullable<decimal> itmId, System.Nullable<decimal> itmMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemsMarketCost_Itm(itmId, itmMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsMarketCost_Itm> svcItems.EndGetItemsMarketCost_Itm(System.IAsyncResult result) {
            return base.Channel.EndGetItemsMarketCost_Itm(result);
        }
        
        private System.IAsyncResult OnBeginGetItemsMarketCost_Itm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> itmId = ((System.Nullable<decimal>)(inValues[0]));
            System.Nullable<decimal> itmMainId = ((System.Nullable<decimal>)(inValues[1]));
            return ((svcItems)(this)).BeginGetItemsMarketCost_Itm(itmId, itmMainId, callback, asyncState);
        }
        
        private object[] OnEndGetItemsMarketCost_Itm(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsMarketCost_Itm> retVal = ((svcItems)(this)).EndGetItemsMarketCost_Itm(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemsMarketCost_ItmCompleted(object state) {
            if ((this.GetItemsMarketCost_ItmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItemsMarketCost_ItmCompleted(this, new GetItemsMarketCost_ItmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemsMarketCost_ItmAsync(System.Nullable<decimal> itmId, System.Nullable<decimal> itmMainId) {
            this.GetItemsMarketCost_ItmAsync(itmId, itmMainId, null);
        }
        
        public void GetItemsMarketCost_ItmAsync(System.Nullable<decimal> itmId, System.Nullable<decimal> itmMainId, object userState) {
            if ((this.onBeginGetItemsMarketCost_ItmDelegate == null)) {
                this.onBeginGetItemsMarketCost_ItmDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginGetItemsMarketCost_Itm);
            }
            if ((this.onEndGetItemsMarketCost_ItmDelegate == null)) {
                this.onEndGetItemsMarketCost_ItmDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndGetItemsMarketCost_Itm);
            }
            if ((this.onGetItemsMarketCost_ItmCompletedDelegate == null)) {
                this.onGetItemsMarketCost_ItmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemsMarketCost_ItmCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemsMarketCost_ItmDelegate, new object[] {
                        itmId,
                        itmMainId}, this.onEndGetItemsMarketCost_ItmDelegate, this.onGetItemsMarketCost_ItmCompletedDelegate, userState);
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
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndOpen);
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
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcItems>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcItems>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.InvItemsService.svcItems CreateChannel() {
            return new svcItemsClientChannel(this);
        }
        
        private class svcItemsClientChannel : ChannelBase<svcItems>, svcItems {
            
            public svcItemsClientChannel(System.ServiceModel.ClientBase<svcItems> client) : 
                    base(client) {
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
            
            public System.IAsyncResult BeginListInvItems(decimal lstInvItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lstInvItems;
                System.IAsyncResult _result = base.BeginInvoke("ListInvItems", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("ListInvItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListInvItemsSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListInvItemsSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndListInvItemsSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("ListInvItemsSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListInvItemsStoresQuantityV(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                System.IAsyncResult _result = base.BeginInvoke("ListInvItemsStoresQuantityV", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndListInvItemsStoresQuantityV(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(base.EndInvoke("ListInvItemsStoresQuantityV", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListInvItemsAccRef_Accounts(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                System.IAsyncResult _result = base.BeginInvoke("ListInvItemsAccRef_Accounts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> EndListInvItemsAccRef_Accounts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsAccRef_Accounts>)(base.EndInvoke("ListInvItemsAccRef_Accounts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListInvItemsUnits(decimal vItm_Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItm_Id;
                System.IAsyncResult _result = base.BeginInvoke("ListInvItemsUnits", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> EndListInvItemsUnits(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits>)(base.EndInvoke("ListInvItemsUnits", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsItmNumExistAll(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("IsItmNumExistAll", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsItmNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsItmNumExistAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubItemsCount(decimal vItmMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubItemsCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubItemsCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubItemsCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsItmNumExistMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("IsItmNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsItmNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsItmNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsItmNumExistSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("IsItmNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsItmNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsItmNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmNumSub(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmId(System.Nullable<decimal> vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmOrderKeyFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmOrderKeyFromItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetItmOrderKeyFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<GetOrderKey>)(base.EndInvoke("GetItmOrderKeyFromItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmNumMain(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmFromItmNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmFromItmNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmFromItmNum(string itmNum, string type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = itmNum;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetItmFromItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> EndGetItmFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity>)(base.EndInvoke("GetItmFromItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmSubFromItmNum(string vItmNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNum;
                System.IAsyncResult _result = base.BeginInvoke("GetItmSubFromItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmSubFromItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmSubFromItmNumOrginal(string vItmNumOrginal, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmNumOrginal;
                System.IAsyncResult _result = base.BeginInvoke("GetItmSubFromItmNumOrginal", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromItmNumOrginal(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmSubFromItmNumOrginal", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmSubFromBarcode(string vBarcode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vBarcode;
                System.IAsyncResult _result = base.BeginInvoke("GetItmSubFromBarcode", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> EndGetItmSubFromBarcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItems>)(base.EndInvoke("GetItmSubFromBarcode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfItm(System.Nullable<decimal> itmId, string type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = itmId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfItm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> EndGetRowOfItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsEntity>)(base.EndInvoke("GetRowOfItm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.INV.InvItems vInvItemsRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnits> vInvItemsUnitsRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsAccRef> vInvItemsAccRefRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvAdditionalItems> vObsInvAdditionalItems, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> vObsInvItemsOffer, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOrderLimit> vObsInvItemsOrderLimit, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsUnitsBarcode> vObsInvItemsUnitsBarcode, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOfferUnits> vObsInvItemsOfferUnits, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[9];
                _args[0] = vInvItemsRecord;
                _args[1] = vInvItemsUnitsRecords;
                _args[2] = vInvItemsAccRefRecords;
                _args[3] = vObsInvAdditionalItems;
                _args[4] = vObsInvItemsOffer;
                _args[5] = vObsInvItemsOrderLimit;
                _args[6] = vObsInvItemsUnitsBarcode;
                _args[7] = vObsInvItemsOfferUnits;
                _args[8] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Nullable<decimal> vItmId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmId;
                _args[1] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfItmNum(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfItmNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfItmNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfItmNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmMainFlag(System.Nullable<decimal> vItmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetItmMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetItmMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetItmMainFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChangeItmCollectionsWithOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmIdFrom;
                _args[1] = vItmIdTo;
                System.IAsyncResult _result = base.BeginInvoke("ChangeItmCollectionsWithOtherItm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndChangeItmCollectionsWithOtherItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("ChangeItmCollectionsWithOtherItm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMoveFromItmToOtherItm(decimal vItmIdFrom, decimal vItmIdTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmIdFrom;
                _args[1] = vItmIdTo;
                System.IAsyncResult _result = base.BeginInvoke("MoveFromItmToOtherItm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndMoveFromItmToOtherItm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("MoveFromItmToOtherItm", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItmMovmentNo(System.Nullable<decimal> vItmId, string vDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vItmId;
                _args[1] = vDate;
                System.IAsyncResult _result = base.BeginInvoke("GetItmMovmentNo", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetItmMovmentNo(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetItmMovmentNo", _args, result)));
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
            
            public System.IAsyncResult BeginGetMinMaxLast(decimal vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetMinMaxLast", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetMinMaxLast(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetMinMaxLast", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInvItemsUnitsBarcodeCount(string iTmUnitBcdBarcode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = iTmUnitBcdBarcode;
                System.IAsyncResult _result = base.BeginInvoke("InvItemsUnitsBarcodeCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndInvItemsUnitsBarcodeCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("InvItemsUnitsBarcodeCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvAdditional_ItemsFromItmId(decimal vItmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vItmId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvAdditional_ItemsFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvAdditional_Items> EndGetInvAdditional_ItemsFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvAdditional_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvAdditional_Items>)(base.EndInvoke("GetInvAdditional_ItemsFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvItemsOfferFromItmId(decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemsOfferFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> EndGetInvItemsOfferFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsOffer>)(base.EndInvoke("GetInvItemsOfferFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItemsUnitsBarcode_UnitsFromItmId(System.Nullable<decimal> itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmId;
                System.IAsyncResult _result = base.BeginInvoke("GetItemsUnitsBarcode_UnitsFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsUnitsBarcode_Units> EndGetItemsUnitsBarcode_UnitsFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsUnitsBarcode_Units> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsUnitsBarcode_Units>)(base.EndInvoke("GetItemsUnitsBarcode_UnitsFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItemsOfferUnits_UnitsFromItmId(System.Nullable<decimal> itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmId;
                System.IAsyncResult _result = base.BeginInvoke("GetItemsOfferUnits_UnitsFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsOfferUnits_Units> EndGetItemsOfferUnits_UnitsFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsOfferUnits_Units> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvItemsOfferUnits_Units>)(base.EndInvoke("GetItemsOfferUnits_UnitsFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOrderLimit_StorFromItmId(decimal itmId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = itmId;
                System.IAsyncResult _result = base.BeginInvoke("GetOrderLimit_StorFromItmId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.OrderLimit_Stor> EndGetOrderLimit_StorFromItmId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.OrderLimit_Stor> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.OrderLimit_Stor>)(base.EndInvoke("GetOrderLimit_StorFromItmId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteAllItemsHaveNoMovement(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DeleteAllItemsHaveNoMovement", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteAllItemsHaveNoMovement(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteAllItemsHaveNoMovement", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMarketCost(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> obsInvItemsMarketCostRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsInvItemsMarketCostRecords;
                System.IAsyncResult _result = base.BeginInvoke("SaveMarketCost", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveMarketCost(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveMarketCost", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateCostLastBuyPrice(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("UpdateCostLastBuyPrice", _args, callback, asyncState);
                return _result;
            }
            
            public int EndUpdateCostLastBuyPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("UpdateCostLastBuyPrice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItemsMarketCost_Itm(System.Nullable<decimal> itmId, System.Nullable<decimal> itmMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = itmId;
                _args[1] = itmMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetItemsMarketCost_Itm", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsMarketCost_Itm> EndGetItemsMarketCost_Itm(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsMarketCost_Itm> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ItemsMarketCost_Itm>)(base.EndInvoke("GetItemsMarketCost_Itm", _args, result)));
                return _result;
            }
        }
    }
}

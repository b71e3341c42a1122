namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<svcInvoices>, svcInvoices {
        private System.IAsyncResult OnBeginSaveInvItemStorePrices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal storeIdOrDepartId = ((decimal)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices>)(inValues[1]));
            return ((svcInvoices)(this)).BeginSaveInvItemStorePrices(storeIdOrDepartId, vList, callback, asyncState);
        }
        
        private object[] OnEndSaveInvItemStorePrices(System.IAsyncResult result) {
            string retVal = ((svcInvoices)(this)).EndSaveInvItemStorePrices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveInvItemStorePricesCompleted(object state) {
            if ((this.SaveInvItemStorePricesCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveInvItemStorePricesCompleted(this, new SaveInvItemStorePricesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveInvItemStorePricesAsync(decimal storeIdOrDepartId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> vList) {
            this.SaveInvItemStorePricesAsync(storeIdOrDepartId, vList, null);
        }
        
        /// <remarks/>
        public void SaveInvItemStorePricesAsync(decimal storeIdOrDepartId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvItemStorePrices> vList, object userState) {
            if ((this.onBeginSaveInvItemStorePricesDelegate == null)) {
                this.onBeginSaveInvItemStorePricesDelegate = new BeginOperationDelegate(this.OnBeginSaveInvItemStorePrices);
            }
            if ((this.onEndSaveInvItemStorePricesDelegate == null)) {
                this.onEndSaveInvItemStorePricesDelegate = new EndOperationDelegate(this.OnEndSaveInvItemStorePrices);
            }
            if ((this.onSaveInvItemStorePricesCompletedDelegate == null)) {
                this.onSaveInvItemStorePricesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvItemStorePricesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveInvItemStorePricesDelegate, new object[] {
                        storeIdOrDepartId,
                        vList}, this.onEndSaveInvItemStorePricesDelegate, this.onSaveInvItemStorePricesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginListInvOfferSettings(decimal offerGroupId, decimal storId, decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvOfferSettings(offerGroupId, storId, accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> svcInvoices.EndListInvOfferSettings(System.IAsyncResult result) {
            return base.Channel.EndListInvOfferSettings(result);
        }
        
        private System.IAsyncResult OnBeginListInvOfferSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal offerGroupId = ((decimal)(inValues[0]));
            decimal storId = ((decimal)(inValues[1]));
            decimal accId = ((decimal)(inValues[2]));
            return ((svcInvoices)(this)).BeginListInvOfferSettings(offerGroupId, storId, accId, callback, asyncState);
        }
        
        private object[] OnEndListInvOfferSettings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> retVal = ((svcInvoices)(this)).EndListInvOfferSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvOfferSettingsCompleted(object state) {
            if ((this.ListInvOfferSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.ListInvOfferSettingsCompleted(this, new ListInvOfferSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListInvOfferSettingsAsync(decimal offerGroupId, decimal storId, decimal accId) {
            this.ListInvOfferSettingsAsync(offerGroupId, storId, accId, null);
        }
        
        /// <remarks/>
        public void ListInvOfferSettingsAsync(decimal offerGroupId, decimal storId, decimal accId, object userState) {
            if ((this.onBeginListInvOfferSettingsDelegate == null)) {
                this.onBeginListInvOfferSettingsDelegate = new BeginOperationDelegate(this.OnBeginListInvOfferSettings);
            }
            if ((this.onEndListInvOfferSettingsDelegate == null)) {
                this.onEndListInvOfferSettingsDelegate = new EndOperationDelegate(this.OnEndListInvOfferSettings);
            }
            if ((this.onListInvOfferSettingsCompletedDelegate == null)) {
                this.onListInvOfferSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvOfferSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginListInvOfferSettingsDelegate, new object[] {
                        offerGroupId,
                        storId,
                        accId}, this.onEndListInvOfferSettingsDelegate, this.onListInvOfferSettingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginListInvOfferSettingsDate(string startDate, string endDate, decimal storId, decimal accId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListInvOfferSettingsDate(startDate, endDate, storId, accId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> svcInvoices.EndListInvOfferSettingsDate(System.IAsyncResult result) {
            return base.Channel.EndListInvOfferSettingsDate(result);
        }
        
        private System.IAsyncResult OnBeginListInvOfferSettingsDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string startDate = ((string)(inValues[0]));
            string endDate = ((string)(inValues[1]));
            decimal storId = ((decimal)(inValues[2]));
            decimal accId = ((decimal)(inValues[3]));
            return ((svcInvoices)(this)).BeginListInvOfferSettingsDate(startDate, endDate, storId, accId, callback, asyncState);
        }
        
        private object[] OnEndListInvOfferSettingsDate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> retVal = ((svcInvoices)(this)).EndListInvOfferSettingsDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListInvOfferSettingsDateCompleted(object state) {
            if ((this.ListInvOfferSettingsDateCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.ListInvOfferSettingsDateCompleted(this, new ListInvOfferSettingsDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListInvOfferSettingsDateAsync(string startDate, string endDate, decimal storId, decimal accId) {
            this.ListInvOfferSettingsDateAsync(startDate, endDate, storId, accId, null);
        }
        
        /// <remarks/>
        public void ListInvOfferSettingsDateAsync(string startDate, string endDate, decimal storId, decimal accId, object userState) {
            if ((this.onBeginListInvOfferSettingsDateDelegate == null)) {
                this.onBeginListInvOfferSettingsDateDelegate = new BeginOperationDelegate(this.OnBeginListInvOfferSettingsDate);
            }
            if ((this.onEndListInvOfferSettingsDateDelegate == null)) {
                this.onEndListInvOfferSettingsDateDelegate = new EndOperationDelegate(this.OnEndListInvOfferSettingsDate);
            }
            if ((this.onListInvOfferSettingsDateCompletedDelegate == null)) {
                this.onListInvOfferSettingsDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListInvOfferSettingsDateCompleted);
            }
            base.InvokeAsync(this.onBeginListInvOfferSettingsDateDelegate, new object[] {
                        startDate,
                        endDate,
                        storId,
                        accId}, this.onEndListInvOfferSettingsDateDelegate, this.onListInvOfferSettingsDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcInvoices.BeginSaveListInvOfferSettings(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> vList, System.Collections.ObjectModel.ObservableCollection<decimal> vDeleteList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveListInvOfferSettings(vList, vDeleteList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcInvoices.EndSaveListInvOfferSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveListInvOfferSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveListInvOfferSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> vList = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<decimal> vDeleteList = ((System.Collections.ObjectModel.ObservableCollection<decimal>)(inValues[1]));
            return ((svcInvoices)(this)).BeginSaveListInvOfferSettings(vList, vDeleteList, callback, asyncState);
        }
        
        private object[] OnEndSaveListInvOfferSettings(System.IAsyncResult result) {
            string retVal = ((svcInvoices)(this)).EndSaveListInvOfferSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveListInvOfferSettingsCompleted(object state) {
            if ((this.SaveListInvOfferSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveListInvOfferSettingsCompleted(this, new SaveListInvOfferSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveListInvOfferSettingsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> vList, System.Collections.ObjectModel.ObservableCollection<decimal> vDeleteList) {
            this.SaveListInvOfferSettingsAsync(vList, vDeleteList, null);
        }
        
        /// <remarks/>
        public void SaveListInvOfferSettingsAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> vList, System.Collections.ObjectModel.ObservableCollection<decimal> vDeleteList, object userState) {
            if ((this.onBeginSaveListInvOfferSettingsDelegate == null)) {
                this.onBeginSaveListInvOfferSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveListInvOfferSettings);
            }
            if ((this.onEndSaveListInvOfferSettingsDelegate == null)) {
                this.onEndSaveListInvOfferSettingsDelegate = new EndOperationDelegate(this.OnEndSaveListInvOfferSettings);
            }
            if ((this.onSaveListInvOfferSettingsCompletedDelegate == null)) {
                this.onSaveListInvOfferSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveListInvOfferSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveListInvOfferSettingsDelegate, new object[] {
                        vList,
                        vDeleteList}, this.onEndSaveListInvOfferSettingsDelegate, this.onSaveListInvOfferSettingsCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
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
                System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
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
        
        protected override svcInvoices CreateChannel() {
            return new svcInvoicesClientChannel(this);
        }
        
        private partial class svcInvoicesClientChannel : System.ServiceModel.ClientBase<svcInvoices>.ChannelBase<svcInvoices>, svcInvoices {
            
            public svcInvoicesClientChannel(System.ServiceModel.ClientBase<svcInvoices> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginInsertAndGetOfferSettingsFromMainItem(System.Nullable<decimal> itmMainId, System.Collections.Generic.Dictionary<string, string> dic, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = itmMainId;
                _args[1] = dic;
                System.IAsyncResult _result = base.BeginInvoke("InsertAndGetOfferSettingsFromMainItem", _args, callback, asyncState);
                return _result;
            }
            
            public string EndInsertAndGetOfferSettingsFromMainItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("InsertAndGetOfferSettingsFromMainItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateDateForOfferSetting(System.Collections.Generic.Dictionary<string, string> dicDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dicDate;
                System.IAsyncResult _result = base.BeginInvoke("UpdateDateForOfferSetting", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndUpdateDateForOfferSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(base.EndInvoke("UpdateDateForOfferSetting", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMergeDuplicate(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vListInvoicesDItems, int vMode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vListInvoicesDItems;
                _args[1] = vMode;
                System.IAsyncResult _result = base.BeginInvoke("MergeDuplicate", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> EndMergeDuplicate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(base.EndInvoke("MergeDuplicate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateInvItemsSerial(System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> vList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vList;
                System.IAsyncResult _result = base.BeginInvoke("UpdateInvItemsSerial", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUpdateInvItemsSerial(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateInvItemsSerial", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvOfferSettings(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvOfferSetting;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvOfferSettings", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.INV.InvOfferSettings EndSaveInvOfferSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvOfferSettings _result = ((RENVAREX.Entities.INV.InvOfferSettings)(base.EndInvoke("SaveInvOfferSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteInvOfferSettings(RENVAREX.Entities.INV.InvOfferSettings vInvOfferSetting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvOfferSetting;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvOfferSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDeleteInvOfferSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeleteInvOfferSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGroupItems(decimal vGroupItemId, decimal storeIdOrDepartId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vGroupItemId;
                _args[1] = storeIdOrDepartId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupItems", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> EndGetGroupItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvOfferSettings>)(base.EndInvoke("GetGroupItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvItemById(decimal vItmId, decimal storeIdOrDepartId, decimal vUnitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vItmId;
                _args[1] = storeIdOrDepartId;
                _args[2] = vUnitId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvItemById", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.INV.InvItemStorePrices EndGetInvItemById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.INV.InvItemStorePrices _result = ((RENVAREX.Entities.INV.InvItemStorePrices)(base.EndInvoke("GetInvItemById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetValueFromInvId(decimal vInvId, string vColumnVame, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vInvId;
                _args[1] = vColumnVame;
                System.IAsyncResult _result = base.BeginInvoke("GetValueFromInvId", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndGetValueFromInvId(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetValueFromInvId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateOfferPriceInDataBase(RENVAREX.Entities.INV.InvOfferSettings vInvOffers, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vInvOffers;
                System.IAsyncResult _result = base.BeginInvoke("UpdateOfferPriceInDataBase", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUpdateOfferPriceInDataBase(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateOfferPriceInDataBase", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvInvoiceShowListByInvIdPrime(string invKeyPraime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invKeyPraime;
                System.IAsyncResult _result = base.BeginInvoke("GetInvInvoiceShowListByInvIdPrime", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoiceShowList> EndGetInvInvoiceShowListByInvIdPrime(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoiceShowList> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvInvoiceShowList>)(base.EndInvoke("GetInvInvoiceShowListByInvIdPrime", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvPosUserAdmin(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetInvPosUserAdmin", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosUserAdmin> EndGetInvPosUserAdmin(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosUserAdmin> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosUserAdmin>)(base.EndInvoke("GetInvPosUserAdmin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvPosUserAdmin(RENVAREX.Entities.INV.InvPosUserAdmin invPosUserAdmin, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invPosUserAdmin;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvPosUserAdmin", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveInvPosUserAdmin(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveInvPosUserAdmin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvPosAccOther(System.Nullable<decimal> invId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvPosAccOther", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> EndGetInvPosAccOther(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity>)(base.EndInvoke("GetInvPosAccOther", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveInvPosAccOther(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosAccOther> obsInvPosAccOther, decimal invdId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsInvPosAccOther;
                _args[1] = invdId;
                System.IAsyncResult _result = base.BeginInvoke("SaveInvPosAccOther", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> EndSaveInvPosAccOther(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvPosAccOtherEntity>)(base.EndInvoke("SaveInvPosAccOther", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInvoiceToXmlList(RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("InvoiceToXmlList", _args, callback, asyncState);
                return _result;
            }
            
            public string EndInvoiceToXmlList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("InvoiceToXmlList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginClrBillToXmlList(RENVAREX.Entities.DtoModels.prcInvoices_ClrBillToXmlListArg arg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = arg;
                System.IAsyncResult _result = base.BeginInvoke("ClrBillToXmlList", _args, callback, asyncState);
                return _result;
            }
            
            public string EndClrBillToXmlList(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ClrBillToXmlList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSubmitedXmlGovResult(RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult invInvoicesUxgResult, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = invInvoicesUxgResult;
                System.IAsyncResult _result = base.BeginInvoke("SaveSubmitedXmlGovResult", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveSubmitedXmlGovResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveSubmitedXmlGovResult", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxDraftNum(int vYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vYear;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxDraftNum", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndGetMaxDraftNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetMaxDraftNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvGoodsRequest(string vDateFrom, string vDateTo, string vWhere, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vDateFrom;
                _args[1] = vDateTo;
                _args[2] = vWhere;
                System.IAsyncResult _result = base.BeginInvoke("GetInvGoodsRequest", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> EndGetInvGoodsRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvInvoices>)(base.EndInvoke("GetInvGoodsRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRequestToPurchaseorder(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.SaveRequestToPurchaseorder_prcInvoicesArg> lst, string invVchrDate, System.Collections.Generic.Dictionary<string, object> dicOption, System.Collections.Generic.Dictionary<decimal, double> dicRequestQuantity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = lst;
                _args[1] = invVchrDate;
                _args[2] = dicOption;
                _args[3] = dicRequestQuantity;
                System.IAsyncResult _result = base.BeginInvoke("SaveRequestToPurchaseorder", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveRequestToPurchaseorder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRequestToPurchaseorder", _args, result)));
                return _result;
            }
        }
    }
}
